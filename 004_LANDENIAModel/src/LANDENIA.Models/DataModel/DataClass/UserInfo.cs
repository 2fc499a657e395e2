using TorvaRia.MitSdk;

namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// ユーザセッション情報
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// LANDENIAアクセストークン
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// LANDENIAトークン更新日時（yyyyMMddHHmmss）
        /// </summary>
        public string LandeniaTokenUpdatedDateTime { get; set; }

        /// <summary>
        /// MitSDKトークン更新日時（yyyyMMddHHmmss）
        /// </summary>
        public string MitSdkTokenUpdateDateTime { get; set; }

        /// <summary>
        /// サインイン完了フラグ
        /// </summary>
        public bool SignInCompleteFlag { get; set; }

        /// <summary>
        /// 選択中IC情報
        /// </summary>
        public SelectedIcCardInfoInnerClass SelectedIcCardInfo { get; set; } = new SelectedIcCardInfoInnerClass();

        /// <summary>
        /// 利用可能IC情報
        /// </summary>
        public AvailableIcCardInfoInnerClass AvailableIcCardInfo { get; set; }

        /// <summary>
        /// ICカード一覧連携情報
        /// </summary>
        public LandeniaListInfoInnerClass LandeniaListInfo { get; set; } = new LandeniaListInfoInnerClass();

        /// <summary>
        /// 選択中IC情報クラス
        /// </summary>
        public class SelectedIcCardInfoInnerClass
        {
            /// <summary>カード情報</summary>
            public CardListResult.CardListItem CardInfo { get; set; }

            /// <summary>チップ情報</summary>
            public ReadDeviceLocalICCardInfoResult.CardListItem ChipInfo { get; set; }
        }

        /// <summary>
        /// 利用可能IC情報クラス
        /// </summary>
        public class AvailableIcCardInfoInnerClass
        {
            /// <summary>利用可能ICカードコード</summary>
            public AvailableICCardCode AvailableIcCardCode { get; set; }

            /// <summary>カード情報</summary>
            public CardListResult.CardListItem CardInfo { get; set; }

            /// <summary>チップ情報</summary>
            public ReadDeviceLocalICCardInfoResult.CardListItem ChipInfo { get; set; }
        }

        /// <summary>
        /// ICカード一覧連携情報クラス
        /// </summary>
        public class LandeniaListInfoInnerClass
        {
            /// <summary>ICカード一覧連携コード</summary>
            public LandeniaListCode LandeniaListCode { get; set; }

            /// <summary>連携元画面ID</summary>
            public string ViewId { get; set; }

            /// <summary>処理結果メッセージ</summary>
            public string ResultMessage { get; set; }

            /// <summary>拡張情報</summary>
            public ExtensionInfoInnerClass ExtensionInfo { get; set; } = new ExtensionInfoInnerClass();
        }

        /// <summary>
        /// 拡張情報クラス
        /// </summary>
        public class ExtensionInfoInnerClass
        {
            /// <summary>中断したカードのMiTカード識別子</summary>
            public string InterruptedMitCardIdentifier { get; set; }

            /// <summary>ICカード一覧取得コード</summary>
            public ICCardListAcquisitionCode ICCardListAcquisitionCode { get; set; }
        }
    }
}
