namespace LANDENIA.Common.Constants
{
    /// <summary>
    /// 画面ID定数
    /// </summary>
    public static class ScreenIdConst
    {
        /// <summary>画面ID：CSCL0104</summary>
        public const string CSCL0104 = "CSCL0104";

        /// <summary>画面ID：CSCL0105</summary>
        public const string CSCL0105 = "CSCL0105";
    }
}

namespace LANDENIA.Common.Consts
{
    /// <summary>
    /// メッセージID定数
    /// </summary>
    public static class MessageIdConst
    {
        /// <summary>メッセージID：MICL000000266</summary>
        public const string MICL000000266 = "MICL000000266";

        /// <summary>メッセージID：MICL000000268</summary>
        public const string MICL000000268 = "MICL000000268";

        /// <summary>メッセージID：MICL000000269</summary>
        public const string MICL000000269 = "MICL000000269";

        /// <summary>メッセージID：MICL000000270</summary>
        public const string MICL000000270 = "MICL000000270";

        /// <summary>メッセージID：MICL000000426</summary>
        public const string MICL000000426 = "MICL000000426";

        /// <summary>メッセージID：MICL000000427</summary>
        public const string MICL000000427 = "MICL000000427";

        /// <summary>メッセージID：MICL000000443</summary>
        public const string MICL000000443 = "MICL000000443";

        /// <summary>メッセージID：MTKI4L404I01</summary>
        public const string MTKI4L404I01 = "MTKI4L404I01";

        /// <summary>メッセージID：MTKI4L405I01</summary>
        public const string MTKI4L405I01 = "MTKI4L405I01";

        /// <summary>メッセージID：MWCL000000032</summary>
        public const string MWCL000000032 = "MWCL000000032";

        /// <summary>メッセージID：MWCL000000103</summary>
        public const string MWCL000000103 = "MWCL000000103";

        /// <summary>メッセージID：MWCL000000104</summary>
        public const string MWCL000000104 = "MWCL000000104";

        /// <summary>メッセージID：MWCL000000105</summary>
        public const string MWCL000000105 = "MWCL000000105";

        /// <summary>メッセージID：MWCL000000106</summary>
        public const string MWCL000000106 = "MWCL000000106";

        /// <summary>メッセージID：MWCL000000108</summary>
        public const string MWCL000000108 = "MWCL000000108";
    }

    /// <summary>
    /// 画面ID定数
    /// </summary>
    public static class ViewIdConst
    {
        /// <summary>画面ID：CSCL0305</summary>
        public const string CSCL0305 = "CSCL0305";
    }
}

namespace LANDENIA.ViewModels
{
    /// <summary>
    /// 画面ID・WebView画面ID定数
    /// </summary>
    public static class ViewModelConst
    {
        /// <summary>画面ID：CSCL0702</summary>
        public const string CSCL0702 = "CSCL0702";

        /// <summary>画面ID：CSWV0211</summary>
        public const string CSWV0211 = "CSWV0211";

        /// <summary>画面ID：CSWV0213</summary>
        public const string CSWV0213 = "CSWV0213";

        /// <summary>画面ID：CSWV0305</summary>
        public const string CSWV0305 = "CSWV0305";

        /// <summary>画面ID：CSWV0402</summary>
        public const string CSWV0402 = "CSWV0402";
    }

    /// <summary>
    /// 画面ID定数
    /// </summary>
    public static class ScreenIds
    {
        /// <summary>画面ID：CSCL0218</summary>
        public const string CSCL0218 = "CSCL0218";
    }

    /// <summary>
    /// メッセージID定数
    /// </summary>
    public static class MessageIds
    {
        /// <summary>メッセージID：MICL000000285</summary>
        public const string MICL000000285 = "MICL000000285";

        /// <summary>メッセージID：MICL000000286</summary>
        public const string MICL000000286 = "MICL000000286";

        /// <summary>メッセージID：MICL000000287</summary>
        public const string MICL000000287 = "MICL000000287";

        /// <summary>メッセージID：MICL000000288</summary>
        public const string MICL000000288 = "MICL000000288";

        /// <summary>メッセージID：MICL000000289</summary>
        public const string MICL000000289 = "MICL000000289";
    }
}
