/*
 * User-level session store that adds nothing to the shared base store behavior.
 */
namespace LANDENIA.Common.Session
{
	internal class UserSessionStore : BaseSessionStore, IUserSessionStore {
	}
}
