namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// 【JS→C#パラメータ情報】会員登録完了（finishRegisterUserWebView）のパラメータ
    /// </summary>
    public class Cscl070200JsFinishRegisterUserCommandParameterEntity
    {
        /// <summary>認可コード</summary>
        public string AuthCode { get; set; }

        /// <summary>state</summary>
        public string State { get; set; }

        /// <summary>ワンタイムパスワード</summary>
        public string OnetimePassword { get; set; }

        /// <summary>nonce</summary>
        public string Nonce { get; set; }

        /// <summary>PKCE コードベリファイア</summary>
        public string CodeVerifier { get; set; }
    }
}
