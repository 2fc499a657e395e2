namespace LANDENIA.Models.DataModel.DataClass {

    /// <summary>
    ///     ICOCA提供APIレスポンス情報
    /// </summary>
    public abstract class BaseLandeniaApiResponseInfo {
        /// <summary>
        /// ヘッダー
        /// </summary>
        public LandeniaApiResponseInfoHeader Header { get; set; }

        /// <summary>
        /// ICOCA提供APIレスポンスヘッダー
        /// </summary>
        public class LandeniaApiResponseInfoHeader
        {
            /// <summary>
            /// 結果コード
            /// </summary>
            public string ResultCode { get; set; }
        }
    }
}
