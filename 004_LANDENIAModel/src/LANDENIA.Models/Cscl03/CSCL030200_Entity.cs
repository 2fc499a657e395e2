/*
 * Holds bindable display state for a commuter-pass result screen: station and via texts,
 * expiration texts, amount, visibility flags, credit-card details and payment parameters. Most
 * properties write through the inherited SetProperty, passing their backing field by ref.
 * BusinessKbn, PassType, ContinuedPassFlag, CreditCardValidType and TerminalOs are plain
 * auto-properties that bypass SetProperty.
 */
namespace LANDENIA.Models.Cscl03;

using LANDENIA.Models.DataModel.DataClass;

/// <summary>
/// The empty primary-constructor list only declares a parameterless constructor, and every field
/// starts from its default or its initializer.
/// </summary>
public class Cscl030200Entity() : BindableBase
{
	/// <summary>
	/// Fields in this block have no initializer, so the bools start false, the int starts at 0 and
	/// the strings and _applePayParams start null. The string fields declared next to their
	/// properties further down start as string.Empty, so the two groups differ when unset.
	/// </summary>
	private bool _continuationImageIsVisiable;   // 継続されるパスイラストが表示かどうか
	private bool _commuterPassLabelIsVisiable;   // 通学定期ラベルが表示かどうか
	private bool _schoolCommuterPassLabelIsVisiable;     // 通学定期（学割）ラベルが表示かどうか
	private bool _schoolCommuterPassImageIsVisiable;     // 通学定期（学割）学校種別アイコンが表示かどうか
	private string _departureStation1Text;    // 始点表示文言
	private string _arrivalStation1Text;      // 終点表示文言
	private bool _section2IsVisiable;          // 区間２が表示かどうか
	private string _departureStation2Text;    // 始点表示文言
	private string _arrivalStation2Text;      // 終点表示文言
	private string _expirationDate1Text;      // 有効期限表示文言（1行目）
	private string _expirationDate2Text;      // 有効期限表示文言（2行目）
	private string _expirationDate4Text;        // 有効期限表示文言
	/// <summary>
	/// Holds an integer amount in yen rather than formatted text.
	/// </summary>
	private int _purchaseAmount;    // 総額表示文言（通貨：JPY）
	private bool _viaLableIsVisiable;    // 経由ラベルが表示かどうか
	private string _viaText;    // 経由表示文言
	private bool _viaTextIsVisiable;    // 経由表示文言が表示かどうか
	private TicketImageType _landeniaFaceImageType;    // ICOCA顔イラストのイメージタイプ
	private bool _paymentCreditCardIsVisiable;          // クレジットカード情報が表示かどうかを表示
	private bool _unregisteredCreditCardIsVisiable;          // 未登録クレジット案内が表示かどうか
	private ApplePayParamsEntity _applePayParams;        // ApplePayオブジェクト

	#region 購入/更新結果画面

	// バーコードリーダ起動時の説明文
	private string _guidance1Text = string.Empty;
	/// <summary>
	/// Each setter hands its field to SetProperty by ref and lets the base class do the assignment.
	/// A new property that sets the field directly would skip whatever SetProperty does.
	/// </summary>
	public bool ContinuationImageIsVisiable  // 継続されるパスイラストが表示かどうか
	{
		get => _continuationImageIsVisiable;
		set => SetProperty(ref _continuationImageIsVisiable, value);
	}
	public bool CommuterPassLabelIsVisiable  // 通学定期ラベルが表示かどうか
	{
		get => _commuterPassLabelIsVisiable;
		set => SetProperty(ref _commuterPassLabelIsVisiable, value);
	}

