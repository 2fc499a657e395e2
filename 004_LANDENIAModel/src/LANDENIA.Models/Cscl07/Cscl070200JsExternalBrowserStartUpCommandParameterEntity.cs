namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// 【JS→C#パラメータ情報】外部ブラウザ起動（externalBrowserStartUp）のパラメータ
    /// </summary>
    public class Cscl070200JsExternalBrowserStartUpCommandParameterEntity
    {
        /// <summary>表示するURL</summary>
        public string Url { get; set; }
    }
}
