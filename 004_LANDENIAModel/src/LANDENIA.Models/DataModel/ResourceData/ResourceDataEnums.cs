namespace LANDENIA.Models.DataModel.ResourceData
{
    /// <summary>
    /// リソースデータ定義
    /// </summary>
    public static class ResourceDataEnums
    {
        /// <summary>
        /// 入力チェック用メッセージID定義
        /// </summary>
        public static class ID
        {
            /// <summary>メッセージID：MECL000040001（未入力）</summary>
            public const string MECL000040001 = "MECL000040001";

            /// <summary>メッセージID：MECL000040014（使用不可文字）</summary>
            public const string MECL000040014 = "MECL000040014";

            /// <summary>メッセージID：MECL000040017</summary>
            public const string MECL000040017 = "MECL000040017";

            /// <summary>メッセージID：MECL000040018</summary>
            public const string MECL000040018 = "MECL000040018";

            /// <summary>メッセージID：MECL000040019（未選択）</summary>
            public const string MECL000040019 = "MECL000040019";
        }
    }
}
