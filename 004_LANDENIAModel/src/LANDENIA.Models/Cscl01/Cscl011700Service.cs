/*
 * Searches bank branches for the refund account and maps the outcome onto a Cscl011700Entity for
 * display. GetBankBranchListAsync builds the request with ItemTransferToView2 from the bank code
 * held in the business session and the branch search text on the entity. It then awaits
 * BusinessManager.CallGetBankBranchApi and reads the returned pair, where Item1 is the result and
 * Item2 a return code string. A null Item2 fills the branch list through ItemTransferToView3, code
 * 2101 switches the screen to its zero-results state, and any other code leaves the entity
 * unchanged. SearchRequestHandler marks server business errors with result code 2101 as handled
 * and hands back their detail code.
 */
using TorvaRia.MitSdk;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Threading;
using System.Threading.Tasks;
using static TorvaRia.MitSdk.GetBankBranchListResult;
using static TorvaRia.MitSdk.GetRefundInfoOfUploadedICCardResult;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Has no fields, so each call works only on the entity passed in and on data read from the
    /// session.
    /// </summary>
    public class Cscl011700Service : BaseModelService
    {
        /// <summary>
        /// 検金融機関店舗一覧取得APIを実行する
        /// </summary>
        /// <param name="entity">画面入力項目</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        public async Task GetBankBranchListAsync(Cscl011700Entity entity, CancellationToken cancellationToken)
        {
            // APIのIN項目をセットする
            var param = ItemTransferToView2(entity);

            // 払戻金融機関支店一覧取得API実行
            var resultTaple = await BusinessManager.CallGetBankBranchApi(param);

            // API実行結果がnullであれば、処理終了
            var result = resultTaple.Item1;
            // A null result returns before any display property is touched, so the list, label and
            // height from the previous search stay on screen.
            if (result == null)
            {
                return;
            }

            // リターンコードを判断し、画面表示方法を分別する
            // リターンコードが「0」でない場合は、【1.エラーの場合】を実行する
            if (resultTaple.Item2 != null)
            {
                switch (resultTaple.Item2)
                {
                    // ItemTransferToView7 runs after ItemTransferToView4 and sets the same three
                    // properties, so the end state is: zero-results label shown, list hidden,
                    // height 0.
                    case "2101":
                        ItemTransferToView4(entity);
                        ItemTransferToView7(entity);
                        break;
                    // Any other non-null code changes nothing, leaving the previous search's
                    // display in place.
                    default:
                        break;
                }
            }

            // リターンコードが「0」の場合は、【2.正常取得の場合】を実行する
            else
            {
                // A null Item2 counts as success, and only then is the result's branch collection
                // read.
                ItemTransferToView3(entity, result);
            }
        }

        /// <summary>
        /// モデルからSDKインターフェースに変換するメソッド
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private GetBankBranchListParameters ItemTransferToView2(Cscl011700Entity entity)
        {
            // セッション契約情報取得
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();

            // パラメータを作成する

            return new GetBankBranchListParameters()
            {
                CardList = new GetBankBranchListParameters.CardListItem()
                {
                    RefundInfo = new GetBankBranchListParameters.CardListItem.RefundDetailsInfo()
                    {
                        BankAccount = new GetBankBranchListParameters.CardListItem.RefundDetailsInfo.BankAccountInfo()
                        {
                            BankCode = bizSessionInfo.RefundAccountInformation.BankCode,    // 事前に払戻口座情報で登録
                            BranchName = entity.BranchNameSearchCharacters
                        },
                    }
                }
            };
        }

        /// <summary>
        /// SDKインターフェースからモデルに変換するメソッド
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="getBankBranchListResult"></param>
        private void ItemTransferToView3(Cscl011700Entity entity, GetBankBranchListResult getBankBranchListResult)
        {
            // Clearing first makes a repeated search replace the earlier list instead of appending
            // to it.
            entity.BranchNameList.Clear();
            foreach (var branch in getBankBranchListResult.CardList.RefundInfo.BankAccount)
            {
                entity.BranchNameList.Add(new Cscl011700Item() { BranchName = branch.BranchName, BranchCode = branch.BranchCode });
            }

            entity.SearchResultsZeroLabelDisplayFlag = false;
            entity.SearchResultsListDisplayFlag = true;
            // Height grows linearly with the row count: 5 branches give 5 * 48 = 240. An empty
            // collection gives 0, yet the list stays flagged visible and the zero label hidden.
            entity.HeightListView = getBankBranchListResult.CardList.RefundInfo.BankAccount.Count * 48; // 48とは支店名表示エリア(HTML/CSS)の高さです。
            return;
        }

        /// <summary>
        /// エラー時の画面制御処理
        /// </summary>
        /// <param name="entity"></param>
        public void ItemTransferToView4(Cscl011700Entity entity)
        {
            entity.SearchResultsZeroLabelDisplayFlag = false;
            entity.SearchResultsListDisplayFlag = false;
            entity.HeightListView = 0;
            return;
        }

        /// <summary>
        /// 共通：支店一覧取得時画面制御
        /// </summary>
        /// <param name="entity"></param>
        private void ItemTransferToView7(Cscl011700Entity entity)
        {
            entity.SearchResultsZeroLabelDisplayFlag = true;
            entity.SearchResultsListDisplayFlag = false;
            entity.HeightListView = 0;
            return;
        }

        /// <summary>
        /// 検索するエラーの処理
        /// </summary>
        /// <param name="errArgs"></param>
        private string SearchRequestHandler(BusinessManager.SdkApiErrorArgs errArgs)
        {
            // Only a ServerBusinessException whose ResultCode is exactly 2101 is claimed here. If
            // Exception is null or of another type, the pattern fails and control goes to the else
            // branch.
            if (errArgs.Exception is ServerBusinessException bex && bex.ResultCode == "2101")
            {
                // ログ出力
                LogError(
                    "Error handled. ResultCode:" + bex.ResultCode + ", ResultDetailCode:" + bex.ResultDetailCode,
                    nameof(GetBankBranchListAsync));
                // 未処理のエラーはアラート表示などの共通処理が行われるので、例外をハンドルして処理済みにする
                errArgs.Handled = true;
                // The caller receives the detail code, and Handled = true keeps the shared error
                // handling from acting on this error as well.
                return bex.ResultDetailCode;
            }
            else
            {
                // 認可エラー、AMEエラーなど共通処理に任せて良いエラーはここ以降の処理が実行される
                return null;
            }
        }
    }
}