	public bool SchoolCommuterPassLabelIsVisiable      // 通学定期（学割）ラベルが表示かどうか
	{
		get => _schoolCommuterPassLabelIsVisiable;
		set => SetProperty(ref _schoolCommuterPassLabelIsVisiable, value);
	}
	public bool SchoolCommuterPassImageIsVisiable      // 通学定期（学割）学校種別アイコンが表示かどうか
	{
		get => _schoolCommuterPassImageIsVisiable;
		set => SetProperty(ref _schoolCommuterPassImageIsVisiable, value);
	}
	public string DepartureStation1Text     // 始点表示文言
	{
		get => _departureStation1Text;
		set => SetProperty(ref _departureStation1Text, value);
	}
	public string ArrivalStation1Text       // 終点表示文言
	{
		get => _arrivalStation1Text;
		set => SetProperty(ref _arrivalStation1Text, value);
	}
	public bool Section2IsVisiable     // 区間２が表示かどうか
	{
		get => _section2IsVisiable;
		set => SetProperty(ref _section2IsVisiable, value);
	}
	public string DepartureStation2Text     // 始点表示文言
	{
		get => _departureStation2Text;
		set => SetProperty(ref _departureStation2Text, value);
	}
	public string ArrivalStation2Text       // 終点表示文言
	{
		get => _arrivalStation2Text;
		set => SetProperty(ref _arrivalStation2Text, value);
	}
	public string ExpirationDate1Text       // 有効期限表示文言（1行目）
	{
		get => _expirationDate1Text;
		set => SetProperty(ref _expirationDate1Text, value);
	}
	public string ExpirationDate2Text       // 有効期限表示文言（2行目）
	{
		get => _expirationDate2Text;
		set => SetProperty(ref _expirationDate2Text, value);
	}
	public string ExpirationDate4Text       // 有効期限表示文言
	{
		get => _expirationDate4Text;
		set => SetProperty(ref _expirationDate4Text, value);
	}
	public int PurchaseAmount        // 総額表示文言（通貨：JPY）
	{
		get => _purchaseAmount;
		set => SetProperty(ref _purchaseAmount, value);
	}
	public bool ViaLableIsVisiable     // 経由ラベルが表示かどうか
	{
		get => _viaLableIsVisiable;
		set => SetProperty(ref _viaLableIsVisiable, value);
	}
	public string ViaText       // 経由表示文言
	{
		get => _viaText;
		set => SetProperty(ref _viaText, value);
	}
	public bool ViaTextIsVisiable      // 経由表示文言が表示かどうか
	{
		get => _viaTextIsVisiable;
		set => SetProperty(ref _viaTextIsVisiable, value);
	}
	public TicketImageType LandeniaFaceImageType        // ICOCA顔イラストのイメージタイプ
	{
		get => _landeniaFaceImageType;
		set => SetProperty(ref _landeniaFaceImageType, value);
	}
	public string Guidance1Text     // バーコードリーダ起動時の説明文
	{
		get => _guidance1Text;
		set => SetProperty(ref _guidance1Text, value);
	}

	// バーコードリーダ使用時の説明文
	private string _guidance5Text = string.Empty;
	public string Guidance5Text     // バーコードリーダ使用時の説明文
	{
		get => _guidance5Text;
		set => SetProperty(ref _guidance5Text, value);
	}
	public bool PaymentCreditCardIsVisiable          // クレジットカード情報が表示かどうか
	{
		get => _paymentCreditCardIsVisiable;
		set => SetProperty(ref _paymentCreditCardIsVisiable, value);
	}
	// クレジットカードブランドイメージ
	private string _creditCardBrandImage = string.Empty;
	public string CreditCardBrandImage       // クレジットカードブランドイメージ
	{
		get => _creditCardBrandImage;
		set => SetProperty(ref _creditCardBrandImage, value);
	}

	// クレジットカード番号
	private string _creditCardNumber = string.Empty;
	public string CreditCardNumber       // クレジットカード番号
	{
		get => _creditCardNumber;
		set => SetProperty(ref _creditCardNumber, value);
	}
	public bool UnregisteredCreditCardIsVisiable     // 未登録クレジット案内
	{
		get => _unregisteredCreditCardIsVisiable;
		set => SetProperty(ref _unregisteredCreditCardIsVisiable, value);
	}
	public ApplePayParamsEntity ApplePayParams       // ApplePayオブジェクト
	{
		get => _applePayParams;
		set => SetProperty(ref _applePayParams, value);
	}
	// 二次元コード読取りボタン使用時の説明文
	private string _guidance4Text = string.Empty;

	/// <summary>
	/// The property appears before its backing field. Member order does not matter in C#, and
	/// _guidance4IsVisiable still starts false.
	/// </summary>
	public bool Guidance4IsVisiable { get => _guidance4IsVisiable; set => SetProperty(ref _guidance4IsVisiable, value); }
	private bool _guidance4IsVisiable;
	public string CreditCardExpireDate     // クレジットカード有効期限
	{
		get => _creditCardExpireDate;
		set => SetProperty(ref _creditCardExpireDate, value);
	}
	private string _creditCardExpireDate = string.Empty;

	/// <summary>
	/// BusinessKbn
	/// </summary>
	public BusinessKbn BusinessKbn
	{
		// Assignments here skip SetProperty, so unlike the properties above they run no base-class
		// setter logic.
		get; set;
	}

	/// <summary>
	/// PassType
	/// </summary>
	public int PassType
	{
		// A raw int with no range check in this class.
		get; set;
	}
	public string Guidance4Text        // 二次元コード使用時の説明文
	{
		get => _guidance4Text;
		set => SetProperty(ref _guidance4Text, value);
	}

	#endregion


	/// <summary>
	/// ContinuedPassFlag
	/// </summary>
	public bool ContinuedPassFlag
	{
		// Plain auto-property that defaults to false and also bypasses SetProperty.
		get; set;
	}

	/// <summary>
	/// AvailableCreditCardCode
	/// </summary>
	public AvailableCreditCardCode CreditCardValidType
	{
		// Starts at the enum's default value until assigned, and is not routed through
		// SetProperty.
		get; set;
	}

	/// <summary>
	/// OSバージョン
	/// </summary>
	public string? TerminalOs { get; set; }
}
