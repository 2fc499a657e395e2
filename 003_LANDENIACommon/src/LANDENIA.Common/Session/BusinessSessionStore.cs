/*
 * Business-level session store with no behavior beyond the shared base store.
 */
namespace LANDENIA.Common.Session
{
	internal class BusinessSessionStore : BaseSessionStore, IBusinessSessionStore {
	}
}
