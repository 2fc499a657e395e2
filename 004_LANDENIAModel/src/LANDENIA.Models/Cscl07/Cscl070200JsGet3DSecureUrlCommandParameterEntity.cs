namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// 【JS→C#パラメータ情報】3Dセキュア認証URL取得（get3DSecureUrl）のパラメータ
    /// </summary>
    public class Cscl070200JsGet3DSecureUrlCommandParameterEntity
    {
        /// <summary>
        /// データ
        /// </summary>
        public DataInnerClass Data { get; set; }

        /// <summary>
        /// データクラス
        /// </summary>
        public class DataInnerClass
        {
            /// <summary>カード番号（ワンタイムトークン）</summary>
            public string CardNumber { get; set; }

            /// <summary>セキュリティコード</summary>
            public string SecurityCode { get; set; }

            /// <summary>有効期限</summary>
            public string ExpirationDate { get; set; }
        }
    }
}
