/*
 * Runs the bank name search and writes its outcome into the screen entity. GetBankListAsync builds
 * the request from entity.BankNameSearchCharacters and calls BusinessManager.GetBankListAsync with
 * an error callback and the cancellation token. It then fills the same entity from the result: a
 * returned list replaces BankNameList and shows the list, while a handled ResultCode "2101" error
 * with no result shows the zero-results label instead. ItemTransferToView4 is public and hides
 * both outcomes for callers. Only the plain display flags and HeightListView are written, not the
 * notifying IsVisiable properties.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using System.Threading;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011200(払い戻し金銀行口座振込-銀行名検索)サービスクラス
    /// </summary>
    public class Cscl011200Service : BaseModelService
    {
        #region 公開-メソッド

        /// <summary>
        /// 銀行名リスト取得API呼出処理
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <param name="cancellationToken">キャンセルトークン</param>
        /// <returns>タスク</returns>
        public async Task GetBankListAsync(Cscl011200Entity entity, CancellationToken cancellationToken)
        {
            // 銀行名リスト取得API呼出処理
            var (getBankListResult, apiResultErrorHandled) = await BusinessManager.GetBankListAsync(this.ItemTransferToView2(entity),
                                                                                                    errArgs =>
                                                                                                    {
                                                                                                        // ResultDetailCode = 2101 : 存在しない銀行です
                                                                                                        if (errArgs.Exception is ServerBusinessException exceptionInfo &&
                                                                                                            exceptionInfo.ResultCode == "2101")
                                                                                                        {
                                                                                                            // エラーログ出力
                                                                                                            this.LogError($"Error handled. ResultCode:{exceptionInfo.ResultCode}, ResultDetailCode:{exceptionInfo.ResultDetailCode}",
                                                                                                                          nameof(GetBankListAsync));

                                                                                                            // Only ResultCode "2101" is logged and marked
                                                                                                            // handled; returning its ResultDetailCode makes
                                                                                                            // apiResultErrorHandled non-null, and that later
                                                                                                            // selects the zero-results branch.
                                                                                                            errArgs.Handled = true;
                                                                                                            return exceptionInfo.ResultDetailCode;
                                                                                                        }

                                                                                                        // Any other error, including a non-server exception,
                                                                                                        // is left unhandled and yields null here, so it
                                                                                                        // never reaches the zero-results branch.
                                                                                                        return null;
                                                                                                    },
                                                                                                    cancellationToken);

            // A result takes precedence over a handled error. When both are null, for example
            // after an unhandled error or a "2101" whose detail code is null, the entity is left
            // unchanged and keeps the previous search's list and flags.
            if (getBankListResult is not null)
            {
                // 引数(entity)に書き込み
                this.ItemTransferToView3(entity, getBankListResult);
            }
            else if (apiResultErrorHandled is not null)
            {
                // 引数(entity)に書き込み
                this.ItemTransferToView7(entity);
            }
        }
        #endregion
        #region 内部メソッド

        /// <summary>
        /// ビューへ転写(1-2)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private GetBankListParameters ItemTransferToView2(Cscl011200Entity entity)
        {
            // Only the search characters are sent; no card identifier or other account field is
            // filled in the request.
            return new GetBankListParameters()
            {
                CardList = new GetBankListParameters.CardListItem
                {
                    RefundInfo = new GetBankListParameters.CardListItem.RefundDetailsInfo
                    {
                        BankAccount = new GetBankListParameters.CardListItem.RefundDetailsInfo.BankAccountInfo
                        {
                            //  入力内容の銀行名
                            BankName = entity.BankNameSearchCharacters
                        }
                    }
                }
            };
        }

        /// <summary>
        /// ビューへ転写(1-3)
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="getBankListResult"></param>
        private void ItemTransferToView3(Cscl011200Entity entity, GetBankListResult getBankListResult)
        {
            // クリアする
            entity.BankNameList.Clear();

            // The list is cleared first so it holds only this search. An empty BankList still
            // takes the list-shown path, with height 0 and the zero-results flag off; the height
            // is 48 per bank, so 3 banks give 144.
            foreach (var bankListItem in getBankListResult.CardList.RefundInfo.BankList)
            {
                // スクロールビューへ書き込み
                entity.BankNameList.Add(new Cscl011200Item
                {
                    BankName = bankListItem.BankName,
                    BankCode = bankListItem.BankCode,
                });
            }

            // 検索結果 0 件表示フラグ false
            entity.SearchResultsZeroLabelDisplayFlag = false;
            // 検索結果表示フラグ true
            entity.SearchResultsListDisplayFlag = true;

            // 列数(割り当て:1列)
            var lineNum = getBankListResult.CardList.RefundInfo.BankList.Count * 48;
            // スクロールビューのリサイズ
            entity.HeightListView = lineNum;
        }

        /// <summary>
        /// ビューへ転写(1-4)
        /// </summary>
        /// <param name="entity"></param>
        public void ItemTransferToView4(Cscl011200Entity entity)
        {
            // 検索結果 0 件表示フラグ false
            entity.SearchResultsZeroLabelDisplayFlag = false;
            // 検索結果表示フラグ false
            entity.SearchResultsListDisplayFlag = false;
            // スクロールビューのリサイズ
            entity.HeightListView = 0;
        }

        /// <summary>
        /// ビューへ転写(1-7)
        /// </summary>
        /// <param name="entity"></param>
        private void ItemTransferToView7(Cscl011200Entity entity)
        {
            // 検索結果 0 件表示フラグ true
            entity.SearchResultsZeroLabelDisplayFlag = true;
            // 検索結果表示フラグ false
            entity.SearchResultsListDisplayFlag = false;
            // スクロールビューのリサイズ
            entity.HeightListView = 0;
        }
        #endregion 内部メソッド
    }
}
