namespace TorvaRia.MitSdk.MpfWebApi.Platform
{
    /// <summary>
    /// Each member is a read-only string, and its value comes from whichever class implements this
    /// interface, not from the member name. Every implementation must supply all members. Adding a
    /// member here stops each implementing class from compiling until it provides a value, so add
    /// one only together with every implementation. Removing or renaming a member breaks every
    /// caller that reads it, because callers look up an ID by property rather than by a literal.
    /// Member names are kept exactly as written and are grouped by shared prefix; each summary
    /// names the operation the ID belongs to. Because the interface is internal, only this assembly
    /// can implement or read it. Nothing here checks whether values are distinct, non-empty or
    /// non-null. An implementation that returns null or a duplicate value is accepted at compile
    /// time, so any such rule must be enforced by the implementation itself.
    /// </summary>
    internal interface IApplicationID
    {
        /// <summary>
        /// 三者間 結果チェック処理
        /// </summary>
        string NACMSB01 { get; }

        /// <summary>
        /// リカバリ処理要求
        /// </summary>
        string NACMSB10 { get; }

        /// <summary>
        /// カード情報登録判定処理
        /// </summary>
        string NACMSB12 { get; }

        /// <summary>
        /// プッシュ通知ID更新
        /// </summary>
        string NACMSB18 { get; }

        /// <summary>
        /// 3-D Secure 認証情報取得
        /// </summary>
        string NACMSB20 { get; }

        /// <summary>
        /// Suicaサービス状態取得
        /// </summary>
        string NAIQCI01 { get; }

        /// <summary>
        /// 入出場情報取得
        /// </summary>
        string NAIQIR01 { get; }

        /// <summary>
        /// 仮登録ユーザ地情報登録処理
        /// </summary>
        string NAKAEN01 { get; }

        /// <summary>
        /// カード仮登録
        /// </summary>
        string NAKAEN02 { get; }

        /// <summary>
        /// ログイン処理
        /// </summary>
        string NAKALG01 { get; }

        /// <summary>
        /// アクセストークン取得処理
        /// </summary>
        string NAKALG02 { get; }

        /// <summary>
        /// ユーザ情報取得
        /// </summary>
        string NAKAMD01 { get; }

        /// <summary>
        /// ユーザ情報更新
        /// </summary>
        string NAKAMD02 { get; }

        /// <summary>
        /// クレジットカード情報登録
        /// </summary>
        string NAKAMD03 { get; }

        /// <summary>
        /// メールアドレス認証コード送信
        /// </summary>
        string NAKAMD04 { get; }

        /// <summary>
        /// メールアドレス認証コード照合
        /// </summary>
        string NAKAMD05 { get; }

        /// <summary>
        /// ユーザ本登録
        /// </summary>
        string NAKAMD06 { get; }

        /// <summary>
        /// 退会処理前チェック
        /// </summary>
        string NAKAQT01 { get; }

        /// <summary>
        /// ペイジー返戻金可能情報取得
        /// </summary>
        string NAKAQT02 { get; }

        /// <summary>
        /// 返金口座情報の登録処理
        /// </summary>
        string NAKAQT03 { get; }

        /// <summary>
        /// 企業検索情報取得処理
        /// </summary>
        string NAKAQT04 { get; }

        /// <summary>
        /// 金融機関支店検索情報取得処理
        /// </summary>
        string NAKAQT05 { get; }

        /// <summary>
        /// 口座入力チェック処理
        /// </summary>
        string NAKAQT06 { get; }

        /// <summary>
        /// ペイジー返戻金アップロード情報取得処理
        /// </summary>
        string NAKAQT07 { get; }

        /// <summary>
        /// ペイジー返戻金管理情報登録処理（アップロード依頼）
        /// </summary>
        string NAKAQT08 { get; }

        /// <summary>
        /// PASMOサーバ情報変更(故障限定)
        /// </summary>
        string NAKASI01 { get; }

        /// <summary>
        /// SF鉄道データチャージ処理
        /// </summary>
        string NAKHSF01 { get; }

        /// <summary>
        /// 定期券メニュー情報取得処理
        /// </summary>
        string NAKHTK01 { get; }

        /// <summary>
        /// 定期券購入処理
        /// </summary>
        string NAKHTK02 { get; }

        /// <summary>
        /// 定期券運賃計算情報取得処理
        /// </summary>
        string NAKHTK03 { get; }

        /// <summary>
        /// 定期券払戻処理
        /// </summary>
        string NAKHTK04 { get; }

        /// <summary>
        /// 購入・払いもどし定期券情報取得処理
        /// </summary>
        string NAKHTK06 { get; }

        /// <summary>
        /// 定期券予約取消処理
        /// </summary>
        string NAKHTK07 { get; }

        /// <summary>
        /// 定期券トークン購入処理
        /// </summary>
        string NAKHTK08 { get; }

        /// <summary>
        /// 学割定期券予約処理
        /// </summary>
        string NAKHTK09 { get; }

        /// <summary>
        /// チャージ額情報取得処理
        /// </summary>
        string NAPOCS01 { get; }

        /// <summary>
        /// ポイントチャージ要求処理
        /// </summary>
        string NAPOCS02 { get; }

        /// <summary>
        /// Suicaポケット情報取得
        /// </summary>
        string NASPPR01 { get; }

        /// <summary>
        /// Suicaポケット受入要求
        /// </summary>
        string NASPPR02 { get; }

        /// <summary>
        /// SPモデル変更前情報取得。
        /// </summary>
        string NAVAMC01 { get; }

        /// <summary>
        /// SPモデル変更要求。
        /// </summary>
        string NAVAMC02 { get; }

        /// <summary>
        /// 翌日払い情報取得
        /// </summary>
        string NAVARI01 { get; }

        /// <summary>
        /// アプリ起動情報取得処理
        /// </summary>
        string NAVASP01 { get; }

        /// <summary>
        /// 更新日付を更新する
        /// </summary>
        string NAVASP02 { get; }

        /// <summary>
        /// 新規カード購入
        /// </summary>
        string NAVASP03 { get; }

        /// <summary>
        /// 利用日更新情報取得
        /// </summary>
        string NAVAUR01 { get; }

        /// <summary>
        /// 新規カード購入ステート遷移
        /// </summary>
        string NATEST01 { get; }
    }

    /// <summary>
    /// プラットフォーム
    /// </summary>
    internal enum RuntimePlatform
    {
        /// <summary>
        /// iOS
        /// </summary>
        iOS,

        /// <summary>
        /// Android
        /// </summary>
        Android,

        /// <summary>
        ///  Unknown
        /// </summary>
        Unknown
    }
}
