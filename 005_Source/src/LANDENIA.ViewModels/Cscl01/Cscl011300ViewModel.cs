/*
 * Drives the transfer-destination entry screen of the refund flow. On forward arrival it copies
 * bank, branch, account type, account number and holder names from the session's
 * RefundAccountInformation into Entity, and UpdateViewToView1 then fills guidance texts and works
 * out which links show and whether Next is enabled. ItemTransferToView1 must run before
 * UpdateViewToView1, because it creates the two-item AccountTypeList that the update, the
 * selection handler and the transfers all index as [0] and [1]. Next zero-pads the account number,
 * validates every field, writes the values back to the session, has Cscl011300Service check the
 * account on a deep copy of Entity, and routes by business category. The back buttons save the
 * inputs to the session first, while the cancel buttons ask for confirmation and reset the user
 * session's list info before leaving.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl03;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;

namespace LANDENIA.ViewModels.Cscl01
{
  /// <summary>
  /// 払戻「振込先情報入力」画面ビューモデルです。<br />
  /// </summary>
  [ScreenInfo("Cscl011300", "振込先情報入力")]
  public class Cscl011300ViewModel : BaseViewModel
  {
    /// <summary>
    /// Used only by Next; its CheckDestinationBankAccountAsync result is compared with the
    /// NO_CONTINUE and ASK_CONTINUE constants to decide between stopping, asking, or going on.
    /// </summary>
    private readonly Cscl011300Service _cscl011300Service;

    /// <summary>
    /// Created up front so bindings have an object before OnFrontNavigated fills it; Next later
    /// swaps in a new instance through the Entity property.
    /// </summary>
    private Cscl011300Entity _entity = new Cscl011300Entity();

    /// <summary>
    /// SetProperty raises change notification, so replacing the whole entity after the service call
    /// rebinds the view to the returned values.
    /// </summary>
    public Cscl011300Entity Entity { get => _entity; set => SetProperty(ref _entity, value); }

    public ICommand CmdBankChangeClick { get; }

    public ICommand CmdBankBranchNameChangeButtonClick { get; }

    /// <summary>
    /// Takes the tapped Cscl011300Item as its argument and is created with
    /// IndicatorVisual.Invisible, while every other command here uses Normal.
    /// </summary>
    public ICommand CmdAtListChange { get; }

    public ICommand CmdReturnToUsagePeriodButtonClick { get; }

    public ICommand CmdStopRefundButtonClick { get; }

    public ICommand CmdStopChangeButtonClick { get; }

    public ICommand CmdNextButtonClick { get; }

    /// <summary>
    /// Used twice: Next left-pads the entered number with '0' to this width (for example "123"
    /// becomes "0000123"), and CheckInputStrings then checks the padded value against the same
    /// width.
    /// </summary>
    private const int ACCOUNT_NUMBER_LENGTH = 7;
    /// <summary>
    /// Lower bound of the 1 to 30 character range that CheckInputStrings applies to both the last
    /// name and the first name.
    /// </summary>
    private const int MIN_ACCOUNT_NAME_LENGTH = 1;
    private const int MAX_ACCOUNT_NAME_LENGTH = 30;

    /// <summary>
    /// コンストラクタです。<br />
    /// </summary>
    /// <param name="cscl011300Service">機能(サービス)</param>
    public Cscl011300ViewModel(Cscl011300Service cscl011300Service)
    {
      // 機能(サービス)
      _cscl011300Service = cscl011300Service;

      // 口座切替ボタンコマンド
      CmdBankChangeClick = CreateCommand("CmdBankChangeClick", ExecCmdBankChangeClick, IFwDialog.IndicatorVisual.Normal);

      // 支店名変更ボタンコマンド
      CmdBankBranchNameChangeButtonClick = CreateCommand("CmdBankBranchNameChangeButtonClick", ExecCmdBankBranchNameChangeButtonClick, IFwDialog.IndicatorVisual.Normal);

      // 口座種別コマンド
      CmdAtListChange = CreateCommand<Cscl011300Item>("CmdAtListChange", ExecCmdAtListChange, IFwDialog.IndicatorVisual.Invisible);

      // 使用期限変更に戻るボタンコマンド
      CmdReturnToUsagePeriodButtonClick = CreateCommand("CmdReturnToUsagePeriodButtonClick", ExecCmdReturnToUsagePeriodButtonClick, IFwDialog.IndicatorVisual.Normal);

      // 払戻取消しボタンコマンド
      CmdStopRefundButtonClick = CreateCommand("CmdStopRefundButtonClick", ExecCmdStopRefundButtonClick, IFwDialog.IndicatorVisual.Normal);

      // 払戻変更取消しボタンコマンド
      CmdStopChangeButtonClick = CreateCommand("CmdStopChangeButtonClick", ExecCmdStopChangeButtonClick, IFwDialog.IndicatorVisual.Normal);

      // 次へボタンコマンド
      CmdNextButtonClick = CreateCommand("CmdNextButtonClick", ExecCmdNextButtonClick, IFwDialog.IndicatorVisual.Normal);
    }

    /// <summary>
    /// 遷移前チェック処理を実行
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {
      // Validates session data for "Cscl0113" at the forward-navigation event; once that call
      // returns, this method reports Succeed with no check of its own.
      BusinessManager.ValidateDataClass("Cscl0113", BusinessManager.EventFrontNavigate);
      return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 画面遷移後の初期処理を行います。（順方向遷移を行った場合のみ）
    /// </summary>
    /// <returns></returns>
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
      // ViewモデルがプッシュされたIDを履歴に追加しておく。(通信処理で利用する)
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0113");

      //項目移送処理(View1)
      ItemTransferToView1();

      //「←戻る」ボタンを無効にする
      IsShowBackButton = false;

      //Viewに対するアップデート(View1)
      UpdateViewToView1();

      // Initialization ends here, and NoNavigation keeps the user on this screen.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 遷移可否チェック処理を実行
    /// </summary>
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
      // Back arrival is never refused by this screen.
      return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <summary>
    /// 戻るイベントを実装する場合にオーバーライドして下さい（共通処理を実行する場合は base.OnBackNavigateAsync を実行して下さい）。
    /// </summary>
    protected override Task<INavigationRequest> OnBackNavigated()
    {
      // ViewモデルがプッシュされたIDを履歴に追加しておく。(通信処理で利用する)
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory.Add("CSCL0113");

      // Only the history entry is added on back arrival; Entity is not reloaded from the session
      // here, unlike on forward arrival.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 口座切替ボタン押下時処理
    /// </summary>
    private Task<INavigationRequest> ExecCmdBankChangeClick()
    {
      //項目移送処理(View2)
      ItemTransferToView2();

      // The inputs are saved to the session (View2) before leaving, so ItemTransferToView1 can
      // restore them when the user comes forward to this screen again.
      return Task.FromResult(GoBackTo<Cscl011200ViewModel>(null));
    }

    /// <summary>
    /// 支店名変更ボタン押下時処理
    /// </summary>
    private Task<INavigationRequest> ExecCmdBankBranchNameChangeButtonClick()
    {
      //項目移送処理(View2)
      ItemTransferToView2();

      // Saves the same way as the bank change, but leaves through ExecCmdGoBackBtnClick rather
      // than naming the target screen.
      return ExecCmdGoBackBtnClick();
    }

    /// <summary>
    /// 口座種別選択時処理
    /// </summary>
    private Task<INavigationRequest> ExecCmdAtListChange(Cscl011300Item item)
    {
      //普通貯蓄を押下した場合
      if (item.ItemText == Entity.AccountTypeList[0].ItemText)
      {
        //項目移送処理(View3)
        ItemTransferToView3();

        //Viewに対するアップデート(View1)
        UpdateViewToView1();
      }
      //当座預金を押下した場合
      else if (item.ItemText == Entity.AccountTypeList[1].ItemText)
      {
        //項目移送処理(View4)
        ItemTransferToView4();

        //Viewに対するアップデート(View1)
        UpdateViewToView1();
      }

      // The tapped item is matched by ItemText, which UpdateViewToView1 filled from MICL000000336
      // and MICL000000337; the matching entry becomes the only selected one, and UpdateViewToView1
      // reruns so Next's enabled state follows. Text that matches neither entry changes nothing,
      // and the screen stays in either case.
      return Task.FromResult(NoNavigation);
    }

    /// <summary>
    /// 使用期限変更に戻るボタン押下時処理
    /// </summary>
    private Task<INavigationRequest> ExecCmdReturnToUsagePeriodButtonClick()
    {
      //セッション:払戻口座情報(クラス)を破棄する
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().RefundAccountInformation = new RefundAccountInformationInnerClass();

      // The session account info is replaced with a fresh instance before going back to
      // Cscl030500, so the entered values are dropped, unlike the bank-change and branch-change
      // paths that save them.
      return Task.FromResult(GoBackTo<Cscl030500ViewModel>(null));
    }

    /// <summary>
    /// 払戻取消ボタン押下時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdStopRefundButtonClick()
    {
      //払戻取消確認のダイアログを表示する
      string menssage1 = BusinessManager.GetMessage(MessageManager.MWCL000000071);
      // Texts for the cancel-refund dialog are all fetched by message ID: message 071, buttons 026
      // and 072, title 073.
      string messageBottun1 = BusinessManager.GetMessage(MessageManager.MWCL000000026);
      string messageBottun2 = BusinessManager.GetMessage(MessageManager.MWCL000000072);
      string title = BusinessManager.GetMessage(MessageManager.MWCL000000073);
      // Only a true result goes on to cancel; any other result stays on this screen.
      bool result = await Dialog.ShowConfirm(menssage1, messageBottun1, title, messageBottun2, DialogType.Normal);
      if (result == true)
      {
        //項目移送処理(View5)
        ItemTransferToView5();

        // The list info is reset before the transition to Cscl010100, so that screen receives code
        // _0, view ID "CSCL0113" and a null result message.
        return NavigateTo(typeof(Cscl010100ViewModel), true);
      }

      // The user declined, so nothing is saved or reset.
      return NoNavigation;
    }

    /// <summary>
    /// 払戻変更取消ボタン押下時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdStopChangeButtonClick()
    {
      //払戻取消確認のダイアログを表示する
      string menssage1 = BusinessManager.GetMessage(MessageManager.MWCL000000074);
      // Same flow as cancel refund but with message IDs 074, 027, 075 and 076; UpdateViewToView1
      // shows this link only for business categories _30 and _34, where the cancel-refund link is
      // hidden.
      string messageBottun1 = BusinessManager.GetMessage(MessageManager.MWCL000000027);
      string messageBottun2 = BusinessManager.GetMessage(MessageManager.MWCL000000075);
      string title = BusinessManager.GetMessage(MessageManager.MWCL000000076);
      bool result = await Dialog.ShowConfirm(menssage1, messageBottun1, title, messageBottun2, DialogType.Normal);
      // A true result cancels the change; anything else stays.
      if (result == true)
      {
        //項目移送処理(View5)
        ItemTransferToView5();

        // Both cancel paths end at the same screen with the same list-info reset.
        return NavigateTo(typeof(Cscl010100ViewModel), true);
      }

      return NoNavigation;
    }

    /// <summary>
    /// 次へボタン押下時処理
    /// </summary>
    private async Task<INavigationRequest> ExecCmdNextButtonClick()
    {
      //変換前の口座番号を保持する
      var AccountNumberbefore = Entity.AccountNumber;
      // An empty number is not padded; "" would otherwise become "0000000" and pass the
      // required-input check. The raw value is kept above so it can be restored if validation
      // fails.
      if (Entity.AccountNumber != "")
      {
        // Shorter input is padded ("45" becomes "0000045"), while longer input is left as is
        // ("12345678" stays 8 characters and fails the 7-digit check). Non-digits survive padding
        // ("12a" becomes "000012a") and fail the half-width number check.
        Entity.AccountNumber = Entity.AccountNumber.ToString().PadLeft(ACCOUNT_NUMBER_LENGTH, '0');
      }

      //チェック実施
      bool CountError = CheckInputStrings(AccountNumberbefore);
      // True means at least one field has an error message, which CheckInputStrings has already
      // made visible. A missing account type selection throws from that check instead of
      // returning.
      if (CountError) return NoNavigation;

      //項目移送処理(View6)
      ItemTransferToView6();

      //非同期通信処理(振込先口座照合サービス実行処理)
      //遷移先口座情報Viewに対するアップデート
      Cscl011300Entity workEntity = CopyUtility.DeepCopy<Cscl011300Entity>(Entity);
      // The service works on a deep copy, so if it throws, Entity is left exactly as it was before
      // the call.
      string resultMessage = await _cscl011300Service.CheckDestinationBankAccountAsync(workEntity);
      // The copy returned from the service becomes the bound entity; the guidance texts read below
      // come from this instance.
      Entity = workEntity;

      //中断するの場合
      if (Cscl011300Service.NO_CONTINUE == resultMessage)
      {
        // Guidance4Text is not set anywhere in this class; it is read from the entity after the
        // service call and used as a message ID.
        string menssage3 = BusinessManager.GetMessage(Entity.Guidance4Text);
        string messageBottun3 = BusinessManager.GetMessage(MessageManager.MWCL000000066);
        string title = BusinessManager.GetMessage(MessageManager.MWCL000000067);
        // The alert only informs the user; the flow always stops here, and nothing further is
        // written to the session.
        await Dialog.ShowAlert(messageBottun3, menssage3, title, DialogType.Normal);
        return NoNavigation;
      }
      //続行するかの確認がある場合
      else if (Cscl011300Service.ASK_CONTINUE == resultMessage)
      {
        // Guidance5Text is likewise read from the post-service entity and resolved as a message
        // ID.
        string menssage4 = BusinessManager.GetMessage(Entity.Guidance5Text);
        string menssage5 = BusinessManager.GetMessage(MessageManager.MWCL000000068);
        string messageBottun1 = BusinessManager.GetMessage(MessageManager.MWCL000000069);
        string messageBottun2 = BusinessManager.GetMessage(MessageManager.MWCL000000070);
        // A false result stops the flow. A true result falls through, as does any result that
        // matches neither constant.
        if (await Dialog.ShowConfirm(menssage5, menssage4, messageBottun2, messageBottun1, DialogType.Normal) == false)
        {
          // The padded account number has already reached the session (View6), but the type and
          // names have not yet (View9).
          return NoNavigation; //続行しない場合、処理を中断する
        }
      }

      //項目移送処理(View9)
      ItemTransferToView9();

      //業務区分が22、23、24の場合
      BizSessionInfo session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      // The category is read from the session, which View1 also copied into Entity.BusinessKbn.
      // Categories _22, _23 and _24 go to Cscl012200.
      if (session.BusinessKbn == BusinessKbn._23 || session.BusinessKbn == BusinessKbn._24 || session.BusinessKbn == BusinessKbn._22)
      {
        return NavigateTo<Cscl012200ViewModel>();
      }
      //業務区分が36、37の場合
      else if (session.BusinessKbn == BusinessKbn._36 || session.BusinessKbn == BusinessKbn._37)
      {
        // Categories _36 and _37 go to Cscl012800.
        return NavigateTo<Cscl012800ViewModel>();
      }
      else
      {
        // Every other category goes here, including _30 and _34.
        return NavigateTo<Cscl031200ViewModel>();
      }
    }

    /// <summary>
    /// 項目移送処理(View1)
    /// ※セッション->画面項目
    /// </summary>
    /// <remarks>
    /// 口座情報がない場合(登録済み振込先口座情報照会の応答データに払戻)は払戻口座情報(クラス)を移送）
    /// </remarks>
    private void ItemTransferToView1()
    {
      //セッション:払戻口座情報(クラス)を変数に格納する
      BizSessionInfo refundAccountInformationList = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      //G1.金融機関名←払戻口座情報(クラス).金融機関名
      Entity.BankName = refundAccountInformationList.RefundAccountInformation.BankName;
      //G1.支店名←払戻口座情報(クラス).支店名
      Entity.BankBranch = refundAccountInformationList.RefundAccountInformation.BankBranchName;

      //G1.口座種別リスト：未選択状態にする
      Entity.AccountTypeList = new ObservableCollection<Cscl011300Item>
      {
        new Cscl011300Item(),
        new Cscl011300Item(),
      };

      //払戻口座情報(クラス).口座種別に応じて選択状態を設定する。
      if (refundAccountInformationList.RefundAccountInformation.AccountType == AccountType._1)
      {
        // Session type _1 maps to list index 0, and _2 maps to index 1.
        Entity.AccountTypeList[0].ItemIsSelected = true;
        Entity.AccountTypeList[1].ItemIsSelected = false;
      }
      else if (refundAccountInformationList.RefundAccountInformation.AccountType == AccountType._2)
      {
        Entity.AccountTypeList[0].ItemIsSelected = false;
        // Any other session type leaves both entries unselected, so Next stays disabled until the
        // user picks one.
        Entity.AccountTypeList[1].ItemIsSelected = true;
      }

      //G1.口座番号←払戻口座情報(クラス).口座番号
      if (refundAccountInformationList.RefundAccountInformation.AccountNumber == null)
      {
        // A null value is replaced with "" in both the session and Entity through the chained
        // assignment. This keeps the later `!= ""` test in Next from calling ToString on null.
        Entity.AccountNumber = refundAccountInformationList.RefundAccountInformation.AccountNumber = "";
      }
      else
      {
        Entity.AccountNumber = refundAccountInformationList.RefundAccountInformation.AccountNumber;
      }

      //G1.口座名(姓)←払戻口座情報(クラス).口座名(姓)
      if (refundAccountInformationList.RefundAccountInformation.AccountLastName == null)
      {
        // The same null-to-empty normalization as the account number, for the last name.
        Entity.AccountLastName = refundAccountInformationList.RefundAccountInformation.AccountLastName = "";
      }
      else
      {
        Entity.AccountLastName = refundAccountInformationList.RefundAccountInformation.AccountLastName;
      }

      //G1.口座名(名)←払戻口座情報(クラス).口座名(名)
      if (refundAccountInformationList.RefundAccountInformation.AccountFirstName == null)
      {
        // The same null-to-empty normalization for the first name.
        Entity.AccountFirstName = refundAccountInformationList.RefundAccountInformation.AccountFirstName = "";
      }
      else
      {
        Entity.AccountFirstName = refundAccountInformationList.RefundAccountInformation.AccountFirstName;
      }

      // G1.業務区分←セッション:業務区分(クラス).業務区分
      Entity.BusinessKbn = refundAccountInformationList.BusinessKbn;
    }
    /// <summary>
    /// 項目移送処理(View2)
    /// </summary>
    /// <remarks>
    /// 条件：なし
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView2()
    {
      //セッション:払戻口座情報(クラス)を変数に格納する
      BizSessionInfo refundAccountInformationList = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
      //G1.口座番号が数値の場合は7桁にゼロ埋めして払戻口座情報(クラス).口座番号に設定する
      if (Entity.AccountNumber != "" && int.TryParse(Entity.AccountNumber, out int value))
      {
        // Only numeric input that fits in an int is padded here, with the "D7" format setting a
        // minimum width (for example "123" becomes "0000123"). Non-numeric or overlong input is
        // stored exactly as typed.
        refundAccountInformationList.RefundAccountInformation.AccountNumber = string.Format("{0:D7}", value);
      }
      else refundAccountInformationList.RefundAccountInformation.AccountNumber = Entity.AccountNumber;

      //G1.口座種別「普通預金」がチェックされている場合
      if (Entity.AccountTypeList[0].ItemIsSelected)
      {
        //払戻口座情報(クラス).口座種別←AccountType(列挙クラス)のType._1
        refundAccountInformationList.RefundAccountInformation.AccountType = AccountType._1;
      }
      //G1.口座種別「当座預金」がチェックされている場合
      else if (Entity.AccountTypeList[1].ItemIsSelected)
      {
        //払戻口座情報(クラス).口座種別←AccountType(列挙クラス)のType._2
        refundAccountInformationList.RefundAccountInformation.AccountType = AccountType._2;
      }

      //払戻口座情報(クラス).口座名(姓)←G1.口座名(姓)
      refundAccountInformationList.RefundAccountInformation.AccountLastName = Entity.AccountLastName;
      //払戻口座情報(クラス).口座名(名)←G1.口座名(名)
      refundAccountInformationList.RefundAccountInformation.AccountFirstName = Entity.AccountFirstName;

    }
    /// <summary>
    /// 項目移送処理(View3)
    /// </summary>
    /// <remarks>
    /// 条件：G1.口座種別リスト.[1].項目選択済み←TRUEである場合
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView3()
    {
      //G1.口座種別リスト.[1].項目選択済みをTure、口座種別リスト.[2].項目選択済みをFalseに設定する。
      Entity.AccountTypeList[0].ItemIsSelected = true;
      // The two entries are always set as a pair, so exactly one stays selected after a tap.
      Entity.AccountTypeList[1].ItemIsSelected = false;
    }
    /// <summary>
    /// 項目移送処理(View4)
    /// </summary>
    /// <remarks>
    /// 条件：G1.口座種別リスト.[2].項目選択済み←TRUEである場合
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView4()
    {
      //G1口座種別リスト.[2].項目選択済みをTure、口座種別リスト.[1].項目選択済みをFalseに設定する。
      Entity.AccountTypeList[0].ItemIsSelected = false;
      // The mirror of View3: only the second entry stays selected.
      Entity.AccountTypeList[1].ItemIsSelected = true;
    }
    /// <summary>
    /// 項目移送処理(View5)
    /// </summary>
    /// <remarks>
    /// 条件：なし
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView5()
    {
      //ユーザーセッションの
      //リスト取得コード、
      //リスト取得画面ＩＤ、
      //リスト取得結果メッセージを初期化する。
      UserInfo info = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
      // Both cancel paths run this just before navigating to Cscl010100.
      info.LandeniaListInfo.LandeniaListCode = LandeniaListCode._0;
      info.LandeniaListInfo.ViewId = "CSCL0113";
      info.LandeniaListInfo.ResultMessage = null;
    }

    /// <summary>
    /// 項目移送処理(View6)
    /// </summary>
    /// <remarks>
    /// 条件：なし
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView6()
    {
      //セッション：払戻口座情報(クラス).口座番号←G1.口座番号
      BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().RefundAccountInformation.AccountNumber = Entity.AccountNumber;
    }

    /// <summary>
    /// 項目移送処理(View9)
    /// </summary>
    /// <remarks>
    /// 条件：なし
    /// 注意：なし
    /// </remarks>
    private void ItemTransferToView9()
    {
      //セッション:払戻口座情報(クラス)を変数に格納する
      BizSessionInfo refundAccountInformationList = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

      //G1.口座種別「普通預金」がチェックされている場合
      if (Entity.AccountTypeList[0].ItemIsSelected)
      {
        //払戻口座情報(クラス).口座種別←AccountType(列挙クラス)のType._1
        refundAccountInformationList.RefundAccountInformation.AccountType = AccountType._1;
      }
      //G1.口座種別「当座預金」がチェックされている場合
      else if (Entity.AccountTypeList[1].ItemIsSelected)
      {
        //払戻口座情報(クラス).口座種別←AccountType(列挙クラス)のType._2
        refundAccountInformationList.RefundAccountInformation.AccountType = AccountType._2;
      }

      //払戻口座情報(クラス).口座名(姓)←G1.口座名(姓)
      refundAccountInformationList.RefundAccountInformation.AccountLastName = Entity.AccountLastName;
      //払戻口座情報(クラス).口座名(名)←G1.口座名(名)
      refundAccountInformationList.RefundAccountInformation.AccountFirstName = Entity.AccountFirstName;

    }

    /// <summary>
    /// Viewに対するアップデートを実施
    /// ※画面項目->各コンポーネント
    /// </summary>
    private void UpdateViewToView1()
    {
      //G1.案内1文言←MICL000000081のメッセージを取得して設定
      Entity.Guidance1Text = BusinessManager.GetMessage(MessageManager.MICL000000081);
      //G1.口座種別リスト[1].リストテキストに
      Entity.AccountTypeList[0].ItemText = BusinessManager.GetMessage(MessageManager.MICL000000336);
      // The list texts set here are what ExecCmdAtListChange matches against. Below, error labels
      // show whenever their message is non-empty. The return link shows only for _34, cancel
      // refund shows for every category except _30 and _34, and cancel change shows for exactly
      // those two, so the two cancel links never show together. Next is enabled only when the
      // number and last name are non-empty and exactly one type is selected, using XOR; the first
      // name does not affect it.
      Entity.AccountTypeList[1].ItemText = BusinessManager.GetMessage(MessageManager.MICL000000337);

      //G1.項目エラーあり（口座番号）がTrueの場合(※G1.口座番号が正常の場合Falseに属する。)
      if (!string.IsNullOrEmpty(Entity.AccountNumberErrorMessage))
      {
        //G1.項目エラーあり（口座番号）を可視化する
        Entity.AccountNumberErrorMessageIsVisiable = true;
      }
      else Entity.AccountNumberErrorMessageIsVisiable = false;

      //G1.案内２テキスト←MICL000000082のメッセージを取得して設定
      Entity.Guidance2Text = BusinessManager.GetMessage(MessageManager.MICL000000082);

      //G1.項目エラーあり（口座名(姓)）がTrueの場合(※G1.口座名(姓)が正常の場合Falseに属する。)
      if (!string.IsNullOrEmpty(Entity.AccountLastNameErrorMessage))
      {
        //G1.項目エラーあり（口座名(姓)）を可視化する
        Entity.AccountLastNameErrorMessageIsVisiable = true;
      }
      else Entity.AccountLastNameErrorMessageIsVisiable = false;

      //G1.項目エラーあり（口座名(名)）がTrueの場合(※G1.口座名(名)が正常の場合Falseに属する。)
      if (!string.IsNullOrEmpty(Entity.AccountFirstNameErrorMessage))
      {
        //G1.項目エラーあり（口座名(名)）を可視化する
        Entity.AccountFirstNameErrorMessageIsVisiable = true;
      }
      else Entity.AccountFirstNameErrorMessageIsVisiable = false;

      //G1.案内３テキスト←MICL000000235のメッセージを取得して設定
      Entity.Guidance3Text = BusinessManager.GetMessage(MessageManager.MICL000000235);

      //G1.業務区分がDefine.Typed_業務区分「使用期限変更」の場合
      if (Entity.BusinessKbn == BusinessKbn._34)
      {
        //G1.「使用期限変更に戻る」を可視化する
        Entity.LinkReturnToInputIsVisiable = true;
      }
      else Entity.LinkReturnToInputIsVisiable = false;

      //G1.業務区分がDefine.Typed_業務区分「使用期限変更」、「払戻変更」ではない場合
      if (Entity.BusinessKbn != BusinessKbn._30 &&
          Entity.BusinessKbn != BusinessKbn._34)
      {
        //G1.「払戻取消」を可視化する
        Entity.LinkCancelRefundIsVisiable = true;
      }
      else Entity.LinkCancelRefundIsVisiable = false;

      //G1.業務区分がDefine.Typed_業務区分「使用期限変更」または「払戻変更」の場合
      if (Entity.BusinessKbn == BusinessKbn._30 ||
          Entity.BusinessKbn == BusinessKbn._34)
      {
        //G1.「払戻変更取消」を可視化する
        Entity.LinkCancelTheChangeIsVisiable = true;
      }
      else Entity.LinkCancelTheChangeIsVisiable = false;
      //G1.案内8テキスト←MICL000000322のメッセージを取得して設定
      Entity.Guidance8Text = BusinessManager.GetMessage(MessageManager.MICL000000322);

      //G1.口座番号が入力されている、「口座名(姓)」が入力されているかつ、
      //G1.口座種別リストは「普通貯蓄」または「当座預金」どちらか１つが項目選択済み（＝入力されている）の場合
      if (!string.IsNullOrEmpty(Entity.AccountNumber) &&
          !string.IsNullOrEmpty(Entity.AccountLastName) &&
          Entity.AccountTypeList != null &&
          Entity.AccountTypeList[0].ItemIsSelected ^ Entity.AccountTypeList[1].ItemIsSelected)
      {
        //G1.「次へ」を使用可能状態にする。
        Entity.NextIsEnabled = true;
      }
      else Entity.NextIsEnabled = false;
    }

    /// <summary>
    /// 入力ルールチェックを実施する
    /// <para>※G1.項目エラーあり（xxxx）、G1.xxxx(項目エラー内容（xxxx）)を設定する。</para>
    /// </summary>
    /// <param name="AccountNumberBefore">判定前の口座番号</param>
    private bool CheckInputStrings(string AccountNumberBefore)
    {
      //例外用のメッセージをいくつか作っておく。
      string menssageError = BusinessManager.GetMessage(MessageManager.MICL000000421);
      // Each field's message text is passed to that field's checks; message 421 goes with the
      // account type selection check.
      string menssageAccountNumber = BusinessManager.GetMessage(MessageManager.MICL000000422);
      string menssageAccountLastName = BusinessManager.GetMessage(MessageManager.MICL000000423);
      string menssageAccountFirstName = BusinessManager.GetMessage(MessageManager.MICL000000424);

      //ラジオボタンの項目の必須入力チェック
      string result = BusinessManager.CheckListSelection(Entity.AccountTypeList, menssageError);
      // A missing account type is not shown as a field error; any non-empty result aborts the
      // whole operation with MECL000050001 and code "9003".
      if (result != string.Empty) throw new AppAbortException(MessageManager.MECL000050001, "9003");

      // G1.口座番号：必須チェック
      result = BusinessManager.CheckRequiredInput
        (Entity.AccountNumber, menssageAccountNumber);
      // G1.口座番号：桁数(7桁)チェック
      if (string.IsNullOrEmpty(result))
      {
        // The checks run in sequence: required, then the 7-digit count on the padded value, then
        // half-width digits. Only the first failing check's message is kept, and on failure the
        // raw input is put back in place of the padded one.
        result = BusinessManager.CheckNumberOfDigits
          (Entity.AccountNumber, ACCOUNT_NUMBER_LENGTH, menssageAccountNumber);
        // G1.口座番号：半角数字かどうかチェック
        if (string.IsNullOrEmpty(result))
          result = BusinessManager.CheckHalfWidthNumbers(Entity.AccountNumber, menssageAccountNumber);
      }
      // チェック結果なしの場合
      if (string.IsNullOrEmpty(result))
      {
        //エラーメッセージを空文字にして
        Entity.AccountNumberErrorMessage = string.Empty;
        //G1.項目エラーあり（口座番号）を不可視化する
        Entity.AccountNumberErrorMessageIsVisiable = false;
      }
      //チェック結果ありの場合
      else
      {
        //結果をG1.口座番号に設定して
        Entity.AccountNumberErrorMessage = result;
        //G1.項目エラーあり（口座番号）を可視化する
        Entity.AccountNumberErrorMessageIsVisiable = true;
        //元データを入れておく
        Entity.AccountNumber = AccountNumberBefore;
      }

      // G1.口座名(姓)：必須チェック
      result = BusinessManager.CheckRequiredInput
        (Entity.AccountLastName, menssageAccountLastName);
      // G1.口座名(姓)：桁数(1～30桁)内で、不正文字列(自機能文字列一致チェック)がないかどうかチェック 
      if (string.IsNullOrEmpty(result))
      {
        // Last name: required, then 1 to 30 characters, then CheckAccountHolder. Its value is
        // never changed, so there is nothing to restore.
        result = BusinessManager.CheckNumberOfDigits
          (Entity.AccountLastName, MIN_ACCOUNT_NAME_LENGTH, MAX_ACCOUNT_NAME_LENGTH, menssageAccountLastName);
        if (string.IsNullOrEmpty(result))
          result = BusinessManager.CheckAccountHolder(Entity.AccountLastName, menssageAccountLastName);
      }
      // チェック結果なしの場合
      if (string.IsNullOrEmpty(result))
      {
        //エラーメッセージを空文字にして
        Entity.AccountLastNameErrorMessage = string.Empty;
        //G1.項目エラーあり（口座名(姓)）を不可視化する
        Entity.AccountLastNameErrorMessageIsVisiable = false;
      }
      //チェック結果ありの場合
      else
      {
        //結果をG1.口座名(姓)に設定して
        Entity.AccountLastNameErrorMessage = result;
        //G1.項目エラーあり（口座名(姓)）を可視化する
        Entity.AccountLastNameErrorMessageIsVisiable = true;
      }

      // G1.口座名(名)：必須チェック
      result = BusinessManager.CheckRequiredInput
        (Entity.AccountFirstName, menssageAccountFirstName);
      // G1.口座名(名)：桁数(1～30桁)内で、不正文字列(自機能文字列一致チェック)がないかどうかチェック 
      if (string.IsNullOrEmpty(result))
      {
        // The first name is checked even when earlier fields failed, so all three field errors can
        // be shown at once; the return value is true if any error message is non-empty.
        result = BusinessManager.CheckNumberOfDigits
          (Entity.AccountFirstName, MIN_ACCOUNT_NAME_LENGTH, MAX_ACCOUNT_NAME_LENGTH, menssageAccountFirstName);
        if (string.IsNullOrEmpty(result))
          result = BusinessManager.CheckAccountHolder(Entity.AccountFirstName, menssageAccountFirstName);
      }
      // チェック結果なしの場合
      if (string.IsNullOrEmpty(result))
      {
        //エラーメッセージを空文字にして
        Entity.AccountFirstNameErrorMessage = string.Empty;
        //G1.項目エラーあり（口座名(名)）を不可視化する
        Entity.AccountFirstNameErrorMessageIsVisiable = false;
      }
      //チェック結果ありの場合
      else
      {
        //結果をG1.口座名(名)に設定して
        Entity.AccountFirstNameErrorMessage = result;
        //G1.項目エラーあり（口座名(名)）を可視化する
        Entity.AccountFirstNameErrorMessageIsVisiable = true;
      }

      //各項目に「項目エラー内容」があったらエラーとする
      return (!string.IsNullOrEmpty(Entity.AccountNumberErrorMessage) || //口座番号
              !string.IsNullOrEmpty(Entity.AccountLastNameErrorMessage) || //口座名(姓)
              !string.IsNullOrEmpty(Entity.AccountFirstNameErrorMessage));  //口座名(名)
    }
  }
}
