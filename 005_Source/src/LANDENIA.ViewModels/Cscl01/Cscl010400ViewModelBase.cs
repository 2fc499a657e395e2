/*
 * Navigation hooks for the charge screen. On forward entry it validates the session data and
 * builds the Apple Pay parameters. When the session already carries a ticket type, it skips amount
 * entry and forwards to Cscl020600 for reissue or Cscl010500 for add-card. After arrival it
 * records the screen in the view history, then fills Entity and sets button visibility, in that
 * order.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.Cscl01
{
  public partial class Cscl010400ViewModel
  {
    /// <summary>
    /// 前向き画面遷移時
    /// 画面読み込み時の初期化処理
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
      // 「前画面遷移時の検証」行う
      BusinessManager.ValidateDataClass("Cscl0104", BusinessManager.EventFrontNavigate);
      // テストモード
      bool isTestMode = false;
      // Test payment data is switched on only when the app is in test mode and
      // TestInfo.UsePaymentData is set; otherwise the flag stays false.
      if (BusinessManager.AppMasterInfo.TestMode)
      {
        isTestMode = BusinessManager.AppMasterInfo.TestInfo.UsePaymentData;
      }
      // Apple Payリクエスト情報
      Entity.ApplePayParams = new ApplePayParamsEntity(
        BusinessManager.AppMasterInfo.PaymentSheetInfo.MerchantIdentifier,
        ApplePayParamsEntity.PaymentButtonType.Buy,
        isTestMode,
        BusinessManager.AppMasterInfo.TestInfo.PaymentData);

      BizSessionInfo businessSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // A ticket type other than None skips this screen, but only for CardReissue or CardAdd. Any
      // other BusinessKbn falls through and the screen is shown.
      if (businessSession.NewIssue.TicketType != TicketType.None)
      {
        if (businessSession.BusinessKbn == BusinessKbn.CardReissue)
        {
          return Task.FromResult(NavigationInitilizeResult.Forward(NavigateTo(typeof(LANDENIA.ViewModels.Cscl02.Cscl020600ViewModel))));
        }
        else if( businessSession.BusinessKbn == BusinessKbn.CardAdd)
        {
          return Task.FromResult(NavigationInitilizeResult.Forward(NavigateTo(typeof(LANDENIA.ViewModels.Cscl01.Cscl010500ViewModel))));          
        }
      }

      return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 画面遷移後の処理
    /// </summary>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
      // Each forward arrival appends this screen's id to the business session's view history.
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add(LANDENIA.Common.Constants.ScreenIdConst.CSCL0104);
      AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
      // ItemTransferToView must run before UpdateViewToView, because the latter reads
      // IsCreditCardRegisterd, which the former sets.
      BizSessionInfo bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

      // 対象画面項目を画面にセットする
      ItemTransferToView(appInfo, bizSessionInfo);

      // 画面項目の活性非活性、ビジビリティを更新する
      UpdateViewToView();

      return Task.FromResult(NoNavigation);
    }
  }
}
