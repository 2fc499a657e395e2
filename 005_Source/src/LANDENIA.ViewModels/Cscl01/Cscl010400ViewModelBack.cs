/*
 * Handles returning to this screen. Initialization always succeeds, and after the return the
 * screen's ID is appended to the business session's view ID history, with no follow-up navigation.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01
{
  public partial class Cscl010400ViewModel
  {
    /// <summary>
    /// 後ろ向き画面遷移時
    /// 画面読み込み時の初期化処理
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
      return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 後ろ向き画面遷移後の処理
    /// </summary>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
      // Every return appends again, so repeated returns add duplicate entries to the history.
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(LANDENIA.Common.Constants.ScreenIdConst.CSCL0104);
      return Task.FromResult(NoNavigation);
    }
  }
}
