/*
 * Validates text and selections typed on input screens, and works out which IC card and chip
 * information the session keeps. Each Check method returns the message from GetMessage for its
 * error ID, or an empty string when the value passes. A null input or null message argument also
 * counts as passing. The branch-name, account-holder and card-name checks first run
 * CheckUsableCharacters, which accepts only characters that survive a Shift_JIS round trip and
 * fall in the allowed single-byte ranges or in the two-byte bit table, and then apply their own
 * character patterns. UpdateAvailableIcCardInfo chooses one card from the business session's card
 * list. UpdateSuppressedPersonalNoticePopup reads that chosen card and brings the local
 * popup-suppression table into line with its personal notices, so it expects
 * UpdateAvailableIcCardInfo to have run first.
 */
using LANDENIA.Common;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using TorvaRia.MitSdk;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static LANDENIA.Models.DataModel.ResourceData.ResourceDataEnums;

namespace LANDENIA.Models.BusinessCommon
{
    public partial class BusinessManager : ISingletonService
    {
        /// <summary>
        /// 	10.文字列の利用可能チェック
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        /// <returns>エラー時メッセージIDを返却する。正常時は空の文字列を返却する。</returns>
        public string CheckUsableCharacters(string inputValue, string errorMessageArg)
        {
            // A null value or null message argument returns the empty "no error" result, so
            // callers cannot tell it apart from valid input.
            if (inputValue == null || errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            string inputValueNoNL = inputValue;

            // Each UTF-16 char is checked on its own, and the first failing char ends the scan
            // with MECL000040014; the remaining chars are not examined.
            for (int index = 0; index < inputValueNoNL.Length; index++)
            {
                // The UnUsableUnicodeChars blacklist is checked before anything else, and a char
                // equal to ShiftJisCheckThroughCode skips every further test.
                char ch = inputValueNoNL[index];

                //許可しない文字のチェック
                if (UnUsableUnicodeChars.Contains(ch))
                {
                    //利用不可のNG文字を含む場合
                    messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                    return messageId;
                }
                //チェック対象外の文字の場合
                else if (ShiftJisCheckThroughCode.Equals(ch))
                {
                    //チェックを行わない
                }
                else
                {
                    // A char Shift_JIS cannot represent is replaced when encoded, so decoding it
                    // back yields a different string and the check below rejects it.
                    Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
                    Encoding uniEnc = Encoding.Unicode;
                    int[] mapPos = new int[2];

                    //入力文字のバイトを取得
                    byte[] unicodeBytes = uniEnc.GetBytes(ch.ToString());
                    byte[] sjisBytes = sjisEnc.GetBytes(ch.ToString());

                    //変換後文字列が一致しない場合エラー
                    byte[] sjisToUnicodeBytes = Encoding.Convert(sjisEnc, uniEnc, sjisBytes);
                    // Compares the original char with its Shift_JIS round trip; any mismatch is an
                    // unusable character.
                    if (!uniEnc.GetString(unicodeBytes).Equals(uniEnc.GetString(sjisToUnicodeBytes)))
                    {
                        //利用不可のNG文字を含む場合
                        messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                        return messageId;
                    }
                    else
                    {
                        // A single Shift_JIS byte passes only if it lies in 0x20–0x7E (printable
                        // ASCII) or 0xA1–0xDF (half-width katakana), so control characters such as
                        // tab or newline are rejected.
                        if (sjisBytes.Length == 1)
                        {
                            //1バイトのみ。許可するのは半角カナ、半角英数字記号。
                            if ((!(sjisBytes[0] >= 0xA1 && sjisBytes[0] <= 0xDF)) && (!(sjisBytes[0] >= 0x20 && sjisBytes[0] <= 0x7E)))
                            {
                                //利用不可のNG文字を含む場合
                                messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                                return messageId;
                            }
                        }
                        else if (sjisBytes.Length == 2)
                        {
                            //2バイト
                            mapPos[1] = sjisBytes[0];
                            mapPos[0] = sjisBytes[1];

                            // Turns the lead byte into a row of the bit table. Each lead byte
                            // covers two rows. For example, lead 0x82 gives (0x82 - 0x81) * 2 = 2,
                            // and lead 0xE0 gives (0xE0 - 0xC1) * 2 = 62.
                            if (mapPos[1] <= 0x9F)
                            {
                                mapPos[1] -= 0x81;
                            }
                            else if (mapPos[1] >= 0xE0)
                            {
                                mapPos[1] -= 0xC1;
                            }

                            mapPos[1] *= 2;

                            // Turns the trail byte into a column. 0x40–0x7E maps to 1–63 and
                            // 0x80–0x9E maps to 64–94. A trail of 0x9F or above maps to 1–94 on
                            // the next row. For example, lead 0x82 with trail 0xA0 gives row 3,
                            // column 2.
                            if (mapPos[0] < 0x7F)
                            {
                                mapPos[0] -= 0x3F;
                            }
                            else if (mapPos[0] > 0x7F && mapPos[0] <= 0x9E)
                            {
                                mapPos[0] -= 0x40;
                            }
                            else if (mapPos[0] >= 0x9F)
                            {
                                // Trail bytes from 0x9F up belong to the second of the lead byte's
                                // two rows, which is why the row is incremented.
                                mapPos[0] -= 0x9E;
                                mapPos[1]++;
                            }

                            //上位下位8ビットをマスクにしてシフトし、シフト JIS 文字セットに含まれているかチェック
                            try
                            {
                                // Each row is read as 32-bit words. The word is column / 32 and
                                // the bit is counted from the most significant end, so column 2
                                // tests maptable[row, 0] & 0x20000000. A clear bit means the code
                                // point is not allowed.
                                if ((maptable[mapPos[1], mapPos[0] / 32] & (0x80000000 >>> (mapPos[0] % 32))) == 0)
                                {
                                    //利用不可のNG文字を含む場合
                                    messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                                    return messageId;
                                }
                            }
                            catch
                            {
                                //利用不可のNG文字を含む場合
                                messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                                // Any exception in the lookup, such as a row or column outside the
                                // table's bounds, is treated as an unusable character rather than
                                // passed to the caller.
                                return messageId;
                            }
                        }
                        else
                        {
                            //1バイトまたは2バイト以外の場合
                            //利用不可のNG文字を含む場合
                            messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                            // A Shift_JIS encoding that is neither one nor two bytes long, for
                            // example an empty result, is rejected.
                            return messageId;
                        }
                    }
                }
            }

            // Reached only when every char passed, and also for an empty string, since the loop
            // then never runs.
            return string.Empty;
        }

        /// <summary>
        /// 	11.入力値（支店名）のチェック
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        /// <returns>エラー時メッセージIDを返却する。正常時は空の文字列を返却する。</returns>
        public string CheckBranchName(string inputValue, string errorMessageArg)
        {
            if (inputValue == null || errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            // The usable-character check runs first, and its message is returned unchanged if it
            // fails, so MECL000040017 only reports the narrower branch-name rule.
            var inputCheckUC = CheckUsableCharacters(inputValue, errorMessageArg);
            if (string.Empty.Equals(inputCheckUC))
            {
                foreach (char ch in inputValue)
                {
                    // \p{IsKatakana} is the Unicode Katakana block, which includes the long-vowel
                    // mark ー. Half-width katakana lie in a different block, so they fail here, as
                    // do spaces and ASCII letters and digits.
                    var kanaPattern = new Regex("^\\p{IsKatakana}+$");
                    var alphaNumericPattern = new Regex("^[０-９ａ-ｚＡ-Ｚ]+$");
                    // Every char must be full-width katakana or a full-width digit or Latin
                    // letter; the first char that is neither returns MECL000040017.
                    if (!kanaPattern.IsMatch(ch.ToString()) && !alphaNumericPattern.IsMatch(ch.ToString()))
                    {
                        messageId = GetMessage(ID.MECL000040017, errorMessageArg);
                        return messageId;
                    }
                }
                // An empty branch name passes because the loop has nothing to test.
                return string.Empty;
            }
            return inputCheckUC;
        }

        /// <summary>
        /// 	12.入力値（口座名義）のチェック
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        /// <returns>エラー時メッセージIDを返却する。正常時は空の文字列を返却する。</returns>
        public string CheckAccountHolder(string inputValue, string errorMessageArg)
        {
            if (inputValue == null || errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            // Full-width hyphen-minus U+FF0D and minus sign U+2212 are removed only for the
            // usable-character check, so those two never go through the Shift_JIS round trip.
            string accountHolderWithoutHyphen = inputValue.Replace("－", "");
            accountHolderWithoutHyphen = accountHolderWithoutHyphen.Replace("−", "");
            var inputCheckUC = CheckUsableCharacters(accountHolderWithoutHyphen, errorMessageArg);
            if (string.Empty.Equals(inputCheckUC))
            {
                // The pattern loop below tests the original value, hyphens included, and the
                // pattern lists both removed hyphens explicitly.
                foreach (char ch in inputValue)
                {
                    // \u30fc ハイフン記号 ー
                    // \uff0d 全角ハイフンマイナス －
                    // \u2212 数学で使われている減算記号
                    // \u0020 半角スペース
                    var kanaPattern = new Regex("^[ \\-.0-9a-zA-Z()\\uff0d\\u2212．" +
                        "０-９ａ-ｚＡ-Ｚーァ-ワン-ヶ" +           // 「（」の全角を含めないと判定に引っかかる
                        "（）" +
                        "‐" +
                        "]+$");
                    // Allowed: space, '-', '.', ASCII and full-width digits and letters, ASCII and
                    // full-width parentheses, full-width period, ー, U+2010 and the two hyphens
                    // above. Katakana from ァ to ワ and from ン to ヶ are allowed, which leaves out ヰ,
                    // ヱ and ヲ. Any other char returns MECL000040018.
                    if (!kanaPattern.IsMatch(ch.ToString()))
                    {
                        messageId = GetMessage(ID.MECL000040018, errorMessageArg);
                        return messageId;
                    }
                }
                return string.Empty;
            }
            return inputCheckUC;
        }

        /// <summary>
        /// 	選択位置の下限値チェック
        /// </summary>
        /// <param name="checkImplementation">実施区分フラグ</param>
        /// <param name="selectedPosition">選択項目内容</param>
        /// <param name="lowerLimit">選択項目下限値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        /// <returns>エラー時メッセージIDを返却する。正常時は空の文字列を返却する。</returns>
        public string CheckSelectedPosition(
            bool checkImplementation,
            int selectedPosition,
            int lowerLimit,
            string errorMessageArg)
        {
            if (errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            // The lower limit is inclusive, so a position equal to lowerLimit passes. For example,
            // the no-selection position -1 against a limit of 0 fails with MECL000040001.
            if (checkImplementation && selectedPosition < lowerLimit)
            {
                messageId = GetMessage(ID.MECL000040001, errorMessageArg);
                return messageId;
            }
            return string.Empty;
        }

        /// <summary>
        /// 　19.ラジオボタン選択の必須チェック
        /// </summary>
        /// <returns>msgid</returns>
        /// <param name="checkImplementation">実施区分フラグ</param>
        /// <param name="radioSelectedValue">選択値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        public string CheckRadioButtonRequired(bool checkImplementation, string radioSelectedValue, string errorMessageArg)
        {
            if (errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            // Both null and an empty string count as no selection, but only when
            // checkImplementation is true; otherwise any value passes.
            if (checkImplementation && string.IsNullOrEmpty(radioSelectedValue))
            {
                messageId = GetMessage(ID.MECL000040001, errorMessageArg);
                return messageId;
            }

            return string.Empty;
        }

        /// <summary>
        /// 　20.リスト項目選択の必須チェック
        /// </summary>
        /// <returns>msgid</returns>
        /// <param name="selectedItem">選択値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        public string CheckListSelection(object selectedItem, string errorMessageArg = "")
        {
            // The message argument defaults to an empty string, so only an explicit null skips the
            // check.
            if (errorMessageArg == null)
            {
                return string.Empty;
            }

            // Only a null item counts as unselected; any non-null object, even an empty one,
            // passes.
            if (selectedItem == null)
            {
                string messageId = GetMessage(ID.MECL000040019, errorMessageArg);
                return messageId;
            }

            return string.Empty;
        }

        /// <summary>
        /// 13.入力値（カード名称）のチェック
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">メッセージ引数</param>
        /// <returns>エラー時メッセージIDを返却する。正常時は空の文字列を返却する。</returns>
        public string CheckCardName(string inputValue, string errorMessageArg)
        {
            if (inputValue == null || errorMessageArg == null)
            {
                return string.Empty;
            }

            string messageId;
            // Unlike the branch-name check, this one accepts kanji, hiragana and ASCII after the
            // usable-character check, and only blacklists the chars matched below.
            var inputCheckUC = CheckUsableCharacters(inputValue, errorMessageArg);
            if (string.Empty.Equals(inputCheckUC))
            {
                foreach (char ch in inputValue)
                {
                    // 半角カタカナと一部の半角記号はNG。
                    var kanaPattern = new Regex("^[ｦ-ﾟ^`{|}~]+$");
                    // The class covers half-width katakana ｦ to ﾟ (U+FF66–U+FF9F) plus ^ ` { | }
                    // ~. Half-width punctuation from U+FF61 to U+FF65 lies outside the range and
                    // is not rejected here. Both single-byte groups pass CheckUsableCharacters,
                    // which is why this extra filter exists.
                    if (kanaPattern.IsMatch(ch.ToString()))
                    {
                        messageId = GetMessage(ID.MECL000040014, errorMessageArg);
                        return messageId;
                    }
                }
                return string.Empty;
            }
            return inputCheckUC;
        }

        /// <summary>有効期限日チェック</summary>
        /// <param name="expirationDate">有効期限(YYYYMM)</param>
        /// <returns>有効期限チェック結果（利用可能、有効期限切れ、期限切れ間近）</returns>
        public AvailableCreditCardCode ValidateCreditCardExpireDate([DisallowNull] string expirationDate)
        {
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // The threshold is a day of the month. .Value throws InvalidOperationException if it
            // is null, and D2 pads it to two digits, so 5 becomes "05".
            int creditExpirationThreshold = appInfo.LandeniaAppStartupInfo!.CreditExpirationThreshold!.Value;
            string srcCreditExpirationThreshold = $"{creditExpirationThreshold:D2}";

            // expirationDate must start with six digits: a shorter string makes the range throw,
            // and non-digits make int.Parse throw FormatException. A month outside 1–12 makes
            // DaysInMonth throw.
            int year = int.Parse(expirationDate[0..4]);
            int month = int.Parse(expirationDate[4..6]);
            var lastDays = DateTime.DaysInMonth(year, month);
            var strLastDays = $"{lastDays:D2}";
            // The card is treated as valid through the last day of its month. For example,
            // "202402" becomes "20240229" because 2024 is a leap year.
            var dateTimeOffsetExpire = DateTimeUtility.ParseDateTimeOffset(expirationDate + strLastDays, "yyyyMMdd");

            // 業務日付を取得
            var bussDateTimeOffset = DateTimeUtility.ParseDateTimeOffset(GetBusinessDateString(true), "yyyyMMdd");

            // 期限切れ間近を取得
            var dateTimeOffsetExpireThreshold = DateTimeUtility.ParseDateTimeOffset(
                expirationDate + srcCreditExpirationThreshold, "yyyyMMdd");

            // With "202406" and a threshold of 20, the expiry is 2024-06-30 and the warning date
            // is 2024-06-20. Business date 2024-07-01 gives ExiredCard, 2024-06-15 gives
            // Available, and 2024-06-20 through 2024-06-30 give SoonExiredCard. The comparison is
            // strict, so the last day itself is not expired.
            if (dateTimeOffsetExpire < bussDateTimeOffset)
            {
                //有効期限切れ
                return AvailableCreditCardCode.ExiredCard;
            }
            else if (bussDateTimeOffset < dateTimeOffsetExpireThreshold)
            {
                //期限切れ間近の基準日より前
                return AvailableCreditCardCode.Available;
            }
            else
            {
                //期限切れ間近
                return AvailableCreditCardCode.SoonExiredCard;
            }
        }

        /// <summary>
        /// 追加されたICカードのカード識別子を取得する。
        /// <para>
        /// 以下処理を行う。<br/>
        /// ・リスト(afterCardList)に含まれるICカード情報1～nのうち、リスト(beforeCardList)に含まれるICカード情報1～mのいずれかと利用者番号が一致するICカード情報が存在するかチェックする。<br/>
        /// 含まれる場合は何もしない。それ以外は、追加対象カード識別子配列にカード識別子（MitCardIdentifier）を追加する。<br/>
        /// ・追加対象カード識別子配列の要素数が1の場合、要素0のデータを返却する。それ以外の場合は、業務エラーのローカルExceptionを送出する。
        /// </para>
        /// </summary>
        /// <param name="beforeCardList">変更前のICカード情報リスト</param>
        /// <param name="afterCardList">変更後のICカード情報リスト</param>
        /// <returns>追加されたICカードのカード識別子</returns>
        public string GetIdentificationInfoOfAdditionalCard(List<CardListResult.CardListItem>? beforeCardList, [DisallowNull] List<CardListResult.CardListItem> afterCardList)
        {
            // Collects identifiers of cards in the new list whose user number matches no card in
            // the old list.
            var identificationInfo = new List<string>();
            if (beforeCardList is null)
            {
                // A null old list counts as empty, so every new card is then new and the new list
                // must hold exactly one card.
                beforeCardList = [];
            }

            foreach (var card in afterCardList)
            {
                // Cards are matched by user number, not card identifier. A null UserInfo gives a
                // null number, which equals another null, so such a card counts as existing if any
                // old card also lacks UserInfo.
                if (beforeCardList.Any(s => s.UserInfo?.UserNumber == card.UserInfo?.UserNumber))
                {
                    continue;
                }

                identificationInfo.Add(card.MitCardIdentifier);
            }

            // For example, old users A and B and new users A, B and C return C's identifier. Zero
            // new cards, or two or more, go on to the RestartException.
            if (identificationInfo.Count == 1)
            {
                //返却
                return identificationInfo[0];
            }

            //Exceptionが発生したら再起動画面に遷移する
            throw new Exceptions.RestartException("MECL000050002", "9100");
        }

        /// <summary>
        /// BCF008 通知パーソナルお知らせポップアップ抑止を更新する
        /// </summary>
        /// <returns>なし</returns>
        public async Task UpdateSuppressedPersonalNoticePopup()
        {
            try
            {
                // The semaphore serializes this method so that overlapping calls cannot interleave
                // their deletes, updates and inserts on the suppression table. The finally block
                // releases it on every return and exception path.
                await _bcf008Semaphore.WaitAsync();
                var userInfo = Session.Get<IUserSessionStore, UserInfo>();
                List<SuppressedPersonalNoticePopup> lstNotice = new();

                // AvailableIcCardInfo must already exist, which UpdateAvailableIcCardInfo
                // guarantees; the null-forgiving operator only silences the compiler.
                var cardInfo = userInfo.AvailableIcCardInfo!.CardInfo;
                if (cardInfo is null)
                {
                    //カード情報未取得
                    throw new AppAbortException("MECL000050006", "9002");
                }

                // With no banners at all, every stored suppression row is removed, including the
                // user's IsSuppressed choices.
                if (cardInfo.BannerList is null)
                {
                    await _dbAccess.ExecDbTransaction((crudProvider) =>
                    {
                        crudProvider.DeleteAll<SuppressedPersonalNoticePopupRealm>();
                        return true;
                    });
                    return;
                }

                // The same full clear applies when banners exist but none of them is a personal
                // notice.
                if (cardInfo.BannerList
                    .Where(i => i.NoticeContents == CardListResult.CardListItem.BannerListItem.NoticeContentsTypes.PERSONAL_NOTICE)
                    .Count() == 0)
                {
                    await _dbAccess.ExecDbTransaction((crudProvider) =>
                    {
                        crudProvider.DeleteAll<SuppressedPersonalNoticePopupRealm>();
                        return true;
                    });
                    return;
                }

                foreach (var item in cardInfo.BannerList)
                {
                    if (item.NoticeContents == CardListResult.CardListItem.BannerListItem.NoticeContentsTypes.PERSONAL_NOTICE)
                    {
                        // A personal-notice banner without its PersonalNotice data aborts the app
                        // with MECL000050008 before any table change is made.
                        if (item.PersonalNotice is null)
                        {
                            //パーソナルお知らせがnull
                            throw new AppAbortException("MECL000050008", "9001");
                        }

                        // Only notices flagged for popup display are kept, so rows for notices no
                        // longer shown as popups are deleted in the next pass.
                        if (item.PersonalNotice.IsPopupDisplay)
                        {
                            SuppressedPersonalNoticePopup notice = new()
                            {
                                Title = item.BannerTitle,
                                Id = item.PersonalNotice.MessageID.ToString(),
                                Order = item.PersonalNotice.Order
                            };

                            lstNotice.Add(notice);
                        }
                    }
                }

                //抑止情報パーソナルお知らせポップアップテーブルから、通知パーソナルお知らせをすべて取得する
                List<SuppressedPersonalNoticePopupRealm>? lstPopup = await _dbAccess.FindAll<SuppressedPersonalNoticePopupRealm>();

                //通知パーソナルお知らせ情報になくて、抑止情報パーソナルお知らせテーブルにあるのは削除する
                if (lstPopup is not null)
                {
                    // First pass: deletes each stored row whose Id is not among the current popup
                    // notices. Each delete runs in its own transaction.
                    foreach (SuppressedPersonalNoticePopupRealm item in lstPopup)
                    {
                        var lstFromNotice = lstNotice.Where(i => i.Id == item.Id);
                        if (lstFromNotice is null || lstFromNotice.Count() == 0)
                        {
                            //抑止情報パーソナルお知らせテーブルから削除
                            await _dbAccess.ExecDbTransaction((crudProvider) =>
                            {
                                return crudProvider.Delete<SuppressedPersonalNoticePopupRealm>(item);
                            });
                        }
                    }
                }

                //通知パーソナルお知らせ情報にあるのは更新する（抑止フラグ以外の情報）
                var lstUpdate = await _dbAccess.FindAll<SuppressedPersonalNoticePopupRealm>();
                if (lstUpdate is not null)
                {
                    // Second pass: re-reads the table after the deletes and copies Order and Title
                    // from the matching notice. IsSuppressed is left as stored, so the user's
                    // suppression choice survives.
                    foreach (SuppressedPersonalNoticePopupRealm itemUpdate in lstUpdate)
                    {
                        var item = lstNotice.Where(i => i.Id == itemUpdate.Id).FirstOrDefault();
                        if (item is not null)
                        {
                            itemUpdate.Order = item.Order;
                            itemUpdate.Title = item.Title;
                            await _dbAccess.ExecDbTransaction((crudProvider) =>
                            {
                                return crudProvider.Update(itemUpdate);
                            });
                        }
                    }
                }

                //通知パーソナルお知らせ情報にあって、抑止情報パーソナルお知らせテーブルにないのは追加する
                foreach (SuppressedPersonalNoticePopup item in lstNotice)
                {
                    //抑止情報パーソナルお知らせテーブルGet
                    var lstSuppressed = await _dbAccess.FindAll<SuppressedPersonalNoticePopupRealm>();

                    // Third pass: the table is re-read for every notice, so a notice Id repeated
                    // in the list is inserted only once. New rows start unsuppressed.
                    if (lstSuppressed is null || (lstSuppressed is not null && lstSuppressed.Where(i => i.Id == item.Id).Count() == 0))
                    {
                        //未存在のパーソナルお知らせ
                        SuppressedPersonalNoticePopupRealm itemAdd = new()
                        {
                            Id = item.Id!.ToString(),
                            Order = item.Order,
                            Title = item.Title,
                            IsSuppressed = false
                        };

                        await _dbAccess.ExecDbTransaction((crudProvider) =>
                        {
                            return crudProvider.Insert(itemAdd);
                        });
                    }
                }
            }
            finally
            {
                _bcf008Semaphore.Release();
            }
        }

        /// <summary>
        /// ICカード情報を更新する。
        /// </summary>
        public void UpdateAvailableIcCardInfo()
        {
            _logger.Debug(
                this.GetType().FullName,
                "UpdateAvailableIcCardInfo() start",
                nameof(UpdateAvailableIcCardInfo));

            // セッション情報へのアクセス用
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();

            // Creates the holder on first use, so later callers such as
            // UpdateSuppressedPersonalNoticePopup can rely on it being non-null.
            if (userInfo.AvailableIcCardInfo == null)
            {
                userInfo.AvailableIcCardInfo = new UserInfo.AvailableIcCardInfoInnerClass();
            }

            // 利用可能カード情報をクリアする
            userInfo.AvailableIcCardInfo.CardInfo = null;
            userInfo.AvailableIcCardInfo.ChipInfo = null;
            // Card, chip and code are reset before the scan, so a card list with no matching cards
            // leaves NoneData with null card info.
            userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.NoneData;

            // The scan keeps the highest-priority card. An available, linked card
            // (ActiveCardExist) ends the scan at once. A card still being set up on the device
            // (InProcess) and an available but unfinished card (ActiveCardExistNoAgreed) can
            // replace each other. Below these come an invalid card, then a cancelled card, then
            // any remaining card.
            foreach (var cardInfo in Session.Get<IBusinessSessionStore, CardListResult>().CardList)
            {
                // 未連携または連携中のICカード情報を保持済みの場合、利用可能以外のカードは対象外とする
                if ((userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.ActiveCardExistNoAgreed
                    || userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.InProcess)
                    && cardInfo.CardCondition != CardListResult.CardListItem.CardConditions.AVAILABLE)
                {
                    // Once an in-process or unfinished card is held, only AVAILABLE cards can
                    // still change the result.
                    continue;
                }

                // 端末状態管理に指定カードの情報が存在し
                // 端末状態が連携完了でない場合、連携中のICカード情報を保持する
                var appInfo = Session.Get<IAppSessionStore, AppInfo>();
                // Looks for the card in the device's own card list by MitCardIdentifier, keeping
                // the index of the first match.
                var cardMgrInfo = appInfo.DeviceCardList.Select((item, index) => new { Index = index, Value = item }).FirstOrDefault(s => s.Value.MitCardIdentifier.Equals(cardInfo.MitCardIdentifier));

                // Setup is unfinished when the Android status is not 1 or the iOS status is not 0.
                // Such a card becomes InProcess and replaces any earlier choice, except a card
                // that has already ended the scan.
                if (cardMgrInfo != null
                    && (appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && appInfo.DeviceCardList[cardMgrInfo.Index].CardStatusAndroid != 1
                        || appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && appInfo.DeviceCardList[cardMgrInfo.Index].CardStatusIOS != 0))
                {
                    userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.InProcess;
                    userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                    continue;
                }

                // 利用可能かつ連携済みのカードの場合は実カード存在を保持する。
                if (cardInfo.CardCondition == CardListResult.CardListItem.CardConditions.AVAILABLE
                    && cardInfo.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.NORMAL)
                {
                    userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.ActiveCardExist;
                    userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                    // Stopping here means no later card can replace a fully usable one.
                    break;
                }
                else
                {
                    // The first available card with an UNFINISHED or SF_DOWNLOAD state wins among
                    // unfinished cards; later ones are skipped by this check.
                    if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ActiveCardExistNoAgreed)
                    {
                        // 利用可能、未連携
                        if (cardInfo.CardCondition == CardListResult.CardListItem.CardConditions.AVAILABLE)
                        {
                            if (cardInfo.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.UNFINISHED ||
                                cardInfo.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.SF_DOWNLOAD)
                            {
                                userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.ActiveCardExistNoAgreed;
                                userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                                continue;
                            }
                        }

                        // 未連携、連携中、無効実カード存在以外
                        if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ActiveCardExistNoAgreed
                            && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.InProcess
                            && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneActiveCard)
                        {
                            // 無効、未発行、その他
                            if (cardInfo.CardCondition != CardListResult.CardListItem.CardConditions.AVAILABLE
                                && cardInfo.CardCondition != CardListResult.CardListItem.CardConditions.IDM_NONE
                                && cardInfo.CardCondition != CardListResult.CardListItem.CardConditions.QUIT)
                            {
                                // The first card whose condition is not AVAILABLE, IDM_NONE or
                                // QUIT becomes NoneActiveCard. It can replace an earlier cancelled
                                // card, because NoneActiveCardQuit is not excluded in the check
                                // above.
                                userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.NoneActiveCard;
                                userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                            }
                            // 未連携、連携中、無効実カード存在、解約以外
                            else if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ActiveCardExistNoAgreed
                                && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.InProcess
                                && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneActiveCard
                                && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneActiveCardQuit)
                            {
                                // 解約
                                if (cardInfo.CardCondition == CardListResult.CardListItem.CardConditions.QUIT)
                                {
                                    // A cancelled card is recorded only while no in-process,
                                    // unfinished or invalid card is held.
                                    userInfo.AvailableIcCardInfo.AvailableIcCardCode = AvailableICCardCode.NoneActiveCardQuit;
                                    userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                                }
                                // 未連携、連携中、無効実カード存在、解約以外
                                else if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.ActiveCardExistNoAgreed
                                    && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.InProcess
                                    && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneActiveCard
                                    && userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneActiveCardQuit)
                                {
                                    // データなし以外、またはカード情報が未設定の場合
                                    if (userInfo.AvailableIcCardInfo.AvailableIcCardCode != AvailableICCardCode.NoneData
                                        || userInfo.AvailableIcCardInfo.CardInfo == null)
                                    {
                                        // The only codes this method assigns are excluded above or
                                        // end the scan, so the code is still NoneData here. The
                                        // CardInfo null test therefore keeps just the first
                                        // remaining card, such as an IDM_NONE card, without
                                        // changing the code.
                                        userInfo.AvailableIcCardInfo.CardInfo = cardInfo.DeepCopy();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Without a chosen card, ChipInfo stays null from the reset above.
            if (userInfo.AvailableIcCardInfo.CardInfo == null)
            {
                // 処理を終了します。
                return;
            }

            // チップ情報を業務セッションから取得
            var readDeviceLocalICCardInfoResult = Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult?>();

            // Chip data embedded in the card is used only when no device-local read result is in
            // the business session; once a read result exists, it takes precedence.
            if (userInfo.AvailableIcCardInfo.CardInfo?.ChipInfo != null && readDeviceLocalICCardInfoResult is null)
            {
                // 端末保有ICカード情報が未取得の場合、カード情報に含まれるチップ情報で埋める
                userInfo.AvailableIcCardInfo.ChipInfo = new()
                {
                    MitCardIdentifier = userInfo.AvailableIcCardInfo.CardInfo.MitCardIdentifier,
                    IsRemortPass = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsRemortPass,
                    IsBalanceAllowedForCommute = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsBalanceAllowedForCommute,
                    IsBlacklisted = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsBlacklisted,
                    IsLowBalanceGateNotificationEnabled = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsLowBalanceGateNotificationEnabled,
                    IsShinkansenBySFEnabled = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsShinkansenBySFEnabled,
                    Balance = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.Balance,
                    IsInStation = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsInStation,
                    IsInShinkansenStation = userInfo.AvailableIcCardInfo.CardInfo.ChipInfo.IsInShinkansenStation
                };
            }
            else if (readDeviceLocalICCardInfoResult is not null)
            {
                // 端末保有ICカード情報が取得済みの場合
                foreach (var cardInfo in readDeviceLocalICCardInfoResult.CardList)
                {
                    // If several device entries share the identifier, the last one overwrites the
                    // earlier copies.
                    if (userInfo.AvailableIcCardInfo.CardInfo?.MitCardIdentifier == cardInfo.MitCardIdentifier)
                    {
                        // チップ情報を更新する
                        userInfo.AvailableIcCardInfo.ChipInfo = cardInfo.DeepCopy();
                    }
                }

                // A read result that lacks the chosen card aborts with MECL000050008.
                if (userInfo.AvailableIcCardInfo.ChipInfo is null)
                {
                    // 端末保有ICカード情報のリストにチップ情報が存在しない場合
                    //認識カード情報が取得できませんでした。
                    throw new AppAbortException("MECL000050008", "9001");
                }
            }
            else
            {
                // 認識カード情報が取得できませんでした。
                throw new AppAbortException("MECL000050008", "9001");
            }
        }
    }
}
