/*
 * Carries out the final refund or membership withdrawal requests and builds each refund request
 * from results that earlier steps stored in the session. The two refund paths differ in where the
 * card identifier and refund amounts come from. The uploaded path reads the business session's
 * Refund data and a GetRefundInfoOfUploadedICCardResult; the device path reads the user session's
 * selected card and a GetRefundInfoResult. Both add bank account details only when the refund info
 * says an account was entered, taking codes and number from RefundAccountInformation and holder
 * names from a CheckDestinationBankAccountResult. RemoveMobileLandeniaMember posts an empty
 * request to the member withdrawal endpoint.
 */
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// 払戻・解約起動画面サービス
    /// </summary>
    public class Cscl012100Service : BaseModelService
    {
        /// <summary>
        /// アップロード済みICOCAカード払戻処理を実行する
        /// </summary>
        public async Task RefundUploadedICCardAsync()
        {
            // The parameter builder runs before the call, so a missing session entry raises an
            // exception before any request is sent.
            await BusinessManager.CallRefundUploadedICCardApi(ItemTransferAppSessionToView1());
        }

        /// <summary>
        /// 端末未アップロードICOCAカード払戻処理を実行する
        /// </summary>
        public async Task RefundDeviceICCardAsync()
        {
            // Same pattern as the uploaded path, but the entry is built by
            // ItemTransferAppSessionToView2 from different session entries.
            await BusinessManager.CallRefundDeviceICCardApi(ItemTransferAppSessionToView2());
        }

        /// <summary>
        /// 会員退会API実行
        /// </summary>
        /// <returns></returns>
        public async Task RemoveMobileLandeniaMember()
        {
            // The inner request is created with no fields set here.
            var requestData = new WithdrawLandeniaRequestApiData()
            {
                Request = new WithdrawLandeniaRequestApiData.ReqestInnerClass()
            };

            // The generic arguments pair the request and response inner types for this endpoint.
            await BusinessManager.CallLandeniaServerInterface<WithdrawLandeniaRequestApiData.ReqestInnerClass, WithdrawLandeniaRequestApiData.ResponseInnerClass>("/cc/api/MemberWithdrawal", requestData);
        }

        #region "レコード変換処理"

        /// <summary>
        /// Ⅰアップロード済みICOCAカード払戻パラメータのレコード変換
        /// </summary>
        public RefundUploadedICCardParameters.CardListItem ItemTransferAppSessionToView1()
        {
            var refundUploadedICCardParameters_CardListItem = new RefundUploadedICCardParameters.CardListItem();
            //セッション利用者情報取得
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();
            // bizSessionInfo and refundInfoResult are read without null checks, so earlier steps
            // must have stored both. The account check result is read only when bank account input
            // applies.
            var refundInfoResult = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, GetRefundInfoOfUploadedICCardResult>();
            var checkAccountResult = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, CheckDestinationBankAccountResult> ();

            // ▼アップロード済みICOCAカード払戻Ⅰ
            refundUploadedICCardParameters_CardListItem.MitCardIdentifier = bizSessionInfo.Refund.MitCardIdentifier;         //払戻対象情報.入場券識別子

            //条件付き免除証明証（世帯）回数回収免除対応
            refundUploadedICCardParameters_CardListItem.UserInfo = new RefundUploadedICCardParameters.CardListItem.UserDetailsInfo();
            // The cast converts the stored user number to the int the request field takes.
            refundUploadedICCardParameters_CardListItem.UserInfo.UserNumber = (int)bizSessionInfo.Refund.UserNumber;         //払戻対象情報.利用者通番

            refundUploadedICCardParameters_CardListItem.RefundInfo = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo();   //払戻情報
            refundUploadedICCardParameters_CardListItem.RefundInfo.Sf = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo.SfInfo();     //SF側払戻情報
            // The SF block and its Contents are always created, so the request carries them even
            // when the source has no SF data; fee and amount are then left unset.
            refundUploadedICCardParameters_CardListItem.RefundInfo.Sf.Contents = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo.SfInfo.ContentsInfo();    //SF側コンテンツ払戻情報

            // Both RefundInfo and Sf are checked before copying. For example, a result with
            // RefundInfo present but Sf null skips this block and leaves the SF contents
            // untouched.
            if (refundInfoResult.CardList.RefundInfo != null && refundInfoResult.CardList.RefundInfo.Sf != null)
            {
                refundUploadedICCardParameters_CardListItem.RefundInfo.Sf.Contents.RefundFee = refundInfoResult.CardList.RefundInfo.Sf.Contents.RefundFee;
                refundUploadedICCardParameters_CardListItem.RefundInfo.Sf.Contents.RefundAmount = refundInfoResult.CardList.RefundInfo.Sf.Contents.RefundAmount;
            }

            // Pass is created only when the source has pass data; otherwise RefundInfo.Pass stays
            // null rather than an empty block.
            if (refundInfoResult.CardList.RefundInfo != null && refundInfoResult.CardList.RefundInfo.Pass != null)
            {
                refundUploadedICCardParameters_CardListItem.RefundInfo.Pass = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo.PassInfo();          //定期側払戻情報
                refundUploadedICCardParameters_CardListItem.RefundInfo.Pass.Contents = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo.PassInfo.ContentsInfo();   //定期側コンテンツ払戻情報
                refundUploadedICCardParameters_CardListItem.RefundInfo.Pass.Contents.RefundFee = refundInfoResult.CardList.RefundInfo.Pass.Contents.RefundFee;
                refundUploadedICCardParameters_CardListItem.RefundInfo.Pass.Contents.RefundAmount = refundInfoResult.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }

            //【払戻情報の払戻方法が口座払戻の場合】
            if (refundInfoResult.CardList.UserInfo.Status.BankAccountInput)
            {
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount = new RefundUploadedICCardParameters.CardListItem.RefundDetailsInfo.BankAccountInfo();
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.BankCode = bizSessionInfo.RefundAccountInformation.BankCode;         
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.BranchCode = bizSessionInfo.RefundAccountInformation.BankBranchCode;
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.AccountType = (int)bizSessionInfo.RefundAccountInformation.AccountType;
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.AccountNumber = bizSessionInfo.RefundAccountInformation.AccountNumber;
                // Holder names come from the destination account check rather than from the
                // session's account information, so that result must be in the session before an
                // account refund.
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.AccountLastName = checkAccountResult.CardList.RefundInfo.BankAccount.AccountLastName;                                       //払戻対象情報.口座名義カナ（姓）
                refundUploadedICCardParameters_CardListItem.RefundInfo.BankAccount.AccountFirstName = checkAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName;
            }
            return refundUploadedICCardParameters_CardListItem;
        }

        /// <summary>
        /// Ⅱ端末未アップロードICOCAカード払戻パラメータのレコード変換
        /// </summary>
        public RefundDeviceICCardParameters.CardListItem ItemTransferAppSessionToView2()
        {
            var refundDeviceICCardParameters_CardListItem = new RefundDeviceICCardParameters.CardListItem();
            //セッション利用者情報＆払戻対象ICカード情報追加
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();
            // This path reads GetRefundInfoResult, a different session entry from the uploaded
            // path's, and takes the card identifier from the user session's selected card.
            var refundInfoResult = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, GetRefundInfoResult>();
            var userInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>();
            var checkAccountResult = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, CheckDestinationBankAccountResult>();

            // ▼端末未アップロードICOCAカード払戻Ⅱ
            refundDeviceICCardParameters_CardListItem.MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier;   //払戻対象ICOCAカード識別子
        
            refundDeviceICCardParameters_CardListItem.RefundInfo = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo();   //払戻情報
            refundDeviceICCardParameters_CardListItem.RefundInfo.Sf = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo.SfInfo();     //SF側払戻情報
            refundDeviceICCardParameters_CardListItem.RefundInfo.Sf.Contents = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo.SfInfo.ContentsInfo();    //SF側コンテンツ払戻情報

            // Unlike the uploaded path, SF amounts are copied without checking RefundInfo or Sf,
            // so the stored device refund info must contain both.
            refundDeviceICCardParameters_CardListItem.RefundInfo.Sf.Contents.RefundFee = refundInfoResult.CardList.RefundInfo.Sf.Contents.RefundFee;
            refundDeviceICCardParameters_CardListItem.RefundInfo.Sf.Contents.RefundAmount = refundInfoResult.CardList.RefundInfo.Sf.Contents.RefundAmount;

            // Pass stays null when the source has no pass data.
            if (refundInfoResult.CardList.RefundInfo.Pass != null)
            {
                refundDeviceICCardParameters_CardListItem.RefundInfo.Pass = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo.PassInfo();          //定期側払戻情報
                refundDeviceICCardParameters_CardListItem.RefundInfo.Pass.Contents = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo.PassInfo.ContentsInfo();   //定期側コンテンツ払戻情報
                refundDeviceICCardParameters_CardListItem.RefundInfo.Pass.Contents.RefundFee = refundInfoResult.CardList.RefundInfo.Pass.Contents.RefundFee;
                refundDeviceICCardParameters_CardListItem.RefundInfo.Pass.Contents.RefundAmount = refundInfoResult.CardList.RefundInfo.Pass.Contents.RefundAmount;
            }

            //【払戻情報の払戻方法が口座払戻の場合】
            if (refundInfoResult.CardList.UserInfo.Status.BankAccountInput)
            {
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount = new RefundDeviceICCardParameters.CardListItem.RefundDetailsInfo.BankAccountInfo();
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.BankCode = bizSessionInfo.RefundAccountInformation.BankCode;
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.BranchCode = bizSessionInfo.RefundAccountInformation.BankBranchCode;
                // AccountType is cast to int for the request field. Bank code, branch code and
                // account number come from RefundAccountInformation in the business session.
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.AccountType = (int)bizSessionInfo.RefundAccountInformation.AccountType;
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.AccountNumber = bizSessionInfo.RefundAccountInformation.AccountNumber;
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.AccountLastName = checkAccountResult.CardList.RefundInfo.BankAccount.AccountLastName;                                       //払戻対象情報.口座名義カナ（姓）
                refundDeviceICCardParameters_CardListItem.RefundInfo.BankAccount.AccountFirstName = checkAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName;
            }
            // Returns the single card entry, which CallRefundDeviceICCardApi receives directly
            // rather than wrapped in a parameters object.
            return refundDeviceICCardParameters_CardListItem;
        }
        #endregion
    }
}
