using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQIR;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAMD;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.API.NAKASI;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHSF;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NAPOCS;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.API.NAVARI;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAUR;
using TorvaRia.MitSdk.MpfWebApi.API.NATEST;
using TorvaRia.MitSdk.MpfWebApi.Constants;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.Client
{
    /// <summary>
    /// WebAPI通信クライアントのインターフェース
    /// </summary>
    internal interface IWebAPI
    {
        /// <summary>
        /// UserAgent
        /// </summary>
        string UserAgent { get; }

        /// <summary>
        /// xMpfヘッダ
        /// </summary>
        string XMpfHeader { get; set; }

        /// <summary>
        /// IDm
        /// </summary>
        List<string> IDms { get; }

        /// <summary>リフレッシュトークン。</summary>
        string RefreshToken { get; }

        /// <summary>アクセストークン。</summary>
        string? AccessToken { get; }

        /// <summary>
        /// リカバリ処理要求
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestRecoveryProcessResponse> RequestRecoveryProcessAsync(RequestRecoveryProcessRequest request);

        /// <summary>
        /// 三者間 結果チェック処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<CheckSSSResultProcessResponse> CheckSSSResultProcessAsync(CheckSSSResultProcessRequest request);

        /// <summary>
        /// 三者間 結果チェック処理（リトライ付き）
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <param name="retryCount">リトライ回数</param>
        /// <param name="retryInterval">リトライ間隔</param>
        /// <returns>レスポンス</returns>
        Task<CheckSSSResultProcessResponse> CheckSSSResultProcessWithRetryAsync(CheckSSSResultProcessRequest request, int retryCount, TimeSpan retryInterval);

        /// <summary>
        /// カード情報登録判定処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<CheckCreditCardInfoDataResponse> CheckCreditCardInfoDataAsync(CheckCreditCardInfoDataRequest request);

        /// <summary>
        /// プッシュ通知ID更新処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<UpdatePnsIdResponse> UpdatePnsIdAsync(UpdatePnsIdRequest request);

        /// <summary>
        /// 3-D Secure 認証情報取得画面
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<Get3DSecureAuthenticationInfoResponse> Get3DSecureAuthenticationInfo(Get3DSecureAuthenticationInfoRequest request);

        /// <summary>
        /// Suicaカード情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetSuicaCardInfoResponse> GetSuicaCardInfoAsync(GetSuicaCardInfoRequest request);

        /// <summary>
        /// Suica入出場履歴取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetSuicaSfHistoryResponse> GetSuicaSfHistoryAsync(GetSuicaSfHistoryRequest request);

        /// <summary>
        /// 仮ユーザ情報登録処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RegistUserInfoTempProcessResponse> RegistUserInfoTempProcessAsync(RegistUserInfoTempProcessRequest request);

        /// <summary>
        /// カード仮登録要求処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestCardInitializationResponse> RequestCardInitialization(RequestCardInitializationRequest request);

        /// <summary>
        /// ログイン処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<LoginResponse> LoginAsync(LoginRequest request);

        /// <summary>
        /// アクセストークン取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetAccessTokenResponse> GetAccessTokenAsync(GetAccessTokenRequest request);


        /// <summary>
        /// ユーザ情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetUserInfoDataResponse> GetUserInfoDataAsync(GetUserInfoDataRequest request);

        /// <summary>
        /// ユーザ情報更新
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<UpdateUserInfoResponse> UpdateUserInfoAsync(UpdateUserInfoRequest request);

        /// <summary>
        /// クレジットカード情報登録
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RegistCreditCardInfoResponse> RegistCreditCardInfoAsync(RegistCreditCardInfoRequest request);

        /// <summary>
        /// メールアドレス認証コード送信
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetConfirmCodeResponse> GetConfirmCodeAsync(GetConfirmCodeRequest request);

        /// <summary>
        /// メールアドレス認証コード照合
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<CheckConfirmCodeResponse> CheckConfirmCodeAsync(CheckConfirmCodeRequest request);

        /// <summary>
        /// ユーザ情報登録取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<UpgradeUserInfoResponse> UpgradeUserInfoAsync(UpgradeUserInfoRequest request);

        /// <summary>
        /// 退会処理前チェック
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<CheckQuitRefundUserStatusResponse> CheckQuitRefundUserStatusAsync(CheckQuitRefundUserStatusRequest request);

        /// <summary>
        /// ペイジー返戻金可能情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetQuitRefundInfoResponse> GetQuitRefundInfoAsync(GetQuitRefundInfoRequest request);

        /// <summary>
        /// 返金口座情報の登録処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestQuitRefundInfoResponse> RequestQuitRefundInfoAsync(RequestQuitRefundInfoRequest request);

        /// <summary>
        /// 企業検索情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetBankListResponse> GetBankListAsync(GetBankListRequest request);

        /// <summary>
        /// 金融機関支店検索情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetBranchListResponse> GetBranchListAsync(GetBranchListRequest request);

        /// <summary>
        /// 口座入力チェック処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<CheckAccountInputResponse> CheckAccountInputAsync(CheckAccountInputRequest request);

        /// <summary>
        /// 返金口座情報の登録処理（アップロード依頼）
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetQuitRefundInfoUploadResponse> GetQuitRefundInfoUploadAsync(GetQuitRefundInfoUploadRequest request);

        /// <summary>
        /// ペイジー返戻金管理情報登録処理（アップロード依頼）
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestQuitRefundInfoUploadResponse> RequestQuitRefundInfoUploadAsync(RequestQuitRefundInfoUploadRequest request);

        /// <summary>
        /// PASMOサーバ情報変更(故障限定)
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestServInfoChgResponse> RequestServInfoChgAsync(RequestServInfoChgRequest request);

        /// <summary>
        /// SF鉄道データチャージ処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestSFChargeResponse> RequestSFChargeAsync(RequestSFChargeRequest request);

        /// <summary>
        /// 定期券メニュー情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetPassMenuInfoResponse> GetPassMenuInfoAsync(GetPassMenuInfoRequest request);

        /// <summary>
        /// 購入・払いもどし定期券情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetPurchaseRefundPassInfoResponse> GetPurchaseRefundPassInfoAsync(GetPurchaseRefundPassInfoRequest request);

        /// <summary>
        /// 定期券購入処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestPassPurchaseResponse> RequestPassPurchaseAsync(RequestPassPurchaseRequest request);

        /// <summary>
        /// 定期券運賃計算情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetPassFareInfoResponse> GetPassFareInfoAsync(GetPassFareInfoRequest request);

        /// <summary>
        /// 定期券払戻処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestPassRefundResponse> RequestPassRefundAsync(RequestPassRefundRequest request);

        /// <summary>
        /// 定期券予約情報取消処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<DeletePassReservationResponse> DeletePassReservationAsync(DeletePassReservationRequest request);

        /// <summary>
        /// 定期券トークン購入処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestPassTokenResponse> RequestPassTokenAsync(RequestPassTokenRequest request);

        /// <summary>
        /// 学割定期券予約処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<ReserveSchoolPassResponse> ReserveSchoolPass(ReserveSchoolPassRequest request);

        /// <summary>
        /// チャージ額情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetPointChargeAmountResponse> GetPointChargeAmountAsync(GetPointChargeAmountRequest request);

        /// <summary>
        /// ポイントチャージ要求処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestPointChargeResponse> RequestPointChargeAsync(RequestPointChargeRequest request);

        /// <summary>
        /// Suicaポケット情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetSuicaPocketInfoResponse> GetSuicaPocketInfoAsync(GetSuicaPocketInfoRequest request);

        /// <summary>
        /// Suicaポケット情報要求
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestSuicaPocketReceiveResponse> RequestSuicaPocketReceiveAsync(RequestSuicaPocketReceiveRequest request);

        /// <summary>
        /// SPモデル変更前情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetBeforeChgCardInfoResponse> GetBeforeChgCardInfoAsync(GetBeforeChgCardInfoRequest request);

        /// <summary>
        /// SPモデル変更要求
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestSpModelChgResponse> RequestSpModelChgAsync(RequestSpModelChgRequest request);

        /// <summary>
        /// 翌日払い情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestNextDaySFChargeResponse> RequestNextDaySFChargeAsync(RequestNextDaySFChargeRequest request);

        /// <summary>
        /// アプリ起動情報取得処理
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetAppStartUpInfoResponse> GetAppStartUpInfoAsync(GetAppStartUpInfoRequest request);

        /// <summary>
        /// カード削除
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<DeleteCardResponse> DeleteCardAsync(DeleteCardRequest request);

        /// <summary>
        /// カード情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<GetCardResponse> GetCardAsync(GetCardRequest request);

        /// <summary>
        /// 利用日更新情報取得
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<RequestUseDateRenewResponse> RequestUseDateRenewAsync(RequestUseDateRenewRequest request);

        /// <summary>
        /// 新規カード購入ステート遷移
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        Task<IssueNewCardResponse> IssueNewCardAsync(IssueNewCardRequest request);
        /// <summary>
        /// リフレッシュトークンが有効であれば、新しいアクセストークンを取得する。
        /// </summary>
        /// <param name="refreshToken">リフレッシュトークン。</param>
        /// <param name="idms">IDmリスト。</param>
        /// <returns>取得できた場合 true。</returns>

        Task<bool> TryGetAccessTokenAsync(string refreshToken, IList<string> idms);

        /// <summary>アクセストークンを削除する。</summary>
        void ClearAccessToken();

        /// <summary>アクセストークンを一時的に保管する。</summary>
        void TempStoreAccessToken();

        /// <summary>一時的に保管しているアクセストークンをセットする。</summary>
        void RestoreAccessToken();

        /// <summary>リフレッシュトークンを削除する。</summary>
        void ClearRefreshToken();

        /// <summary>対象のIDmリストを更新する。</summary>
        void UpdateIDms(IEnumerable<string> idms);

        /// <summary>対象のIDmリストを更新する。</summary>
        void UpdateIDmsByCids(IEnumerable<string> cids);

        /// <summary>GETの直通メソッド。</summary>
        Task<HttpResponseMessage?> GetAsync(Uri requestUri, DateTimeOffset? ifModifiedSince = default, IEnumerable<(string, string)>? additionalHeaders = null);
    }
}
