namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 画面で判定するエラーコードです。
    /// </summary>
    public static class ErrorCodes
    {
        /// <summary>
        /// ICOCAアクセストークン更新エラー(リフレッシュトークン無効：サインアウトが必要)
        /// </summary>
        public const string RefreshLandeniaAccessToken1290 = "1290";
    }
}
