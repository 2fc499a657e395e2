/*
 * Maps each endpoint key to the three strings that WebApiUriResolver.ResolveRequestUri needs to
 * build a request path: a large category, a small category and an API name. DefaultTable is the
 * only place in this code that fills the values in. It returns a fresh table on each call, so a
 * caller that changes an entry changes only its own copy. Every key is the large category in upper
 * case, then the small category in upper case, then a two-digit number. Keys that share a category
 * pair produce the same path except for the final API name segment.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    /// <summary>
    /// Each property is an independent settable slot, and one left unassigned is null. A table not
    /// built by DefaultTable may therefore hold null entries, and code that reads an entry from
    /// such a table has to allow for that.
    /// </summary>
    internal class EndpointTable
    {

        /// <summary>
        /// The cm/sb group has five keys, numbered 01, 10, 12, 18 and 20. ResolveRequestUri
        /// receives only an item's strings and never the key, so the key numbers have no part in
        /// the path. For example, CMSB12 ends its path in /cm/sb/.../checkCreditCardInfoData.
        /// </summary>
        public EndpointTableItem CMSB01 { get; set; }
        public EndpointTableItem CMSB10 { get; set; }
        public EndpointTableItem CMSB12 { get; set; }
        public EndpointTableItem CMSB18 { get; set; }
        public EndpointTableItem CMSB20 { get; set; }
        /// <summary>
        /// IQCI01 and IQIR01 share the large category iq but have different small categories (ci
        /// and ir). Their paths therefore diverge at the second category segment, before the API
        /// name is reached.
        /// </summary>
        public EndpointTableItem IQCI01 { get; set; }
        public EndpointTableItem IQIR01 { get; set; }
        /// <summary>
        /// The ka large category covers KAEN through KASI, with the small categories en, lg, md, qt
        /// and si. Take KALG01 with a resolver built on AvailableSitePathes.Android and
        /// AvailablePlatformTypes.Android. Its path is
        /// /frna/ka/lg/02/{Seid}/{SdkVersion}/{OsVersion}/login, and that path is then resolved
        /// against BaseUrl.
        /// </summary>
        public EndpointTableItem KAEN01 { get; set; }
        public EndpointTableItem KAEN02 { get; set; }
        public EndpointTableItem KALG01 { get; set; }
        public EndpointTableItem KALG02 { get; set; }
        /// <summary>
        /// KAMD01 through KAMD06 run without gaps and all resolve under ka/md. Only the last
        /// segment tells them apart, for instance getUserInfoData for KAMD01 and upgradeUserInfo
        /// for KAMD06.
        /// </summary>
        public EndpointTableItem KAMD01 { get; set; }
        public EndpointTableItem KAMD02 { get; set; }
        public EndpointTableItem KAMD03 { get; set; }
        public EndpointTableItem KAMD04 { get; set; }
        public EndpointTableItem KAMD05 { get; set; }
        public EndpointTableItem KAMD06 { get; set; }
        /// <summary>
        /// KAQT01 to KAQT08 are the largest set under a single category pair: eight keys, all under
        /// ka/qt, each ending in a different API name.
        /// </summary>
        public EndpointTableItem KAQT01 { get; set; }
        public EndpointTableItem KAQT02 { get; set; }
        public EndpointTableItem KAQT03 { get; set; }
        public EndpointTableItem KAQT04 { get; set; }
        public EndpointTableItem KAQT05 { get; set; }
        public EndpointTableItem KAQT06 { get; set; }
        public EndpointTableItem KAQT07 { get; set; }
        public EndpointTableItem KAQT08 { get; set; }
        /// <summary>
        /// KASI01 is the only key under ka/si.
        /// </summary>
        public EndpointTableItem KASI01 { get; set; }
        /// <summary>
        /// The kh large category has one key under sf and eight under tk. The tk keys are numbered
        /// 01 to 04 and 06 to 09.
        /// </summary>
        public EndpointTableItem KHSF01 { get; set; }
        public EndpointTableItem KHTK01 { get; set; }
        public EndpointTableItem KHTK02 { get; set; }
        public EndpointTableItem KHTK03 { get; set; }
        public EndpointTableItem KHTK04 { get; set; }
        public EndpointTableItem KHTK06 { get; set; }
        public EndpointTableItem KHTK07 { get; set; }
        public EndpointTableItem KHTK08 { get; set; }
        public EndpointTableItem KHTK09 { get; set; }
        /// <summary>
        /// POCS and SPPR each hold two keys, under po/cs and sp/pr respectively. Within each pair
        /// only the API name differs, for example getPointChargeAmount and requestPointCharge.
        /// </summary>
        public EndpointTableItem POCS01 { get; set; }
        public EndpointTableItem POCS02 { get; set; }
        public EndpointTableItem SPPR01 { get; set; }
        public EndpointTableItem SPPR02 { get; set; }
        /// <summary>
        /// The va large category spans four small categories: mc (two keys), ri (one), sp (three)
        /// and ur (one). VASP01 to VASP03 all resolve under va/sp.
        /// </summary>
        public EndpointTableItem VAMC01 { get; set; }
        public EndpointTableItem VAMC02 { get; set; }
        public EndpointTableItem VARI01 { get; set; }
        public EndpointTableItem VASP01 { get; set; }
        public EndpointTableItem VASP02 { get; set; }
        public EndpointTableItem VASP03 { get; set; }
        public EndpointTableItem VAUR01 { get; set; }

        /// <summary>
        /// Builds the table with an object initializer in which every property gets its own new
        /// EndpointTableItem. No two keys share an item object, so editing one entry cannot affect
        /// another. Only LargeCategory, SmallCategory and ApiName are set, so CustomSitePath stays
        /// null. When that null is passed on as ResolveRequestUri's customSitePath, the resolver
        /// falls back to its own SitePath.
        /// </summary>
        public static EndpointTable DefaultTable()
        {
            // Worked example for KHTK03 with a resolver built on AvailableSitePathes.iOS and
            // AvailablePlatformTypes.iOS. Large category kh, small category tk and API name
            // requestPassPurchase give the path
            // /frni/kh/tk/05/{Seid}/{SdkVersion}/{OsVersion}/requestPassPurchase. That path is
            // then combined with BaseUrl.
            return new EndpointTable()
            {
                CMSB01 = new EndpointTableItem()
                {
                    LargeCategory = "cm",
                    SmallCategory = "sb",
                    ApiName = "requestRecoveryProcess"
                },
                CMSB10 = new EndpointTableItem()
                {
                    LargeCategory = "cm",
                    SmallCategory = "sb",
                    ApiName = "checkSSSResultProcess"
                },
                CMSB12 = new EndpointTableItem()
                {
                    LargeCategory = "cm",
                    SmallCategory = "sb",
                    ApiName = "checkCreditCardInfoData"
                },
                CMSB18 = new EndpointTableItem()
                {
                    LargeCategory = "cm",
                    SmallCategory = "sb",
                    ApiName = "updatePnsId"
                },
                CMSB20 = new EndpointTableItem()
                {
                    LargeCategory = "cm",
                    SmallCategory = "sb",
                    ApiName = "get3DSecureAuthenticationInfo"
                },
                IQCI01 = new EndpointTableItem()
                {
                    LargeCategory = "iq",
                    SmallCategory = "ci",
                    ApiName = "getSuicaCardInfo"
                },
                IQIR01 = new EndpointTableItem()
                {
                    LargeCategory = "iq",
                    SmallCategory = "ir",
                    ApiName = "getSuicaSfHistory"
                },
                KAEN01 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "en",
                    ApiName = "registUserInfoTempProcess"
                },
                KAEN02 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "en",
                    ApiName = "requestCardInitialization"
                },
                KALG01 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "lg",
                    ApiName = "login"
                },
                KALG02 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "lg",
                    ApiName = "getAccessToken"
                },
                KAMD01 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "getUserInfoData"
                },
                KAMD02 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "updateUserInfo"
                },
                KAMD03 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "registCreditCardInfo"
                },
                KAMD04 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "getConfirmCode"
                },
                KAMD05 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "checkConfirmCode"
                },
                KAMD06 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "md",
                    ApiName = "upgradeUserInfo"
                },
                KAQT01 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "checkQuitRefundUserStatus"
                },
                KAQT02 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "getQuitRefundInfo"
                },
                KAQT03 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "requestQuitRefundInfo"
                },
                KAQT04 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "getBankList"
                },
                KAQT05 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "getBranchList"
                },
                KAQT06 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "checkAccountInput"
                },
                KAQT07 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "getQuitRefundInfoUpload"
                },
                KAQT08 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "qt",
                    ApiName = "requestQuitRefundInfoUpload"
                },
                KASI01 = new EndpointTableItem()
                {
                    LargeCategory = "ka",
                    SmallCategory = "si",
                    ApiName = "requestServInfoChg"
                },
                KHSF01 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "sf",
                    ApiName = "requestSFCharge"
                },
                KHTK01 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "getPassMenuInfo"
                },
                KHTK02 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "getPurchaseRefundPassInfo"
                },
                KHTK03 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "requestPassPurchase"
                },
                KHTK04 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "getPassFareInfo"
                },
                KHTK06 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "requestPassRefund"
                },
                KHTK07 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "deletePassReservation"
                },
                KHTK08 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "requestPassToken"
                },
                KHTK09 = new EndpointTableItem()
                {
                    LargeCategory = "kh",
                    SmallCategory = "tk",
                    ApiName = "reserveSchoolPass"
                },
                POCS01 = new EndpointTableItem()
                {
                    LargeCategory = "po",
                    SmallCategory = "cs",
                    ApiName = "getPointChargeAmount"
                },
                POCS02 = new EndpointTableItem()
                {
                    LargeCategory = "po",
                    SmallCategory = "cs",
                    ApiName = "requestPointCharge"
                },
                SPPR01 = new EndpointTableItem()
                {
                    LargeCategory = "sp",
                    SmallCategory = "pr",
                    ApiName = "getSuicaPocketInfo"
                },
                SPPR02 = new EndpointTableItem()
                {
                    LargeCategory = "sp",
                    SmallCategory = "pr",
                    ApiName = "requestSuicaPocketReceive"
                },
                VAMC01 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "mc",
                    ApiName = "getBeforeChgCardInfo"
                },
                VAMC02 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "mc",
                    ApiName = "requestSpModelChg"
                },
                VARI01 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "ri",
                    ApiName = "requestNextDaySFCharge"
                },
                VASP01 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "sp",
                    ApiName = "getAppStartUpInfo"
                },
                VASP02 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "sp",
                    ApiName = "deleteCard"
                },
                VASP03 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "sp",
                    ApiName = "getCard"
                },
                VAUR01 = new EndpointTableItem()
                {
                    LargeCategory = "va",
                    SmallCategory = "ur",
                    ApiName = "requestUseDateRenew"
                },
            };
        }

    }

}
