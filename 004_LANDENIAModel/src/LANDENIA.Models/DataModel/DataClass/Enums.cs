/*
 * Defines the enumerations shared by the screen models and session data: business kinds, list and
 * screen link codes, card and credit states, error and startup kinds, and account and refund
 * kinds. Many members are aliases that reuse another member's value. Such names compare equal with
 * ==, cannot appear as separate case labels in one switch, and ToString on the shared value may
 * give either name. Several enums have no member at 0, or give their "none" meaning a nonzero
 * value; this matters because an unassigned field holds 0.
 */
namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// 業務区分
    /// </summary>
    public enum BusinessKbn
    {
        /// <summary>
        /// Values are not contiguous. Most kinds sit at 100 and above, while some use low numbers:
        /// 6, 9, 13, 22 to 24, 30, 34, 36, 37 and 40.
        /// </summary>
        None = 0,
        AccountSuccession = 100,
        AddIssue = 101,
        BiometricSetting = 106,
        BusinessKbn06 = 6,
        BusinessKbn09 = 9,
        BusinessKbn40 = 40,
        CardNameSetting = 109,
        ChangeOrCancellationProcess = 114,
        ChgCardName = 115,
        ChgCrd = 116,
        CommuterPassContinuePurchace = 119,
        CommuterPassHistoryPurchace = 120,
        CommuterPassReissue = 123,
        CreditCardSetting = 126,
        /// <summary>
        /// LOST_COMMUTER_PASS_RENEWAL and _30 are both 30, and CommuterPassSectionChange aliases
        /// _30, so all three names are one value. SECTION_CHANGE_NON_COMMUTER_PASS, _34 and
        /// ReservedCommuterPassSectionChange likewise share 34.
        /// </summary>
        LOST_COMMUTER_PASS_RENEWAL = 30,
        Landenia5 = 144,
        LisenceInfo = 145,
        MenuCommuterPass = 150,
        MenuLANDENIAList = 151,
        MenuLANDENIAManage = 152,
        MenuMemberManage = 153,
        MenuUploadedICCard = 154,
        MerchandiseNewIssue = 155,
        MobileLandeniaUpgrade = 13,
        ModOrder = 158,
        ModelChangeAndReissue = 159,
        ModelChangeAndReissueLogin = 160,
        NewCommuterPassPurchace = 163,
        NewIssue = 164,
        PersonalNotice = 169,
        PublicNotice = 172,
        PublicNoticePush = 173,
        PurchaceCanceled = 174,
        Refund = 178,
        RegistrationCompleted = 180,
        Renew = 181,
        ReservedNewCommuterPassPurchace = 185,
        SECTION_CHANGE_NON_COMMUTER_PASS = 34,
        STUDENT_NEW = 187,
        SchoolCommuterPassContinuePurchace = 190,
        SchoolCommuterPassHistoryPurchace = 191,
        ServiceInfoSetting = 192,
        SfCharge = 193,
        SfHistory = 194,
        TicketTypeIndefiniteHistoryPurchace = 196,
        USE_GUIDE = 198,
        UnreceivedPoint = 199,
        UpdatesChargeReceipt = 200,
        UserRegist = 202,
        /// <summary>
        /// These numeric-named members give the aliases below a value to point at. For example,
        /// CardRefund = _22 and RefundById = CardRefund, so RefundById is 22.
        /// </summary>
        _22 = 22,
        _23 = 23,
        _24 = 24,
        _30 = 30,
        _34 = 34,
        _36 = 36,
        _37 = 37,
        /// <summary>
        /// From here to the end, every member reuses an earlier value instead of adding a new one.
        /// Chains resolve to the first number, as in SalesOfCommuterPassUpdate_010000 =
        /// CommuterPassSectionChange = _30 = 30.
        /// </summary>
        MemberIdShareSettings = MenuMemberManage,
        LANDENIARemittanceReception = AddIssue,
        LANDENIAReIssue = AddIssue,
        CardAdd = AddIssue,
        LANDENIANewIssue = NewIssue,
        MobileLandeniaInquiry = NewIssue,
        CardReissue = NewIssue,
        MobileLANDENIANewIssue = NewIssue,
        DetailOfLandeniaCard = MenuLANDENIAManage,
        PersonalInfoSettings = PersonalNotice,
        InformationList = PublicNotice,
        InformationMessageDetail = PublicNoticePush,
        CommuterPass = MenuCommuterPass,
        Commute = MenuCommuterPass,
        NightContinuedPurchase = MenuCommuterPass,
        MITEIKI_KONYU_GAMEN = MenuCommuterPass,
        CommuterPassIssue = MenuCommuterPass,
        /// <summary>
        /// PointCharge and LANDENIAPointCharge both resolve to 6, whereas UnreceivedPoint is 199.
        /// </summary>
        PointCharge = BusinessKbn06,
        LANDENIAPointCharge = BusinessKbn06,
        SF_NYUKIN = UnreceivedPoint,
        Edit = CardNameSetting,
        CARD_AND_PASS_INFO_NFC_TO_SERVER = UserRegist,
        MOBILE_LANDENIA_USAGE_RECEIVED_AND_BORNED_OR_REGISTERED = ModelChangeAndReissueLogin,
        Nsmb = ModelChangeAndReissueLogin,
        UserUpgrade = MobileLandeniaUpgrade,
        Cscl_02_14 = BiometricSetting,
        Cscl_02_18 = AccountSuccession,
        Cscl_02_19 = LisenceInfo,
        Cscl_01_23 = MenuUploadedICCard,
        ModelChangeProcedureUnreceivedGuidance = ModelChangeAndReissue,
        /// <summary>
        /// CardRefund, NoFeesRefund and UploadedCardRefund are 22, 23 and 24, and the following
        /// refund names alias those three.
        /// </summary>
        CardRefund = _22,
        NoFeesRefund = _23,
        UploadedCardRefund = _24,
        RefundById = CardRefund,
        KaisuTushoKaishiJudgeRefund = CardRefund,
        機器保持在高照会 = CardRefund,
        PostpaymentCorrect = NoFeesRefund,
        KaisuTushoKaishiDoubleJudgeRefund = NoFeesRefund,
        機器保持CSV作成 = NoFeesRefund,
        TAISHUTSUGAKU_SEISAN = NoFeesRefund,
        ManageAccountBalanceRefundProcedure = UploadedCardRefund,
        CommuterPassRefund = _36,
        ReservedCommuterPassRefund = _37,
        ReservationRefund = ReservedCommuterPassRefund,
        CsApplyPurchaseConfirm = NewCommuterPassPurchace,
        NORMAL_NEW = NewCommuterPassPurchace,
        ReDelivery_CancelRegistration = CommuterPassReissue,
        CommuterPassSectionChange = _30,
        ApplyChangeSectionConfirm = CommuterPassSectionChange,
        REISSUE_CREDIT = CommuterPassSectionChange,
        SalesOfCommuterPassUpdate_010000 = CommuterPassSectionChange,
        Application = CommuterPassSectionChange,
        CashChange = CommuterPassSectionChange,
        ReservedCommuterPassSectionChange = _34,
        ApplyChangeSectionNoPayGuide = ReservedCommuterPassSectionChange,
        SalesOfCommuterPassUpdate_020000 = ReservedCommuterPassSectionChange,
        通学定期券再購入_予約内容変更 = ReservedCommuterPassSectionChange,
        Change = ReservedCommuterPassSectionChange,
        Correction = ReservedCommuterPassSectionChange,
        ApplyNewNoPayGuide = ReservedNewCommuterPassPurchace,
        通学定期券購入 = ReservedNewCommuterPassPurchace,
        CsApplyContinuingPurchaseConfirm = CommuterPassContinuePurchace,
        定期券支払区間延長_利用開始日後 = CommuterPassContinuePurchace,
        CsApplyContinuingPurchaseNoPayConfirm = SchoolCommuterPassContinuePurchace,
        通学定期券支払区間延長_利用開始日後 = SchoolCommuterPassContinuePurchace,
        PurchaseHistory = TicketTypeIndefiniteHistoryPurchace,
        定期券支払_券種判定前 = TicketTypeIndefiniteHistoryPurchace,
        定期券支払_利用開始日前 = CommuterPassHistoryPurchace,
        通学定期券支払_利用開始日前 = SchoolCommuterPassHistoryPurchace,
        SFCharge = SfCharge,
        SFHistory = SfHistory,
        UROAfterRegist5YearsApply = CreditCardSetting,
    }

    /// <summary>
    /// ICカード一覧連携コード
    /// </summary>
    public enum LandeniaListCode
    {
        /// <summary>
        /// Default is 0 and None is 1, so an unassigned field reads as Default, not None. The other
        /// members run without gaps up to 32.
        /// </summary>
        Default = 0,
        None = 1,
        AfterProcess = 2,
        BTYPE_Y = 3,
        Back = 4,
        COMMUTER_REFUND_UNDER_PROCCESSING = 5,
        Completion = 6,
        Cscl0201Normal = 7,
        CscoSuccess = 8,
        EDIT_CONFIRMATION = 9,
        Finance = 10,
        HUKKI_KANNRYO_MESSAGE = 11,
        ICList = 12,
        INTERRUPTED_CPISSUE = 13,
        LandeniaListCode00 = 14,
        LandeniaListCode01 = 15,
        MenuToInformation = 16,
        ModLandeniaChange = 17,
        Normal = 18,
        NormalOperation = 19,
        ReGetDeviceListInfo = 20,
        Reissue = 21,
        SalesOfCommuterPassUpdate = 22,
        Startup = 23,
        StartupNotAvailable = 24,
        Success = 25,
        TopkMenuReturn = 26,
        Unknown = 27,
        VStudentCardSCApprove = 28,
        _0 = 29,
        払戻し完了後に遷移 = 30,
        正常終了 = 31,
        異常終了 = 32,
        /// <summary>
        /// NONE and NORMAL are only other names for None (1) and Normal (18), not extra codes.
        /// </summary>
        NONE = None,
        NORMAL = Normal,
    }

    /// <summary>
    /// 画面連携コード
    /// </summary>
    public enum ViewsListCode
    {
        /// <summary>
        /// Values skip 2, 4 and 8, so casting those integers gives a value with no name.
        /// </summary>
        Default = 0,
        Call = 1,
        Completion = 3,
        Interruption = 5,
        ListCode1 = 6,
        Normal = 7,
        ViewsListCode00 = 9,
        ViewsListCode01 = 10,
        WebViewFinish = 11,
        /// <summary>
        /// All three names equal WebViewFinish, 11.
        /// </summary>
        ChangeCardName = WebViewFinish,
        DataConversionCompleted = WebViewFinish,
        Tickets = WebViewFinish,
    }

    /// <summary>
    /// クレジットカード利用可否コード
    /// </summary>
    public enum AvailableCreditCardCode
    {
        /// <summary>
        /// None is 0, which is also what NoCreditCardInformation and Unregistered resolve to, so an
        /// unset code reads as no card information.
        /// </summary>
        None = 0,
        Available = 1,
        SoonExiredCard = 2,
        ExiredCard = 3,
        NOT_SUPPORT_CRSTOF = 4,
        NotMatch = 5,
        Parent = 6,
        SchoolPass = 7,
        /// <summary>
        /// The aliases group by value. After, NearExpiration and VALID_CREDIT_CARD_A are 2.
        /// Expired, ExpiredCard and INVALID_CREDIT_CARD are 3. NotEntered, Registered and
        /// VALID_CREDIT_CARD_B are 1.
        /// </summary>
        After = SoonExiredCard,
        Expired = ExiredCard,
        ExpiredCard = ExiredCard,
        INVALID_CREDIT_CARD = ExiredCard,
        NearExpiration = SoonExiredCard,
        NoCreditCardInformation = None,
        NotEntered = Available,
        Registered = Available,
        Unregistered = None,
        VALID_CREDIT_CARD_A = SoonExiredCard,
        VALID_CREDIT_CARD_B = Available,
    }

    /// <summary>
    /// 利用可能ICカードコード
    /// </summary>
    public enum AvailableICCardCode
    {
        /// <summary>
        /// Value 3 is unused, and ExistsAvailableIC is just ActiveCardExist (1).
        /// </summary>
        NoneData = 0,
        ActiveCardExist = 1,
        ActiveCardExistNoAgreed = 2,
        ExistsAvailableICMultiple = 4,
        InProcess = 5,
        NoneActiveCard = 6,
        NoneActiveCardQuit = 7,
        ExistsAvailableIC = ActiveCardExist,
    }

    /// <summary>
    /// ICカード一覧表示カードコード
    /// </summary>
    public enum LANDENIADispCardCode
    {
        /// <summary>
        /// Consecutive from 0, so an unassigned value reads as IndexAddedCard.
        /// </summary>
        IndexAddedCard = 0,
        IndexFirstCard = 1,
        IndexInterruptedCard = 2,
        IndexProcessedCard = 3,
        IndexSelectedCard = 4,
        IndexTappedCard = 5,
    }

    /// <summary>
    /// ICカード一覧取得コード
    /// </summary>
    public enum ICCardListAcquisitionCode
    {
        /// <summary>
        /// An unassigned value reads as AcquireCards.
        /// </summary>
        AcquireCards = 0,
        ICRegister = 1,
        MembershopTopics = 2,
        UnAcquireCards = 3,
    }

    /// <summary>
    /// クレジットカード登録情報
    /// </summary>
    public enum CreditCardRegistInfomation
    {
        None = 0,
        Deversion = 1,
        NewRegist = 2,
    }

    /// <summary>
    /// 券面画像種別
    /// </summary>
    public enum TicketImageType
    {
        /// <summary>
        /// Hide is 0, so an unassigned image type reads as Hide. The members continue to 16 with no
        /// gaps.
        /// </summary>
        Hide = 0,
        BUY_COMMUTERPASS_USAGE = 1,
        BUY_TWO_ZONES_COMMUTERPASS_USAGE = 2,
        CommuterPass = 3,
        NormalImgChange = 4,
        SpecificSectionImgChange = 5,
        StudentPass = 6,
        TYPE_D = 7,
        TYPE_E = 8,
        Tokkyu = 9,
        education = 10,
        クレカ = 11,
        学生 = 12,
        決められた２箇所を通過しないと落下しない定期券 = 13,
        片道１０km通過で落下する定期券 = 14,
        片道１０km通過で落下する定期運賃区間 = 15,
        通勤 = 16,
    }

    /// <summary>
    /// 券種
    /// </summary>
    public enum TicketType
    {
        /// <summary>
        /// None at 0 is what an unassigned ticket type reads as.
        /// </summary>
        None = 0,
        Affiliate = 1,
        Charged = 2,
        LANDENIA = 3,
        Other = 4,
        TermPass = 5,
        Uncharged = 6,
        UnregisterdRegisterd = 7,
    }

    /// <summary>
    /// 定期券有効期限コード
    /// </summary>
    public enum CommuterPassExirationCode
    {
        /// <summary>
        /// The zero member なし is what an unassigned expiration code reads as.
        /// </summary>
        なし = 0,
        有効 = 1,
        有効初期 = 2,
        期限切れ = 3,
        通常 = 4,
    }

    /// <summary>
    /// アプリエラー種別
    /// </summary>
    public enum AppErrorType
    {
        /// <summary>
        /// No member is 0, so the default value has no name. Values 1, 7 and 8 are also unused.
        /// </summary>
        FirstStart = 2,
        GoogleAccountUpdate = 3,
        MasterUpdate = 4,
        NeedBus = 5,
        Normal = 6,
        Update = 9,
        Update2 = 10,
        /// <summary>
        /// AppAbort and Reboot are both Normal (6), BusinessAbort is NeedBus (5), and
        /// RequiredAppVersion is Update2 (10). Once stored, these names cannot be told apart.
        /// </summary>
        AppAbort = Normal,
        Reboot = Normal,
        BusinessAbort = NeedBus,
        RequiredAppVersion = Update2,
    }

    /// <summary>
    /// アプリ起動区分
    /// </summary>
    public enum AppStartupKbn
    {
        /// <summary>
        /// Starts at 0 with MailLaunch, so an unassigned startup kind reads as MailLaunch rather
        /// than Normal (2).
        /// </summary>
        MailLaunch = 0,
        MitSdkLinkStartUp = 1,
        Normal = 2,
        OSLinkStartUp = 3,
        Restart = 4,
        TimeOut = 5,
    }

    /// <summary>
    /// 案内対象区分
    /// </summary>
    public enum GuideTargetKbn
    {
        /// <summary>
        /// An unassigned target reads as MIHARIMAE_SERVICE.
        /// </summary>
        MIHARIMAE_SERVICE = 0,
        WELCOME_SERVICE = 1,
        APP_SETTINGS = 2,
    }

    /// <summary>
    /// 口座種別
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Only 1 and 2 are used, each under several names, and 0 has none. Enum.GetName on 1 may
        /// return any of ORDINARY_SAVINGS_ACCOUNT, Sogo, Type_Ordinary or _1.
        /// </summary>
        CURRENT_ACCOUNT = 2,
        Founnal = 2,
        ORDINARY_SAVINGS_ACCOUNT = 1,
        Sogo = 1,
        Type_Ordinary = 1,
        _1 = 1,
        _2 = 2,
    }

    /// <summary>
    /// 定期券払戻先区分
    /// </summary>
    public enum PassRefundDestinationKbn
    {
        /// <summary>
        /// None is 3, not 0. An unassigned value reads as ApplePay, so a missing choice is not the
        /// same as None.
        /// </summary>
        ApplePay = 0,
        BankAccount = 1,
        CreditCard = 2,
        None = 3,
    }

    /// <summary>
    /// 遷移先画面番号
    /// </summary>
    public enum ToViewNumber
    {
        /// <summary>
        /// ToView5 is 0 and ToView6 is 1; the number in the name is not the value.
        /// </summary>
        ToView5 = 0,
        ToView6 = 1,
    }

    /// <summary>
    /// おサイフケータイ（GP）対応端末判定
    /// </summary>
    public enum IsFeliCaSupported
    {
        /// <summary>未判定</summary>
        Unknown = 0,
        /// <summary>対応</summary>
        Supported = 1,
        /// <summary>非対応</summary>
        NotSupported = 2,
    }
}
