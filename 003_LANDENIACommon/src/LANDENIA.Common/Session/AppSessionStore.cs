/*
 * Resets the app-level session like the base store but carries the foreground flag across the
 * reset.
 */
using LANDENIA.Common.Session.Constants;

namespace LANDENIA.Common.Session
{
	internal class AppSessionStore : BaseSessionStore, IAppSessionStore {
		public override void Initialize() {
			var isForeground = Get<bool>(ApBaseSessionKey.IsAppForeground, false);
			base.Initialize();
			Put(ApBaseSessionKey.IsAppForeground, isForeground);
		}
	}
}
