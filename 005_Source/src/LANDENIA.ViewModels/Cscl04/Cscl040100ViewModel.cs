/*
 * Drives a stored-fare charge screen. On forward navigation it re-reads the device-held card data
 * and refuses entry with an alert when even the minimum charge would push the balance over the
 * stored-fare limit; otherwise it prepares the wallet payment parameters. Once navigation
 * completes, ItemTransferToView copies session data into Entity and UpdateViewToView derives
 * visibility and enabled flags from it. Preset buttons write an amount into Entity.ChargeAmount,
 * and both payment buttons run ValidateInputForCharge first. A charge goes either by credit card
 * after a confirm dialog or by a wallet authorization token. Each path writes the settlement mode
 * and token into the shared BizSessionInfo session object, calls RechargeStoredFareAsync and
 * navigates to Cscl010100, while backward navigation stashes the typed amount in
 * TemporaryChargeAmount so it survives the refresh.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl04;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.Cscl04;

/// <summary>
/// SFチャージ クラス
/// </summary>
[ScreenInfo("Cscl040100", "SFチャージ")]
public class Cscl040100ViewModel : BaseViewModel
{
    /// <summary>
    /// Cscl040100WindowEntity
    /// </summary>
    private Cscl040100Entity _entity;

    /// <summary>
    /// Cscl040100WindowService
    /// </summary>
    private readonly Cscl040100Service _cscl040100Service;

    /// <summary>
    /// プラットフォームユーティリティ
    /// </summary>
    private readonly IPlatformUtility _platformUtility;

    /// <summary>
    /// Cscl040100画面プロパティ
    /// </summary>
    public Cscl040100Entity Entity
    {
        get { return _entity; }
        // The result of SetProperty is discarded; within this class the entity is replaced only by
        // the constructor.
        set { _ = SetProperty(ref _entity, value); }
    }

    /// <summary>
    /// チャージ額ボタンのチャージ額のコマンド
    /// </summary>
    public ICommand CmdChargeAmountButtonClick { get; }

    /// <summary>
    /// コンビニ/カード払いボタンコマンド
    /// </summary>
    public ICommand CmdPaymentButtonClicked { get; }

    /// <summary>
    /// Apple Payでお支払いボタンコマンド
    /// </summary>
    public ICommand CmdPaymentDidAuthorize { get; }

    /// <summary>
    /// Apple Payでお支払いが取り消されたときコマンド
    /// </summary>
    public ICommand CmdPaymentCanceled { get; }

    /// <summary>
    /// Apple Payでお支払い方法はこちらヘルプコマンド
    /// </summary>
    public ICommand CmdPaymentHelp { get; }

    /// <summary>
    /// クレジットカードでの決済ボタンコマンド
    /// </summary>
    public ICommand CmdSettlementCreditCardButtonClick { get; }

    /// <summary>
    /// クレジットカードを登録ボタンコマンド
    /// </summary>
    public ICommand CmdRegisterCreditCardButtonClick { get; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="cscl040100Service">Cscl040100Service</param>
    /// <param name="platformUtility">プラットフォームユーティリティ</param>
    public Cscl040100ViewModel(Cscl040100Service cscl040100Service, IPlatformUtility platformUtility)
    {
        // The service performs the recharge and the card-list refresh; the platform utility only
        // opens the help link in a browser.
        _cscl040100Service = cscl040100Service;
        _platformUtility = platformUtility;

        // コマンド作成
        CmdChargeAmountButtonClick = CreateCommand<int>(nameof(CmdChargeAmountButtonClick), ExecCmdChargeAmountButtonClick);
        // The type argument fixes what the view passes as command parameter: an int amount above,
        // a TaskCompletionSource here and a token string next. The two commands that call the
        // recharge service pass LongProcessAnimation, the help link passes Normal, and the rest
        // pass no indicator.
        CmdPaymentButtonClicked = CreateCommand<TaskCompletionSource<bool>>(nameof(CmdPaymentButtonClicked), ExecCmdPaymentButtonClicked);
        CmdPaymentDidAuthorize = CreateCommand<string>(nameof(CmdPaymentDidAuthorize), ExecCmdPaymentDidAuthorize, IFwDialog.IndicatorVisual.LongProcessAnimation);
        CmdPaymentCanceled = CreateCommand(nameof(CmdPaymentCanceled), ExecCmdPaymentCanceled);
        CmdPaymentHelp = CreateCommand(nameof(CmdPaymentHelp), ExecCmdPaymentHelp, IFwDialog.IndicatorVisual.Normal);
        CmdSettlementCreditCardButtonClick = CreateCommand(nameof(CmdSettlementCreditCardButtonClick), ExecCmdSettlementCreditCardButtonClick, IFwDialog.IndicatorVisual.LongProcessAnimation);
        CmdRegisterCreditCardButtonClick = CreateCommand(nameof(CmdRegisterCreditCardButtonClick), ExecCmdRegisterCreditCardButtonClick);

        // 初期化
        Entity = new Cscl040100Entity();
    }
    /// <summary>
    /// [戻る] ボタンコマンドの処理
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    protected override Task<INavigationRequest> ExecCmdGoBackBtnClick()
    {
        return base.ExecCmdGoBackBtnClick();
    }
    /// <summary>
    /// チャージ額ボタンのチャージ額のコマンドの処理
    /// </summary>
    /// <param name="amount">チャージ額</param>
    /// <returns>ナビゲーション結果</returns>
    private Task<INavigationRequest> ExecCmdChargeAmountButtonClick(int amount)
    {
        // ボタンが押されたボタンのチャージ額を「チャージ額」にセットする
        if (amount == Entity.ChargeAmountButton1)
        {
            // The stored text comes from the master table, not from the amount argument, and has
            // no thousands separators. For example, pressing a button bound to 3000 when
            // ChargeAmountButton1 is 3000 sets "3000". Buttons are compared in order, so if two
            // master values were equal the first branch wins.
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
        // An amount matching none of the five buttons leaves ChargeAmount unchanged, and this
        // command never navigates.
        return Task.FromResult<INavigationRequest>(NoNavigation);
    }

    /// <summary>
    /// クレジットカードでの決済ボタンコマンドの処理
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    private async Task<INavigationRequest> ExecCmdSettlementCreditCardButtonClick()
    {
        // 入力値チェックを行う
        if (ValidateInputForCharge() == true)
        {
            // ValidateInputForCharge returns true when a check failed and has already put its
            // message on screen, so the handler simply stays.
            return NoNavigation;
        }

        // チャージ額取得
        string chargeAmount = Entity.ChargeAmount.Replace(@",", "");

        // After validation the comma-stripped text is treated as plain digits for int.Parse. For
        // example, input "10,000" with Balance 2500 fills the message with "10,000" and "12,500",
        // the charge and the balance after it.
        string confirmMessage = BusinessManager.GetMessage(@"MWCL000000005", new object[]
        {
            $"{int.Parse(chargeAmount):#,0}",
            $"{Entity.Balance + int.Parse(chargeAmount):#,0}",
        });
        string dialogTitle = BusinessManager.GetMessage(@"MWCL000000130");
        string yesBtnText = BusinessManager.GetMessage(@"MWCL000000132");
        // ShowConfirm is compared with true below, so only the yes caption leads to a charge; the
        // no caption returns NoNavigation with the session untouched.
        string noBtnText = BusinessManager.GetMessage(@"MWCL000000131");

        // 確認メッセージを表示、入金ボタン押下判定
        if (await Dialog.ShowConfirm(dialogTitle, confirmMessage, yesBtnText, noBtnText) == true)
        {
            // チャージ額情報作成
            var chargeInfo = CopyUtility.DeepCopy(Entity);

            // 決済方法「クレジットカード」をセットする
            var systemInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The mode is written into the shared session object before the recharge call, which
            // itself receives only the entity snapshot.
            systemInfo.SettlementInfo.SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeCredit;
            // The wallet path writes its token into this same field, so clearing it keeps an
            // earlier token from accompanying a credit-card charge.
            systemInfo.SettlementInfo.SettlementToken = null;

            // The DeepCopy result, not the live Entity, is passed here; the wallet path below
            // passes Entity itself.
            await _cscl040100Service.RechargeStoredFareAsync(chargeInfo);

            // Navigation happens only after the awaited recharge returns; if it throws, this line
            // is not reached and the screen stays.
            return NavigateTo(typeof(Cscl01.Cscl010100ViewModel), true);
        }

        return NoNavigation;
    }

    /// <summary>
    /// クレジットカードを登録ボタンコマンドの処理
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    private INavigationRequest ExecCmdRegisterCreditCardButtonClick()
    {
        // Goes to Cscl020700 without validation; UpdateViewToView shows this button only for
        // Unregistered or Expired cards.
        return NavigateTo<Cscl02.Cscl020700ViewModel>();
    }

    /// <summary>
    /// 「コンビニ/カード払い」ボタンコマンドの処理
    /// </summary>
    /// <param name="taskCompletion">リクエスト生成完了通知</param>
    /// <returns>ナビゲーション結果</returns>
    private Task<INavigationRequest> ExecCmdPaymentButtonClicked(TaskCompletionSource<bool> taskCompletion)
    {
        // 入力値チェックを行う
        if (ValidateInputForCharge() == true)
        {
            // On validation failure this returns before SetResult, so the completion source handed
            // in by the view is left incomplete.
            return Task.FromResult<INavigationRequest>(NoNavigation);
        }

        // チャージ額取得
        string chargeAmount = Entity.ChargeAmount.Replace(@",", "");

        // Two summary lines are built, one for the charge and one for the total, with the same
        // integer amount since nothing is added; for example, "5,000" yields 5000 on both.
        var paymentSummaryItems = new List<ApplePayParamsEntity.PaymentSummaryItem>()
        {
            // チャージ額
            new ApplePayParamsEntity.PaymentSummaryItem(
                BusinessManager.GetMessage("MICL000000307"),
                int.Parse(chargeAmount)),
            // 合計額
            new ApplePayParamsEntity.PaymentSummaryItem(
                BusinessManager.GetMessage("MICL000000308"),
                int.Parse(chargeAmount)),
        };
        // The items go onto the ApplePayParams object created in OnFrontNavigatingInitialize,
        // which must exist before this command runs. They are assigned before SetResult, so the
        // view awaiting the completion source reads the updated list.
        Entity.ApplePayParams.PaymentSummaryItems = paymentSummaryItems;

        // リクエスト生成完了を通知
        taskCompletion.SetResult(true);

        return Task.FromResult<INavigationRequest>(NoNavigation);
    }

    /// <summary>
    /// 「Apple Payでお支払い」ボタンコマンドの処理
    /// </summary>
    /// <param name="paymentData">ペイメントデータ</param>
    /// <returns>ナビゲーション結果</returns>
    private async Task<INavigationRequest> ExecCmdPaymentDidAuthorize(string paymentData)
    {
        // 決済方法「ApplePay」をセットする
        var systemInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // This handler does not validate; validation runs in ExecCmdPaymentButtonClicked before
        // the summary items are built. The token string from the view is stored with the mode in
        // the shared session.
        systemInfo.SettlementInfo.SettlementMode = BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay;
        systemInfo.SettlementInfo.SettlementToken = paymentData;

        // Unlike the credit-card path, no confirm dialog is shown and the live Entity is passed
        // rather than a DeepCopy snapshot.
        await _cscl040100Service.RechargeStoredFareAsync(Entity);

        return NavigateTo(typeof(Cscl01.Cscl010100ViewModel), true);
    }

    /// <summary>
    /// 「Apple Payでお支払い」が取り消されたときコマンドの処理
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    private INavigationRequest ExecCmdPaymentCanceled()
    {
        // Cancelling the payment sheet keeps the screen as it is, with the entered amount and the
        // session settlement info unchanged.
        return NoNavigation;
    }

    /// <summary>
    /// 「Apple Payでお支払い方法はこちら」ハイパーリンクコマンドの処理
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    private async Task<INavigationRequest> ExecCmdPaymentHelp()
    {
        var url = BusinessManager.AppMasterInfo.BrowseUrls.Cscl0401ApplePayHelpLink;
        // The browser call is awaited, after which the screen stays with NoNavigation.
        await _platformUtility.OpenBrowser(url, BrowserMode.Normal);

        return NoNavigation;
    }

    /// <summary>
    /// 紐付け
    /// [目的] 連結するモデルとビューの項目を転送し、表示を更新する
    /// [詳細]
    /// ・UserセッションとAppセッションとBizセッションより、SFチャージの画面表示項目を、モデルからビューへ転送する。
    /// </summary>
    /// <param name="userInfo">Userセッション</param>
    /// <param name="appInfo">Appセッション</param>
    /// <param name="bizSessionInfo">Bizセッション</param>
    private void ItemTransferToView(UserInfo userInfo, AppInfo appInfo, BizSessionInfo bizSessionInfo)
    {
        // Copies the selected card's name and balance plus the list code and result message from
        // BizSessionInfo. It then picks the starting ChargeAmount, the guidance texts, the button
        // amounts and the credit card fields.
        Entity.NameText = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName;
        Entity.Balance = userInfo.SelectedIcCardInfo.ChipInfo.Balance;
        Entity.ViewsListCode = bizSessionInfo.ViewsListInfo.ViewsListCode;
        Entity.BusinessMessage = bizSessionInfo.ViewsListInfo.ResultMessage;
        // "0" is the fallback when neither branch below applies, that is, when no amount was
        // stashed and the master preset fails any of the checks.
        Entity.ChargeAmount = "0";
        // チャージ額取得
        int preChargeAmount = int.Parse(BusinessManager.AppMasterInfo.PreChargeAmount);

        //  項番 1-5
        if (preChargeAmount >= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MinAmount && preChargeAmount <= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MaxAmount
            && (preChargeAmount % appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.UnitAmount == 0)
            && (userInfo.SelectedIcCardInfo.ChipInfo.Balance + preChargeAmount) <= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue
            && Entity.TemporaryChargeAmount == null)
        {
            // The preset is used only if it lies within MinAmount..MaxAmount, is a multiple of
            // UnitAmount, keeps Balance plus preset within SfLimitValue, and no amount was
            // stashed. For example, preset 3000, range 1000..20000, unit 1000, Balance 18000 and
            // limit 20000 give 21000 > 20000, so "0" stays. PreChargeAmount must be an integer
            // string for int.Parse above.
            Entity.ChargeAmount = BusinessManager.AppMasterInfo.PreChargeAmount;
        }
        // 項番 6-9
        else if (Entity.TemporaryChargeAmount != null)
        {
            // A stashed amount from OnBackNavigatingInitialize wins over the preset and is
            // restored as typed, without the checks applied to the preset.
            Entity.ChargeAmount = Entity.TemporaryChargeAmount;
        }
        // 項番 10
#pragma warning disable SA1407 // Arithmetic expressions should declare precedence
        if ((userInfo.SelectedIcCardInfo.ChipInfo.Balance + appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MinAmount) <= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue)
#pragma warning restore SA1407 // Arithmetic expressions should declare precedence
        {
            // Runs only when at least MinAmount still fits. For example, limit 20000, Balance 3000
            // and MinAmount 1000 give 4000 <= 20000, so MaxChargeAmount is 17000, shown as
            // "17,000". A null SfLimitValue makes the lifted comparison false, so .Value here is
            // reached only when it has a value. Otherwise MaxChargeAmount and Guidance1Text keep
            // their earlier values.
            Entity.MaxChargeAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue.Value - userInfo.SelectedIcCardInfo.ChipInfo.Balance;
            Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000019", new object[]
            {
                    $"{Entity.MaxChargeAmount:#,0}",
            });
        }

        // 項番95
        Entity.ChargeAmountButton1 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount1;
        // The button amounts are copied into Entity so that ExecCmdChargeAmountButtonClick and
        // UpdateViewToView compare against the same master values.
        Entity.ChargeAmountButton2 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount2;
        Entity.ChargeAmountButton3 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount3;
        Entity.ChargeAmountButton4 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount4;
        Entity.ChargeAmountButton5 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount5;

        // ChargeUnitAmount, ChargeMinAmount and ChargeMaxAmount feed Guidance3Text and the range
        // check. UnitAmount, MinAmount and MaxAmount, set at the end of this method from the same
        // startup values, feed the unit check and the guidance visibility.
        Entity.ChargeUnitAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.UnitAmount;
        Entity.ChargeMinAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MinAmount;
        Entity.ChargeMaxAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MaxAmount;

        // 項番48
        Entity.Guidance3Text = BusinessManager.GetMessage("MICL000000214", new object[]
        {
            $"{Entity.ChargeUnitAmount:#,0}",
            $"{Entity.ChargeMinAmount:#,0}",
            $"{Entity.ChargeMaxAmount:#,0}"
        });

        // クレジットカード発行者と有効期限の判定
        if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard != null)
        {
            // With a card on file, BusinessManager classifies CardPeriod. Without one the card
            // counts as Unregistered, which UpdateViewToView turns into the register button and
            // Guidance6.
            Entity.CreditCardExpireDataType = BusinessManager.ValidateCreditCardExpireDate(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod);
        }
        else
        {
            Entity.CreditCardExpireDataType = AvailableCreditCardCode.Unregistered;
        }

        // クレジットカードが登録済 or 有効期限間近の場合、ブランド画像、カード番号をセットする
        if (Entity.CreditCardExpireDataType == AvailableCreditCardCode.Registered || Entity.CreditCardExpireDataType == AvailableCreditCardCode.NearExpiration)
        {
            // Registered and NearExpiration can only come from the branch where CreditCard was
            // non-null, so it is safe to dereference here. For other codes the brand image and
            // number keep their earlier values.
            Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardType, "_Type1");
            Entity.CreditCardNumber = userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardNumber;
        }

        // クレジットカードが登録済の場合、有効期限をセットする
        if (Entity.CreditCardExpireDataType == AvailableCreditCardCode.Registered)
        {
            // Only a Registered card gets expiry text and Guidance4Text; NearExpiration shows
            // brand and number without them, matching Guidance4IsVisible in UpdateViewToView.
            Entity.CreditCardExpireDate = BusinessManager.GetDateString(userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardPeriod, false, "yyyy年M月");
            Entity.Guidance4Text = BusinessManager.GetMessage("MICL000000215", new object[]
            {
                Entity.CreditCardExpireDate
            });
        }

        // UpdateViewToView and ValidateInputForCharge read these fields, so this method must run
        // on each navigation before either of them.
        Entity.SfLimitValue = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue;
        Entity.UnitAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.UnitAmount;
        Entity.MinAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MinAmount;
        Entity.MaxAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MaxAmount;
    }

    /// <summary>
    /// 画面更新
    /// [概要] コントロールの状態を、変数に格納された値に合わせて更新する
    /// [詳細]
    /// ・ビューに表示しているコントロールを、変数に格納された値や条件を元に、コントロールのプロパティを更新し、画面の状態を更新する。
    /// </summary>
    private void UpdateViewToView()
    {
        // 業務メッセージがある場合、表示する
        if (!string.IsNullOrEmpty(Entity.BusinessMessage))
        {
            // UpdateViewToView derives every flag from Entity alone, so it must follow
            // ItemTransferToView. A null or empty BusinessMessage hides the message area.
            Entity.BusinessMessageIsVisible = true;
        }
        else
        {
            Entity.BusinessMessageIsVisible = false;
        }

        // 残高 ＋　下限値(Cscl040100ViewModel#Entity.MinAmount)　≦　上限値(Cscl040100ViewModel#Entity.SfLimitValue)　の場合
        if ((Entity.Balance + Entity.MinAmount) <= Entity.SfLimitValue)
        {
            // Guidance1 and Guidance2 exclude each other when SfLimitValue has a value. For
            // example, Balance 19500, MinAmount 1000 and limit 20000 give 20500, which hides
            // Guidance1 and shows Guidance2. With SfLimitValue null, both comparisons are false
            // and both lines are hidden.
            Entity.Guidance1IsVisible = true;
        }
        else
        {
            Entity.Guidance1IsVisible = false;
        }

        // 残高 ＋ 下限値(Cscl040100ViewModel#Entity.MinAmount) ＞ 上限値(Cscl040100ViewModel#Entity.SfLimitValue)　の場合
        if ((Entity.Balance + Entity.MinAmount) > Entity.SfLimitValue)
        {
            Entity.Guidance2IsVisible = true;
            Entity.Guidance2Text = BusinessManager.GetMessage("MICL000000020");
        }
        else
        {
            Entity.Guidance2IsVisible = false;
            Entity.Guidance2Text = "";
        }

        // 上限値(パラメータ#SFCarency)　＜　残高＋チャージ額(ボタン1)　の場合
        if ((Entity.Balance + Entity.ChargeAmountButton1) > Entity.SfLimitValue)
        {
            // A preset button is disabled only when it would push the balance past SfLimitValue;
            // equality is allowed, so Balance 17000 with a 3000 button reaches exactly 20000 and
            // stays enabled. A null limit leaves every button enabled.
            Entity.ChargeAmount1IsEnabled = false;
        }
        else
        {
            Entity.ChargeAmount1IsEnabled = true;
        }

        // 上限値(パラメータ#SFCarency)　＜　残高＋チャージ額(ボタン2)　の場合
        if ((Entity.Balance + Entity.ChargeAmountButton2) > Entity.SfLimitValue)
        {
            Entity.ChargeAmount2IsEnabled = false;
        }
        else
        {
            Entity.ChargeAmount2IsEnabled = true;
        }

        // 上限値(パラメータ#SFCarency)　＜　残高＋チャージ額(ボタン3)　の場合
        if ((Entity.Balance + Entity.ChargeAmountButton3) > Entity.SfLimitValue)
        {
            Entity.ChargeAmount3IsEnabled = false;
        }
        else
        {
            Entity.ChargeAmount3IsEnabled = true;
        }

        // 上限値(パラメータ#SFCarency)　＜　残高＋チャージ額(ボタン4)　の場合
        if ((Entity.Balance + Entity.ChargeAmountButton4) > Entity.SfLimitValue)
        {
            Entity.ChargeAmount4IsEnabled = false;
        }
        else
        {
            Entity.ChargeAmount4IsEnabled = true;
        }

        // 上限値(パラメータ#SFCarency)　＜　残高＋チャージ額(ボタン5)　の場合
        if ((Entity.Balance + Entity.ChargeAmountButton5) > Entity.SfLimitValue)
        {
            Entity.ChargeAmount5IsEnabled = false;
        }
        else
        {
            Entity.ChargeAmount5IsEnabled = true;
        }

        // クレジットカード発行者と有効期限判定結果により、登録ボタン又は決済ボタンを表示する
        switch (Entity.CreditCardExpireDataType)
        {
            // Unregistered and Expired show only the register button, Registered and
            // NearExpiration show only the settlement button, and any other code hides both.
            case AvailableCreditCardCode.Unregistered:
            case AvailableCreditCardCode.Expired:
                Entity.RegisterCreditCardButtonIsVisible = true;
                Entity.SettlementCreditCardButtonIsVisible = false;
                break;
            case AvailableCreditCardCode.Registered:
            case AvailableCreditCardCode.NearExpiration:
                Entity.SettlementCreditCardButtonIsVisible = true;
                Entity.RegisterCreditCardButtonIsVisible = false;
                break;
            default:
                Entity.SettlementCreditCardButtonIsVisible = false;
                Entity.RegisterCreditCardButtonIsVisible = false;
                break;
        }

        // クレジットカード発行者と有効期限判定結果が「登録済」の場合
        if (Entity.CreditCardExpireDataType == AvailableCreditCardCode.Registered)
        {
            // Guidance4, 5 and 6 each match one code (Registered, Expired, Unregistered), so at
            // most one shows and NearExpiration shows none.
            Entity.Guidance4IsVisible = true;
        }
        else
        {
            Entity.Guidance4IsVisible = false;
        }

        // クレジットカード発行者と有効期限判定結果が「有効期限切れ」の場合
        if (Entity.CreditCardExpireDataType == AvailableCreditCardCode.Expired)
        {
            Entity.Guidance5IsVisible = true;
            Entity.Guidance5Text = BusinessManager.GetMessage("MICL000000216");
        }
        else
        {
            Entity.Guidance5IsVisible = false;
            // Hidden guidance texts are cleared so that text from an earlier state is not left
            // behind.
            Entity.Guidance5Text = "";
        }

        // クレジットカード発行者と有効期限判定結果が「未登録」の場合
        if (Entity.CreditCardExpireDataType == AvailableCreditCardCode.Unregistered)
        {
            Entity.Guidance6IsVisible = true;
            Entity.Guidance6Text = BusinessManager.GetMessage("MICL000000217");
        }
        else
        {
            Entity.Guidance6IsVisible = false;
            Entity.Guidance6Text = "";
        }
    }

    /// <summary>
    /// 入力値チェック
    /// </summary>
    private bool ValidateInputForCharge()
    {
        // Returns true when the input is invalid and false when it passes. Earlier error output is
        // cleared first. The checks then form a chain in which each runs only if the previous
        // returned an empty message, so the first failing check supplies the message shown.
        Entity.ChargeAmountErrorMessage = "";
        Entity.ChargeAmountErrorMessageIsVisible = false;

        var itemName = BusinessManager.GetMessage("MICL000000433");

        // 必須入力チェック
        var message = BusinessManager.CheckRequiredInput(Entity.ChargeAmount, itemName);

        if (string.IsNullOrEmpty(message))
        {
            // Separators are stripped before the digit check, so "10,000" is checked and parsed as
            // "10000".
            string chargeAmount = Entity.ChargeAmount.Replace(@",", "");

            // 半角数字チェック
            message = BusinessManager.CheckHalfWidthNumbers(chargeAmount, itemName);

            // The upper-limit check receives Balance plus the parsed amount as text; for example,
            // Balance 18000 and "5,000" give "23000". It runs before the range check, so an
            // in-range amount that overfills the card reports the limit message.
            if (string.IsNullOrEmpty(message))
            {
                // SFチャージ上限値を超えてチャージします
                message = BusinessManager.CheckSFBalanceUpperLimit((int.Parse(chargeAmount) + Entity.Balance).ToString(), Entity.SfLimitValue.Value, itemName);

                // The range check uses ChargeMinAmount and ChargeMaxAmount, while the unit check
                // uses UnitAmount; ItemTransferToView loads both sets from the same startup
                // values.
                if (string.IsNullOrEmpty(message))
                {
                    // 範囲チェック
                    message = BusinessManager.CheckNumericRange(chargeAmount, Entity.ChargeMinAmount.Value, Entity.ChargeMaxAmount.Value, itemName);

                    // 単位金額チェック
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BusinessManager.CheckUnitAmount(chargeAmount, Entity.UnitAmount.Value, itemName);
                    }
                }
            }
        }

        // エラー判定
        if (string.IsNullOrEmpty(message))
        {
            Entity.ChargeAmountErrorMessageIsVisible = false;
            Entity.ChargeAmountErrorMessage = string.Empty;

            return false;
        }
        else
        {
            // The message stays visible until the next call clears it at the start.
            Entity.ChargeAmountErrorMessageIsVisible = true;
            Entity.ChargeAmountErrorMessage = message;

            return true;
        }
    }

    /// <summary>
    /// (前面遷移時処理) 画面初期化
    /// [概要] 画面初期化前に、定義情報チェック及び残高確認等行う
    /// [詳細]
    /// ・定義体チェック
    /// ・Applepay設定
    /// </summary>
    /// <returns>初期化結果</returns>
    protected override async Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
        // 定義体チェック
        BusinessManager.ValidateDataClass("Cscl0401", BusinessManager.EventFrontNavigate);

        // ビジネスパラメータの取得
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        // After the device read is awaited, the lookup below takes a
        // ReadDeviceLocalICCardInfoResult from the business session and matches on
        // MitCardIdentifier.
        var cardListResult = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.CardListResult>();

        // 対象カード端末保有券情報取得
        await BusinessManager.ReadDeviceLocalICCardInfoAsync(cardListResult.CardList);

        // 指定したカードの残高を取得
        var card = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.ReadDeviceLocalICCardInfoResult>()
            .CardList.Find(c => c.MitCardIdentifier == userInfo.SelectedIcCardInfo.ChipInfo.MitCardIdentifier);

        //  画面遷移 8-1
        if ((card.Balance + appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MinAmount) > appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue)
        {
            // カード残高取得結果保存
            userInfo.SelectedIcCardInfo.ChipInfo = card;

            // Only on this refusal is the freshly read card written into the user session's
            // selected card. For example, Balance 19500 plus MinAmount 1000 exceeds limit 20000,
            // so the alert shows and initialization fails.
            await Dialog.ShowAlert(
                BusinessManager.GetMessage("MWCL000000161"),
                BusinessManager.GetMessage("MWCL000000162"),
                BusinessManager.GetMessage("MWCL000000163"));

            // Failed is returned after the alert is awaited; wrapping the value in Task.FromResult
            // and awaiting it yields the same value.
            return await Task.FromResult<NavigationInitilizeResult>(NavigationInitilizeResult.Failed);
        }

        // Apple Pay表示用情報設定
        bool usePaymentData = false;
        // Stored payment data is used only when TestMode is true and TestInfo enables it. Outside
        // test mode the flag stays false, although TestInfo.PaymentData is still passed.
        if (BusinessManager.AppMasterInfo.TestMode == true)
        {
            // テストモードが有効であれば、パラメータを参照する
            usePaymentData = BusinessManager.AppMasterInfo.TestInfo.UsePaymentData;
        }

        // ApplePayParams is rebuilt on every successful forward initialization, before the payment
        // button command fills in its summary items.
        Entity.ApplePayParams = new ApplePayParamsEntity(
            BusinessManager.AppMasterInfo.PaymentSheetInfo.MerchantIdentifier,
            ApplePayParamsEntity.PaymentButtonType.Pay,
            usePaymentData,
            BusinessManager.AppMasterInfo.TestInfo.PaymentData);

        return await Task.FromResult<NavigationInitilizeResult>(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// (前面遷移時処理) 画面遷移完了処理
    /// [概要] 画面遷移完了後に、以下の処理を行う
    /// [詳細]
    /// ・パラメータ情報を取得する
    /// ・画面表示項目を更新する
    /// ・画面更新を行う
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        // 画面IDの編集
        var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // The screen id is appended on each arrival, forward or back, so every return here adds
        // another history entry.
        bizInfo.ViewIdHistory.Add("CSCL0401");
        // ビジネスパラメータの取得
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        // 取得したユーザー情報とアプリ情報をメンバ変数（entity）に格納する
        ItemTransferToView(userInfo, appInfo, bizSessionInfo);
        // UpdateViewToView reads only what ItemTransferToView just wrote, so this order is
        // required.
        UpdateViewToView();

        return Task.FromResult<INavigationRequest>(NoNavigation);
    }

    /// <summary>
    /// (後面遷移時処理) 画面初期化
    /// [概要] 画面初期化前に、カード一覧情報の取得等行う
    /// [詳細]
    /// ・カード一覧情報を取得する
    /// ・チャージ額の退避
    /// </summary>
    /// <returns>初期化結果</returns>
    protected override async Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // The card list is refreshed through the service only when the session reports
        // DataConversionCompleted; otherwise the session card data is left as is.
        if (bizInfo.ViewsListInfo.ViewsListCode == ViewsListCode.DataConversionCompleted)
        {
            await _cscl040100Service.GetCardListAsync();
        }

        // The current amount is stashed because OnBackNavigated calls ItemTransferToView, which
        // resets ChargeAmount to "0" before restoring this value. Nothing in this class clears
        // TemporaryChargeAmount, so once it is set it takes precedence over the master preset on
        // later visits of this instance.
        Entity.TemporaryChargeAmount = Entity.ChargeAmount;

        return NavigationInitilizeResult.Succeed;
    }

    /// <summary>
    /// (後面遷移時処理) 画面遷移完了処理
    /// [概要] 画面遷移完了後に、以下の処理を行う
    /// [詳細]
    /// ・パラメータ情報を取得する
    /// ・画面表示項目を更新する
    /// ・画面更新を行う
    /// </summary>
    /// <returns>ナビゲーション結果</returns>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        // 画面IDの編集
        var bizInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
        bizInfo.ViewIdHistory.Add("CSCL0401");
        // ビジネスパラメータの取得
        var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
        var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
        var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        // 取得したユーザー情報とアプリ情報をメンバ変数（entity）に格納する
        ItemTransferToView(userInfo, appInfo, bizSessionInfo);

        // 内容コードと画面IDと結果メッセージを初期化
        bizSessionInfo.ViewsListInfo.ViewsListCode = ViewsListCode.Default;
        // The list code, view id and result message are reset only after ItemTransferToView has
        // copied the code and message into Entity, so the message shows now while the session no
        // longer carries it.
        bizSessionInfo.ViewsListInfo.ViewId = null;
        bizSessionInfo.ViewsListInfo.ResultMessage = null;

        UpdateViewToView();

        return Task.FromResult<INavigationRequest>(NoNavigation);
    }
}
