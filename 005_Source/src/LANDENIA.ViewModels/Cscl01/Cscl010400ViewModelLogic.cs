/*
 * Fills Entity from session and master data, decides which credit card button is visible, and
 * validates the typed charge amount. On arrival ItemTransferToView runs before UpdateViewToView.
 * ValidateInputForCharge runs at the start of both payment commands and checks the amount against
 * the limits ItemTransferToView copied into Entity.
 */
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.ViewModels.Cscl01
{
  public partial class Cscl010400ViewModel
  {
    /// <summary>
    /// 対象画面項目を画面クラスにセットする
    /// </summary>
    /// <param name="appInfo">アプリ情報</param>
    /// <param name="bizSessionInfo">ビジネス情報</param>
    private void ItemTransferToView(AppInfo appInfo, BizSessionInfo bizSessionInfo)
    {
      // Entityを初期化
      Entity.NameText = bizSessionInfo.NewIssue.CardName;  // カード名
      // Default used when no fitting previous amount exists.
      Entity.ChargeAmount = "0";  // チャージ額
      // The last charged amount is offered only if it is at least MinAmount, at most MaxAmount,
      // and a whole multiple of UnitAmount. Example: with min 1000, max 20000 and unit 1000, a
      // previous 3000 is shown, while 2500 leaves "0" because 2500 % 1000 = 500. PreChargeAmount
      // must parse as an int, or int.Parse throws.
      if (int.Parse(BusinessManager.AppMasterInfo.PreChargeAmount) >= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MinAmount && int.Parse(BusinessManager.AppMasterInfo.PreChargeAmount) <= appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MaxAmount && int.Parse(BusinessManager.AppMasterInfo.PreChargeAmount) % appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.UnitAmount == 0)
      {
        Entity.ChargeAmount = BusinessManager.AppMasterInfo.PreChargeAmount;  // チャージ額
      }

      // Button values come from the same master fields that ExecCmdChargeAmountButtonClick reads,
      // so a tapped amount finds its button.
      Entity.ChargeAmountButton1 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount1; // チャージ額1
      Entity.ChargeAmountButton2 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount2; // チャージ額2
      Entity.ChargeAmountButton3 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount3; // チャージ額3
      Entity.ChargeAmountButton4 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount4; // チャージ額4
      Entity.ChargeAmountButton5 = BusinessManager.AppMasterInfo.ChargeAmountButton.ChargeAmount5; // チャージ額5
      // The same three limits are copied again into UnitAmount, MinAmount and MaxAmount below.
      // Validation uses ChargeMinAmount and ChargeMaxAmount for the range but UnitAmount for the
      // unit check, so both sets must stay equal.
      Entity.ChargeUnitAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.UnitAmount;  // チャージ単位額
      Entity.ChargeMinAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MinAmount;  // チャージ最低額
      Entity.ChargeMaxAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MaxAmount;  // チャージ最大額
      // Guidance shows unit, minimum and maximum with thousands separators, e.g. 1000 as 1,000.
      Entity.Guidance1Text = BusinessManager.GetMessage("MICL000000018", $"{Entity.ChargeUnitAmount:#,0}", $"{Entity.ChargeMinAmount:#,0}", $"{Entity.ChargeMaxAmount:#,0}"); // チャージ額入力ガイダンス
      // Any registration state other than None counts as registered. When unregistered, the brand
      // image and card number keep whatever values they had.
      if (bizSessionInfo.NewIssue.CreditCardRegistInfomation != CreditCardRegistInfomation.None)
      {
        // クレジットカード登録済の場合
        Entity.IsCreditCardRegisterd = true;
        // The brand image name is derived from the card type with the _Type1 suffix.
        Entity.CreditCardBrandImage = BusinessManager.GetCreditCardImageName(bizSessionInfo.NewIssue.CreditCardType, "_Type1"); // カードブランド画像
        Entity.CreditCardNumber = bizSessionInfo.NewIssue.CreditCardNum;  // クレジットカード番号
      }
      else
      {
        // クレジットカード未登録の場合
        Entity.IsCreditCardRegisterd = false;
      }
      // SF ceiling read by the balance-limit step of ValidateInputForCharge.
      Entity.SfLimitValue = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue;  // SF上限額
      Entity.UnitAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.UnitAmount;  // 単位額
      Entity.MinAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MinAmount;  // 最低額
      Entity.MaxAmount = appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.MaxAmount;  // 最大額
    }

    /// <summary>
    /// 画面項目の活性非活性、ビジビリティを更新する
    /// </summary>
    private void UpdateViewToView()
    {
      // Exactly one of the two credit card buttons is visible, chosen by IsCreditCardRegisterd.
      if (Entity.IsCreditCardRegisterd)
      {
        Entity.SettlementCreditCardButtonIsVisible = true; // 「クレジットカードで支払う」活性フラグ
        Entity.RegisterCreditCardButtonIsVisible = false; // 「クレジットカードを登録する」活性フラグ
      }
      else
      {
        Entity.RegisterCreditCardButtonIsVisible = true; // 「クレジットカードを登録する」活性フラグ
        Entity.SettlementCreditCardButtonIsVisible = false; // 「クレジットカードで支払う」活性フラグ
      }
    }

    /// <summary>
    /// チャージ額入力エラーチェック
    /// </summary>
    /// <returns>バリデーションNG時はtrue</returns>
    private bool ValidateInputForCharge()
    {
      // Any earlier error is cleared before re-checking. The method returns true when the amount
      // is invalid and false when it passes.
      Entity.ChargeAmountErrorMessage = ""; //文言をクリア
      Entity.ChargeAmountErrorMessageIsVisible = false;
      bool validateResult;

      // キーラベル取得
      var keyLabel = BusinessManager.GetMessage("MICL000000433");

      //(1)未入力チェック
      var checkErrorMessage = BusinessManager.CheckRequiredInput(Entity.ChargeAmount, keyLabel);
      // Checks run in a fixed order, and each runs only when every earlier one returned an empty
      // message, so the first failure's message is the one shown.
      if (string.IsNullOrEmpty(checkErrorMessage))
      {
        //(2)半角数値チェック
        var inputVal = Entity.ChargeAmount.Replace(",", "");
        // The required check saw the raw text; this check and later ones get it without commas,
        // e.g. "12,000" becomes "12000".
        checkErrorMessage = BusinessManager.CheckHalfWidthNumbers(inputVal, keyLabel);
        if (string.IsNullOrEmpty(checkErrorMessage))
        {
          //(3)SF上限額チェック
          checkErrorMessage = BusinessManager.CheckSFBalanceUpperLimit(inputVal, (int)Entity.SfLimitValue, keyLabel);
          // The SF ceiling is checked before the range, so an amount that breaks both reports the
          // ceiling message.
          if (string.IsNullOrEmpty(checkErrorMessage))
          {
            //(4)数値範囲内かチェック
            checkErrorMessage = BusinessManager.CheckNumericRange(inputVal, (int)Entity.ChargeMinAmount, (int)Entity.ChargeMaxAmount, keyLabel);
            if (string.IsNullOrEmpty(checkErrorMessage))
            {
              // (5)単位額チェック
              checkErrorMessage = BusinessManager.CheckUnitAmount(inputVal, (int)Entity.UnitAmount, keyLabel);
            }
          }
        }
      }

      // チャージ額エラーメッセージ表示設定
      if (string.IsNullOrEmpty(checkErrorMessage))
      {
        // チェック結果がない場合-------------------------------
        // チャージ額エラーメッセージ
        Entity.ChargeAmountErrorMessageIsVisible = false; // エラーラベル表示制御
        Entity.ChargeAmountErrorMessage = string.Empty; // エラーラベルに表示するメッセージを指定、表示する
        // false means valid, and the payment command goes on.
        validateResult = false;
      }
      else
      {
        // チェック結果がエラーの場合---------------------------
        // チャージ額エラーメッセージ
        Entity.ChargeAmountErrorMessageIsVisible = true; // エラーラベル表示制御
        Entity.ChargeAmountErrorMessage = checkErrorMessage; // エラーラベルに表示するメッセージを指定、表示する
        // true means invalid; both payment commands stop without navigating.
        validateResult = true;
      }

      return validateResult;
    }
  }
}
