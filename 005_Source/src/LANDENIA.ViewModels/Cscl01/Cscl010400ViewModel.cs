/*
 * Drives the charge-amount screen of the new-issue flow. The user picks or types an amount, then
 * pays with a registered credit card or with Apple Pay, or cancels issuing. Both payment paths
 * first run ValidateInputForCharge from the Logic part. They then write the comma-free amount and
 * a fresh settlement record into the business session, and go to Cscl020600 when BusinessKbn is
 * CardReissue or to Cscl010500 otherwise. Apple Pay is split across two commands: one builds the
 * payment items and completes a TaskCompletionSource supplied by the view, and another receives
 * the authorized payment data. Entity holds every value the view binds to.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl01
{
  [ScreenInfo("Cscl010400", "SFチャージ（新規発行）")]
  public partial class Cscl010400ViewModel : BaseViewModel
  {
    /// <summary>
    /// エンティティ
    /// </summary>
    private LANDENIA.Models.Cscl01.Cscl010400Entity _entity;
    /// <summary>
    /// Assigned a new instance only in the constructor; every other member of this class changes
    /// Entity's properties instead of replacing it.
    /// </summary>
    public LANDENIA.Models.Cscl01.Cscl010400Entity Entity
    {
      get => _entity;
      set => SetProperty(ref _entity, value);
    }

    /// <summary>
    /// プラットフォームユーティリティ
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// チャージ額ボタンタップ
    /// </summary>
    public ICommand CmdChargeAmountButtonClick { get; }

    /// <summary>
    /// クレジットカードで支払うボタンタップ
    /// </summary>
    public ICommand CmdSettlementCreditCardButtonClick { get; }

    /// <summary>
    /// クレジットカード登録ボタンタップ
    /// </summary>
    public ICommand CmdRegisterCreditCardButtonClick { get; }

    /// <summary>
    /// Apple Payで支払う
    /// </summary>
    public ICommand CmdPaymentButtonClicked { get; }

    /// <summary>
    /// 発行中止ボタンタップ
    /// </summary>
    public ICommand CmdCancelIssueClicked { get; }

    /// <summary>
    /// Apple Payで承認された
    /// </summary>
    public ICommand CmdPaymentDidAuthorize { get; }

    /// <summary>
    /// Apple Payキャンセル
    /// </summary>
    public ICommand CmdPaymentCanceled { get; }

    /// <summary>
    /// Apple Payヘルプ
    /// </summary>
    public ICommand CmdPaymentHelp { get; }

    public Cscl010400ViewModel(IPlatformUtility platformUtility)
    {
      _platformUtility = platformUtility;
      // The view passes the tapped button's amount as the int argument; no indicator is shown
      // because the handler only rewrites Entity.ChargeAmount.
      CmdChargeAmountButtonClick = this.CreateCommand<int>(nameof(CmdChargeAmountButtonClick), ExecCmdChargeAmountButtonClick,
                                                      indicatorVisual: IFwDialog.IndicatorVisual.Invisible,
                                                      isValidateCheck: true,
                                                      isValidateCheckValidateBefor: true
                                                      );
      // The long-process animation covers the confirmation dialog and the navigation to the
      // settlement screens.
      CmdSettlementCreditCardButtonClick = CreateCommand(nameof(CmdSettlementCreditCardButtonClick),
                                                         ExecCmdSettlementCreditCardButtonClick,
                                                         indicatorVisual: IFwDialog.IndicatorVisual.LongProcessAnimation,
                                                         isValidateCheck: true,
                                                         isValidateCheckValidateBefor: true);

      // Uses CreateCommand's defaults, with no indicator or validation options passed.
      CmdRegisterCreditCardButtonClick = CreateCommand(nameof(CmdRegisterCreditCardButtonClick), ExecCmdRegisterCreditCardButtonClick);
      // Receives a TaskCompletionSource from the view; the handler completes it only when the
      // entered amount passes validation.
      CmdPaymentButtonClicked = this.CreateCommand<TaskCompletionSource<bool>>(nameof(CmdPaymentButtonClicked), ExecCmdPaymentButtonClicked,
                                              indicatorVisual: IFwDialog.IndicatorVisual.Invisible,
                                              isValidateCheck: true,
                                              isValidateCheckValidateBefor: true
                                              );

      CmdCancelIssueClicked = CreateCommand(nameof(CmdCancelIssueClicked), ExecCmdCancelIssue,
                                            indicatorVisual: IFwDialog.IndicatorVisual.Normal,
                                            isValidateCheck: true,
                                            isValidateCheckValidateBefor: true);
      // Receives the payment data string after Apple Pay authorization; the handler stores it as
      // the settlement token.
      CmdPaymentDidAuthorize = this.CreateCommand<string>(nameof(CmdPaymentDidAuthorize), ExecCmdPaymentDidAuthorize,
                                              indicatorVisual: IFwDialog.IndicatorVisual.LongProcessAnimation,
                                              isValidateCheck: true,
                                              isValidateCheckValidateBefor: true
                                              );
      // Cancelling the Apple Pay sheet keeps the screen and the entered amount unchanged.
      CmdPaymentCanceled = CreateCommand(nameof(CmdPaymentCanceled), ExecCmdPaymentCanceled);
      CmdPaymentHelp = CreateCommand(nameof(CmdPaymentHelp), ExecCmdPaymentHelp,
                                     indicatorVisual: IFwDialog.IndicatorVisual.Normal,
                                     isValidateCheck: true,
                                     isValidateCheckValidateBefor: true);
      // Created here so Entity is non-null before OnFrontNavigatingInitialize sets ApplePayParams
      // and ItemTransferToView fills in the rest.
      Entity = new LANDENIA.Models.Cscl01.Cscl010400Entity();
    }

    protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
    {
      // Back always returns to Cscl010300, the same target as the register-card command.
      return Task.FromResult(GoBackTo<Cscl010300ViewModel>());
    }

    /// <summary>
    /// 「チャージ額ボタン」をタップした時のコマンド
    /// </summary>
    /// <param name="amount">金額</param>
    /// <returns></returns>
    private Task<INavigationRequest> ExecCmdChargeAmountButtonClick(int amount)
    {
      // Compares the tapped amount with the five button values that ItemTransferToView copied from
      // AppMasterInfo, then stores the matching master value as text. The first equal button wins,
      // and an amount matching none leaves ChargeAmount unchanged. Example: with ChargeAmount3 at
      // 5000, tapping the 5000 button sets ChargeAmount to "5000".
      if (amount == Entity.ChargeAmountButton1)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount1.ToString();
      }
      else if (amount == Entity.ChargeAmountButton2)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount2.ToString();
      }
      else if (amount == Entity.ChargeAmountButton3)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount3.ToString();
      }
      else if (amount == Entity.ChargeAmountButton4)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount4.ToString();
      }
      else if (amount == Entity.ChargeAmountButton5)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount5.ToString();
      }

      // No screen change; the bound text box now shows the chosen amount.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「クレジットカードで支払う」をタップした時のコマンド
    /// </summary>
    /// <returns></returns>
    private async Task<INavigationRequest> ExecCmdSettlementCreditCardButtonClick()
    {
      // (1)チャージ額テキストボックス入力チェック
      if (ValidateInputForCharge())
      {
        // ValidateInputForCharge returns true on error and has already shown the message under the
        // text box, so the screen stays.
        return NoNavigation;
      }

      // 確認ダイアログ表示
      string message = BusinessManager.GetMessage("MWCL000000003", $"{Entity.ChargeAmount:#,0}");
      string title = BusinessManager.GetMessage("MWCL000000054");
      string ok = BusinessManager.GetMessage("MWCL000000056");
      string cancel = BusinessManager.GetMessage("MWCL000000055");
      // Only an OK answer writes the session; declining leaves both session and screen untouched.
      if (await Dialog.ShowConfirm(title, message, ok, cancel, DialogType.Normal))
      {
        // セッション情報の設定
        BizSessionInfo businessSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // Commas in the amount are removed before int.Parse; validation has already passed the
        // comma-free text through its numeric checks.
        string chargeAmount = Entity.ChargeAmount.Replace(",", "");
        businessSession.NewIssue.ChargeAmount = int.Parse(chargeAmount);
        // A new SettlementInfo replaces any earlier one, so a token from an earlier Apple Pay
        // authorization does not carry over. For credit card settlement the token stays null.
        businessSession.SettlementInfo = new BizSessionInfo.SettlementInfoInnerClass();
        businessSession.SettlementInfo.SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeCredit;
        businessSession.SettlementInfo.SettlementToken = null;

        // Reissue continues in the Cscl02 flow; every other BusinessKbn goes to Cscl010500, whose
        // navigation initializer calls the card issue API.
        if (businessSession.BusinessKbn == BusinessKbn.CardReissue)
        {
          return NavigateTo(typeof(LANDENIA.ViewModels.Cscl02.Cscl020600ViewModel));
        }
        return NavigateTo(typeof(Cscl010500ViewModel));
      }

      // Reached when the user declines the confirmation.
      return NoNavigation;
    }

    /// <summary>
    /// 「クレジットカードを登録する」をタップした時のコマンド
    /// </summary>
    /// <returns></returns>
    private INavigationRequest ExecCmdRegisterCreditCardButtonClick()
    {
      // Card registration is done on Cscl010300, so this goes back there, just like the back
      // button.
      return GoBackTo<Cscl010300ViewModel>();
    }

    /// <summary>
    /// 「Apple Payで支払う」をタップした時のコマンド
    /// </summary>
    /// <param name="taskCompletion"></param>
    /// <returns></returns>
    private Task<INavigationRequest> ExecCmdPaymentButtonClicked(TaskCompletionSource<bool> taskCompletion)
    {
      // (1)チャージ額テキストボックス入力チェック
      if (ValidateInputForCharge())
      {
        // An invalid amount returns before taskCompletion is touched, leaving it uncompleted. A
        // valid amount is turned into two summary items, labelled by messages MICL000000438 and
        // MICL000000439, both carrying the same comma-free amount. The items are stored on the
        // ApplePayParams that OnFrontNavigatingInitialize created.
        return Task.FromResult(NoNavigation);
      }

      //Apple Pay連携
      // チャージ額
      string chargeAmount = Entity.ChargeAmount.Replace(",", "");
      // Apple Payリクエスト情報
      var paymentSummaryItemInfo = new List<ApplePayParamsEntity.PaymentSummaryItem>()
      {
        new ApplePayParamsEntity.PaymentSummaryItem(BusinessManager.GetMessage("MICL000000438"), int.Parse(chargeAmount)), // ICOCAチャージ額ラベル
        new ApplePayParamsEntity.PaymentSummaryItem(BusinessManager.GetMessage("MICL000000439"), int.Parse(chargeAmount)), // ICOCAチャージ額
      };

      // 支払い概要項目をセットする。
      Entity.ApplePayParams.PaymentSummaryItems = paymentSummaryItemInfo;

      // Apple Pay支払処理
      taskCompletion.SetResult(true);

      // Completing taskCompletion with true releases whatever awaits its Task in the view. The
      // outcome of the payment arrives later, through CmdPaymentDidAuthorize or
      // CmdPaymentCanceled.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 「発行中止」をタップした時のコマンド
    /// </summary>
    /// <returns></returns>
    private async Task<INavigationRequest> ExecCmdCancelIssue()
    {
      // 確認ダイアログ表示
      string title = BusinessManager.GetMessage("MWCL000000057");
      string message = BusinessManager.GetMessage("MWCL000000004");
      string ok = BusinessManager.GetMessage("MWCL000000059");
      string cancel = BusinessManager.GetMessage("MWCL000000058");
      // Declining the cancel confirmation keeps the user on this screen with nothing changed.
      if (await Dialog.ShowConfirm(title, message, ok, cancel, DialogType.Normal))
      {
        BizSessionInfo businessSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // In the reissue flow the app restarts instead of returning to the operation list.
        if (businessSession.BusinessKbn == BusinessKbn.CardReissue)
        {
          // モバイルICOCA再発行フローであれば、強制的に先頭画面へ遷移
          return RestartLandeniaApplication();
        }
        // ICOCA操作一覧画面の遷移情報の設定
        UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        // Prepares the user session for Cscl010100: normal operation, this screen as the origin,
        // and no result message.
        userInfo.LandeniaListInfo.LandeniaListCode = LandeniaListCode.NormalOperation;
        userInfo.LandeniaListInfo.ViewId = LANDENIA.Common.Constants.ScreenIdConst.CSCL0104;
        userInfo.LandeniaListInfo.ResultMessage = null;

        // ICOCA操作一覧画面へ遷移
        return NavigateTo(typeof(Cscl010100ViewModel));
      }

      return NoNavigation;
    }

    /// <summary>
    /// ApplePayで承認された
    /// </summary>
    /// <param name="paymentData">PaymentData</param>
    /// <returns></returns>
    private Task<INavigationRequest> ExecCmdPaymentDidAuthorize(string paymentData)
    {
      // セッション情報の設定
      BizSessionInfo businessSession = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // The amount is not re-validated here; it is read from Entity as validated when
      // CmdPaymentButtonClicked prepared the payment items.
      string chargeAmount = Entity.ChargeAmount.Replace(",", "");
      businessSession.NewIssue.ChargeAmount = int.Parse(chargeAmount);
      // A fresh record in Apple Pay mode, with the authorized payment data as token; it replaces
      // any credit card settlement set earlier.
      businessSession.SettlementInfo = new BizSessionInfo.SettlementInfoInnerClass();
      businessSession.SettlementInfo.SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay;
      businessSession.SettlementInfo.SettlementToken = paymentData;

      // Same destinations as the credit card path: Cscl020600 for reissue, Cscl010500 otherwise.
      if (businessSession.BusinessKbn == BusinessKbn.CardReissue)
        {
          return Task.FromResult(NavigateTo(typeof(LANDENIA.ViewModels.Cscl02.Cscl020600ViewModel)));
        }
      return Task.FromResult(NavigateTo(typeof(Cscl010500ViewModel)));
    }

    /// <summary>
    /// Apple Payキャンセル
    /// </summary>
    /// <returns>画面遷移</returns>
    private INavigationRequest ExecCmdPaymentCanceled()
    {
      // Entity is kept as it is, so the user can try again with the amount already entered.
      return NoNavigation;
    }

    /// <summary>
    /// ApplePayヘルプ
    /// </summary>
    /// <returns>画面遷移</returns>
    private async Task<INavigationRequest> ExecCmdPaymentHelp()
    {
      // ブラウザ起動
      var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0104ApplePayHelpLink;
      // The URL comes from master information; the screen stays after the browser has been asked
      // to open.
      await _platformUtility.OpenBrowser(url);

      return NoNavigation;
    }
  }
}
