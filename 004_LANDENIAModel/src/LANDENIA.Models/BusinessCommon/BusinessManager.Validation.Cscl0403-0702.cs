/*
 * Checks that the session holds the data each screen needs before it is rebuilt by a
 * back-navigation event, and defines small helper types used elsewhere in BusinessManager. Each
 * per-screen entry method compares the event name with EventFrontNavigate and, on a match, calls
 * its _FrontNavigate method, which reads the business, app and user session stores. Any failed
 * check throws AppAbortException with MessageManager.MECL000050001 and code "9003". Every check
 * uses the same message and code, so the caller cannot tell which condition failed, only that the
 * screen's data was not ready.
 */
using System.Net;
using System.Net.Http.Headers;
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Common;
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Common.Web;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.BusinessCommon.Web;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using System.Diagnostics;

namespace LANDENIA.Models.BusinessCommon
{
    public partial class BusinessManager : ISingletonService
    {
        /// <summary>
        /// 遷移イベント：前へ戻る[DB-05-002] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0403_FrontNavigate()
        {
            //セッション情報
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The app store is read only for the stored-fare limit value in the startup charge
            // amount info.
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // The user store supplies the currently selected IC card, whose identifier is checked
            // last.
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();

            //データクラス検定
            _logger.Debug(GetType().FullName, "データクラス検定 画面ID:Cscl0403", "ValidateDataClassCscl0403_FrontNavigate");

            //・業務種別がICOCAポイント利用金額入力(BusinessKbn.PointCharge)
            if (bizSessionInfo.BusinessKbn != BusinessKbn.PointCharge)
            {
                // The screen is only valid inside the point-charge business; any other business
                // kind aborts before the card data is looked at.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.SFLimitValue](StoredFareLimitValue)
            if (!appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue.HasValue)
            {
                // The limit is a nullable value, so only a missing value fails here; a limit of
                // zero still passes.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.IDm](IDm)
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // A null card identifier aborts; any non-null value is accepted, including an
                // empty one.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：基本情報メニュー～[DB-05-001] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0501(string eventName)
        {
            //遷移イベント：前へ戻る[DB-05-002] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                // Only the back-navigation event is validated; every other event name returns
                // without any check.
                ValidateDataClassCscl0501_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-05-002] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0501_FrontNavigate()
        {
            //セッション情報
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();

            //データクラス検定
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            //・業務種別がSF残高履歴(BusinessKbn.SfHistory)
            if (bizSessionInfo.BusinessKbn != BusinessKbn.SfHistory)
            {
                // The screen belongs to the SF balance history business, so any other business
                // kind aborts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.IDm](IDm)
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier, the IC card ID and the card name below must all be
                // non-null; an empty value passes each check.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.ICCardID]
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.ICCardID == null)
            {
                // The IC card ID is read through the card's user info, the same object the name
                // check below goes through.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.UserInfo.UserGroup.ICCardName](ICカード記名)
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Group.ICCardName == null)
            {
                // The card name comes from the group under the card's user info; only null fails.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：一括遷移かつ前へ戻る[DB-06-001] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0601(string eventName)
        {
            //遷移イベント：前へ戻る[DB-06-001] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0601_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-06-001] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0601_FrontNavigate()
        {
            //セッション情報
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            // The business store is read twice with different result types, so the business info,
            // the card list result and the local card info result are separate entries keyed by
            // type.
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // A null result here means the card list API result was never stored in the session
            // for this flow.
            CardListResult cardListResult = Session.Get<IBusinessSessionStore, CardListResult>();
            // A null result here means the device-local IC card read result was never stored.
            ReadDeviceLocalICCardInfoResult readDeviceLocalICCardResult = Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();

            //データクラス検定
            //・業務種別が個別案内表示(BusinessKbn.PersonalNotice)
            if (bizSessionInfo.BusinessKbn != BusinessKbn.PersonalNotice)
            {
                // The personal notice business is required; the checks below follow in order and
                // the first failure aborts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・端末内ICカード情報[DeviceCardList]    
            if (appInfo.DeviceCardList.Length < 1)
            {
                // At least one card must be registered on the device; an empty list (length 0)
                // aborts, while one card passes.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・カードリストAPIレスポンス情報[CardListResult]
            if (cardListResult == null)
            {
                // Only presence is checked here, not the content of the card list result.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・取扱注意案内情報[CriticalNoticeInfo]
            if (bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo == null ||
                bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Length < 1)
            {
                // A null array and an empty array both abort, so at least one critical notice
                // entry must exist.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・ICカード情報[ICCardInfo.IDm](IDm)
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The selected card's identifier must be set even though the device card list was
                // already checked.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・端末ローカルICカード情報APIレスポンス情報[ReadDeviceLocalICCardInfoResult]
            if (readDeviceLocalICCardResult == null)
            {
                // The device-local card info result is checked last, after all the data it is read
                // alongside.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：通常遷移かつ一括遷移かつ前へ戻る[DB-06-002] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0602(string eventName)
        {
            //遷移イベント：前へ戻る[DB-06-002] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                // Only the back-navigation event triggers the checks for this screen.
                ValidateDataClassCscl0602_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-06-002] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0602_FrontNavigate()
        {
            //セッション情報
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //データクラス検定
            //・業務種別が個別案内表示(BusinessKbn.PersonalNotice)
            if (bizSessionInfo.BusinessKbn != BusinessKbn.PersonalNotice)
            {
                // The same personal notice business kind as the screen before is required here.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・個別案内表示ID
            if (bizSessionInfo.PersonalMessageId == null)
            {
                // The ID of the personal notice to show must be set; an empty string still passes.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・取扱注意案内情報[CriticalNoticeInfo]
            if (bizSessionInfo.CriticalNoticeInfoList.CriticalNoticeInfo.Length == 0)
            {
                // At least one critical notice entry is needed; unlike the previous screen, only
                // the length is compared here, with no separate null test.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・画面履歴
            if (bizSessionInfo.ViewIdHistory.Count <= 0)
            {
                // At least one screen ID must be in the history; a count of 0 aborts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：一括遷移かつ前へ戻る[DB-06-003] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0603(string eventName)
        {
            //遷移イベント：前へ戻る[DB-06-003] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                // Only the back-navigation event is validated for this screen.
                ValidateDataClassCscl0603_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-06-003] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0603_FrontNavigate()
        {
            //セッション情報
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //データクラス検定
            //・業務種別が公開案内(BusinessKbn.PublicNotice)
            if (bizSessionInfo.BusinessKbn != BusinessKbn.PublicNotice)
            {
                // Only the public notice business kind is accepted here; the push variant is not
                // listed, unlike the next screen's check.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：通常遷移かつ一括遷移かつ前へ戻る[DB-06-004] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0604(string eventName)
        {
            //遷移イベント：前へ戻る[DB-06-004] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                // Only the back-navigation event is validated for this screen.
                ValidateDataClassCscl0604_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-06-004] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0604_FrontNavigate()
        {
            //セッション情報
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //データクラス検定
            //・業種種別が公開案内(BusinessKbn.PublicNotice)
            if (!Contains(bizSessionInfo.BusinessKbn, BusinessKbn.PublicNotice,
                BusinessKbn.PublicNoticePush))
            {
                // Contains receives the current business kind followed by PublicNotice and
                // PublicNoticePush; when it returns false, validation aborts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            //・公開案内表示ID
            if (bizSessionInfo.PublicMessageId == null)
            {
                // The ID of the public notice to display must be set; only null fails.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// 遷移イベント：ポップアップ定数表示 [DB-07-002] 画面の生成にかかわるイベントをセットするメソッドのみ（Set系）。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0702(string eventName)
        {
            //遷移イベント：前へ戻る[DB-07-001] 画面の生成にかかわる
            if (eventName == EventFrontNavigate)
            {
                // Only the back-navigation event is validated for this screen.
                ValidateDataClassCscl0702_FrontNavigate();
            }
        }

        /// <summary>
        /// 遷移イベント：前へ戻る[DB-07-001] 画面の生成にかかわるプロイベートメソッド。
        /// <para>データクラス検定</para>  
        /// </summary>
        private void ValidateDataClassCscl0702_FrontNavigate()
        {
            //セッション情報
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // The business store supplies the web view cooperation info, while the app store
            // supplies the user agent parts checked after it.
            BizSessionInfo bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            //データクラス検定
            if (bizSessionInfo.WebViewCooperationInfo?.URL == null)
            {
                // The null-conditional makes a missing cooperation object fail the same way as a
                // missing URL; an empty URL string passes.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // A missing UserAgent object fails on this first field, so the later checks only fail
            // for individual null fields.
            if (appInfo.UserAgent?.OsName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (appInfo.UserAgent?.DeviceName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (appInfo.UserAgent?.SdkVersion == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (appInfo.UserAgent?.OsVersion == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (appInfo.UserAgent?.AppVersion == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // All six user agent parts (OS name, device name, SDK version, OS version, app
            // version, extra info) must be non-null for the screen to be built.
            if (appInfo.UserAgent?.ExtraInfo == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// API-003対象の業務エラーを消化してMIT SDK個別テーブルを更新する。
        /// </summary>
        private void RemoveSdkApiException<TReq, TRes, TErrObj>(object target)
        {
            // API-003対象ならば
            if (IsTargetSdkApiException<TReq, TRes, TErrObj>(target))
            {
                // The target is passed back to the business session store with false only when it
                // comes from the MIT SDK namespace; null targets and objects of other types leave
                // the session unchanged.
                Session.Put<IBusinessSessionStore>(target, false);
            }
        }

        /// <summary>
        /// 指定された対象がMIT SDKの個別クラスならばtrueを返す。
        /// </summary>
        /// <param name="target"></param>
        private bool IsTargetSdkApiException<TReq, TRes, TErrObj>(object target)
        {
            // The namespace comes from the runtime type of the target, so a null target yields a
            // null namespace.
            string dataClassType = target?.GetType().Namespace;
            // The match is a prefix test, so types in namespaces nested under _mitSdkNamespace
            // also count; a null namespace gives false.
            return dataClassType?.StartsWith(_mitSdkNamespace) ?? false;
        }

        /// <summary>
        /// 日付文字列フォーマット区分クラス。
        /// </summary>
        public class DateStringFormatType
        {
            /// <summary>
            /// The single M and d print month and day without leading zeros, so month 3 and day 5
            /// render as 3月5日 rather than 03月05日.
            /// </summary>
            public const string YMD = "yyyy年M月d日";
            /// <summary>
            /// Year and month only, using the same unpadded month as YMD.
            /// </summary>
            public const string YM = "yyyy年M月";
        }

        /// <summary>
        /// BCF-004内でのみ使用する文字列集。
        /// </summary>
        private class BCF004StringCollection
        {
            /// <summary>
            /// Two-digit month and day separated by hyphens, for example 03 and 05 give MM-dd as
            /// 03-05.
            /// </summary>
            public const string DATE_YMD_HYPHEN_FORMAT = "yyyy-MM-dd";
            /// <summary>
            /// The same padded fields as the hyphen format but written with no separators, always
            /// eight digits.
            /// </summary>
            public const string DATE_YMD_NO_HYPHEN_FORMAT = "yyyyMMdd";
            /// <summary>
            /// Year and padded month only, always six digits.
            /// </summary>
            public const string DATE_YM_FORMAT = "yyyyMM";
            /// <summary>
            /// Unpadded month and day as in YMD, followed by the abbreviated weekday that ddd takes
            /// from the formatting culture, inside full-width parentheses.
            /// </summary>
            public const string YMDD_FORMAT = "yyyy年M月d日（ddd）";

            /// <summary>
            /// A marker text in full-width parentheses, kept as a plain constant rather than a
            /// format pattern.
            /// </summary>
            public const string TODAY_STRING = "（本日）";
        }

        /// <summary>
        /// 表示抑制個別案内のポップアップ表示判定用情報
        /// </summary>
        public class SuppressedPersonalNoticePopup
        {
            /// <summary>
            /// Identifier of the suppressed personal notice being considered for the popup.
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// Ordering value kept with the notice so that several candidates can be ranked.
            /// </summary>
            public int Order { get; set; }
            /// <summary>
            /// Title text shown for the notice.
            /// </summary>
            public string Title { get; set; }
        }

        /// <summary>
        /// 取扱注意案内のタイトル情報
        /// </summary>
        public class NotificationTitle
        {
            /// <summary>
            /// Display title of a critical notice.
            /// </summary>
            public string Title { get; set; }
            /// <summary>
            /// Identifier that pairs the title with its notice.
            /// </summary>
            public string Id { get; set; }
        }

        /// <summary>
        /// ICOCAサーバ・処理制御情報のディープコピーが可能な処理制御情報。
        /// </summary>
        private class ProcessControlInfo
        {
            /// <summary>
            /// Holds only plain properties, so copying the two values into a new instance gives an
            /// independent copy of the control info.
            /// </summary>
            public LANDENIADispCardCode DispCardCode { get; set; }
            /// <summary>
            /// The IC card list acquisition code stored next to the display card code.
            /// </summary>
            public ICCardListAcquisitionCode AcquisitionCode { get; set; }
        }

        /// <summary>
        /// MpfServerへのレスポンス返却情報
        /// </summary>
        /// <typeparam name="TRes"></typeparam>
        public class MpfServerResponseInfo<TRes>
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="responseData">レスポンスデータ</param>
            /// <param name="statusCode">HTTPステータス</param>
            /// <param name="lastModified">Last-Modified</param>
            public MpfServerResponseInfo(TRes responseData, HttpStatusCode statusCode, string lastModified)
            {
                // All three values are set once here; the properties have only getters, so the
                // response info cannot be changed after construction.
                ResponseData = responseData;
                StatusCode = statusCode;
                // Last-Modified is kept as the given string and is not parsed or checked here.
                LastModified = lastModified;
            }

            /// <summary>
            /// レスポンスデータ
            /// </summary>
            public TRes ResponseData { get; }
            /// <summary>
            /// HTTPステータス
            /// </summary>
            public HttpStatusCode StatusCode { get; }
            /// <summary>
            /// レスポンスHeaderにセットするLast-Modified
            /// </summary>
            public string LastModified { get; }
        }

        /// <summary>
        /// SDK API処理デリゲート用ダミークラス
        /// </summary>
        private class SdkApiDummy
        {

        }

        /// <summary>
        /// SDK APIのエラーイベント引数
        /// </summary>
        public class SdkApiErrorArgs
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="exception">ICOCA独自例外</param>
            public SdkApiErrorArgs(Exception exception)
            {
                // The exception is stored as given, with no null check.
                Exception = exception;
                // Every error starts unhandled; a handler that deals with the error sets Handled
                // to true through the public setter.
                Handled = false;
            }

            /// <summary>
            /// 例外内容
            /// </summary>
            public Exception Exception { get; }

            /// <summary>
            /// 処理済みであるか
            /// </summary>
            public bool Handled { get; set; }

        }
    }
}
