/*
 * On forward entry this screen makes the card issue call before anything else. For a LANDENIA or
 * Other ticket type it then updates the session and forwards to Cscl030100. In all other cases it
 * stays and records the charged amount for the next charge screen. If the issue call throws, none
 * of the later steps run.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.Common.Utility;
using LANDENIA.Common.Constants;
 
namespace LANDENIA.ViewModels.Cscl01
{
  public partial class Cscl010500ViewModel
  {
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
      // ビジネスセッション取得
      BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // 「前画面遷移時の検証」行う
      BusinessManager.ValidateDataClass("Cscl0105", BusinessManager.EventFrontNavigate);
      // カード発行APIを実行
      await _cscl010500Service.IssueMemberICCardAsync();

      // LANDENIA tickets update the business session here, and Other tickets update the user
      // session through the service. Both forward on without showing this screen.
      if (bizSessionInfo.NewIssue.TicketType == TicketType.LANDENIA)
      {
        // ICOCA引継ぎ情報更新（モバイルICOCA登録専用）
        ItemTransferToBusinessSession();
        // 引継ぎ情報の更新
        return NavigationInitilizeResult.Forward(NavigateTo(typeof(LANDENIA.ViewModels.Cscl03.Cscl030100ViewModel)));
      }

      else if (bizSessionInfo.NewIssue.TicketType == TicketType.Other)
      {
        // ICOCA引継ぎ情報更新
        _cscl010500Service.ItemTransferToUserSession();
        // 他社線カード引継ぎ情報の更新
        return NavigationInitilizeResult.Forward(NavigateTo(typeof(LANDENIA.ViewModels.Cscl03.Cscl030100ViewModel)));
      }

      // Only the stay-on-screen case saves the amount as PreChargeAmount, which Cscl010400 offers
      // as its default next time.
      ItemTransferToAppMasterInformation(bizSessionInfo);

      return NavigationInitilizeResult.Succeed;
    }

    protected override Task<INavigationRequest> OnFrontNavigated()
    {
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(LANDENIA.Common.Constants.ScreenIdConst.CSCL0105);
      // Sets Entity.OS, which UpdateViewToView reads, so it must run first; the back button is
      // also hidden on this completion screen.
      ItemTransferToView();
      // 戻るボタンを非表示にする
      IsShowBackButton = false;

      UpdateViewToView();

      return Task.FromResult(NoNavigation);
    }

    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
      // Coming back to this screen skips the issue call.
      return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    protected override Task<INavigationRequest> OnBackNavigated()
    {
      // Back arrival only re-adds the screen id to the history.
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(LANDENIA.Common.Constants.ScreenIdConst.CSCL0105);
      return Task.FromResult(NoNavigation);
    }
  }
}
