// Stand-in for the card platform's MPF Web API: refund family (KAQT01–08): refund status and amounts for
// the card on the device and for an uploaded card, the refund itself (chip op / uploaded), and the bank/branch tables.
using System.Text;
using System.Text.Json.Nodes;

namespace MpfServer
{
    public sealed partial class MpfApi
    {
        void RegisterRefund()
        {
            On("ka/qt/checkQuitRefundUserStatus", CheckQuitRefundUserStatus);
            On("ka/qt/getQuitRefundInfo", GetQuitRefundInfo);
            On("ka/qt/requestQuitRefundInfo", RequestQuitRefundInfo);
            On("ka/qt/getBankList", GetBankList);
            On("ka/qt/getBranchList", GetBranchList);
            On("ka/qt/checkAccountInput", CheckAccountInput);
            On("ka/qt/getQuitRefundInfoUpload", GetQuitRefundInfoUpload);
            On("ka/qt/requestQuitRefundInfoUpload", RequestQuitRefundInfoUpload);
        }

        static bool HasPocket(Card c) => c.Pockets.Any(p => p.Status == "unreceived");
        static int SfRefund(Card c) => Math.Max(0, c.SfBalance - MpfState.RefundFee);
        static bool NeedsBank(Card c) => c.CreditCard == null && (SfRefund(c) > 0 || (c.Pass != null && PassRefund(c.Pass) > 0));

        object RefundItem(MpfRequest req, Card c, bool upload)
        {
            if (c.Refunded) throw req.Error("3301", 1, "the card was already refunded");
            if (HasPocket(c)) req.Notice = ("1300", 1, "Suicaポケットに受け取っていない入金があります");
            return new
            {
                idm = c.Idm, cid = c.Cid,
                userInfo = new { status = new { bankAccountInput = NeedsBank(c), hasSuicaPocket = upload ? HasPocket(c) : (bool?)null, sfValueDisplayStatus = upload ? "1" : null } },
                refundInfo = new
                {
                    sf = new { contents = new { refundType = NeedsBank(c) ? "bankAccount" : "creditCard", refundFee = Math.Min(c.SfBalance, MpfState.RefundFee), refundAmount = SfRefund(c) }, sfBalance = c.SfBalance },
                    pass = c.Pass == null ? null : new
                    {
                        contents = new { refundType = c.CreditCard != null ? "creditCard" : "bankAccount", refundPassFare = c.Pass.Fare, refundFee = MpfState.RefundFee, refundAmount = PassRefund(c.Pass) },
                        creditCard = c.CreditCard == null ? null : new { refundName = c.SuicaCardName, cardType = c.CreditCard.CardType, cardNumber = c.CreditCard.CardNumber },
                        passFare = c.Pass.Fare, companyUniqueInfoRefund = (string?)null,
                    },
                },
                companyUniqueInfoFareResponse = (string?)null,
            };
        }

        // KAQT01: 払戻し前の確認（ポケット残り、会員の最後のカードか）
        object CheckQuitRefundUserStatus(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c => new
            {
                idm = c.Idm, cid = c.Cid,
                userInfo = new { status = new { hasSuicaPocket = HasPocket(c), lastSuicaFlg = c.Owner != null && _st.Cards.Values.Count(o => o.Owner == c.Owner && !o.Deleted && !o.Refunded) <= 1 } },
            }).ToList(),
        };

        // KAQT02: 端末のカードの払戻額（チップの残高を受けて計算）
        object GetQuitRefundInfo(MpfRequest req) => new
        {
            cardList = Items(req).Select(i =>
            {
                var c = CardOf(req, i);
                if (i.B("icChipAccess.inOutInfo.inOut") == true || i.B("icChipAccess.inOutInfo.shinkansenInOut") == true) throw req.Error("3301", 2, "the card is inside a station");
                if (i.I("icChipAccess.icChipInfo.sfBalance") is { } b) c.SfBalance = b;
                return RefundItem(req, c, upload: false);
            }).ToList(),
        };

        /// <summary>払戻し先口座を確かめる（銀行・支店はマスタに、口座番号は 7 桁）。</summary>
        JsonObject? BankAccount(MpfRequest req, Card c, JsonNode? account)
        {
            if (!NeedsBank(c)) return null;
            if (account == null) throw req.Error("3301", 3, "a bank account is required");
            var bank = MpfState.Banks.FirstOrDefault(b => b.Code == account.S("bankCode"));
            if (bank.Code == null || !bank.Branches.Any(x => x.Code == account.S("branchCode"))) throw req.Error("3301", 4, "unknown bank or branch");
            if (account.S("accountNumber") is not { Length: 7 } n || !n.All(char.IsDigit)) throw req.Error("3301", 5, "accountNumber must be 7 digits");
            return (JsonObject)account.DeepClone();
        }

        // KAQT03: 払戻し（チップ操作。確定でカードは払戻し済み、VASP02 で削除できる）
        object RequestQuitRefundInfo(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            if (item.B("icChipAccess.inOutInfo.inOut") == true || item.B("icChipAccess.inOutInfo.shinkansenInOut") == true) throw req.Error("3301", 2, "the card is inside a station");
            if (item.I("icChipAccess.icChipInfo.sfBalance") is { } b) c.SfBalance = b;
            var account = BankAccount(req, c, item.At("refundInfo.bankAccount"));
            int sf = SfRefund(c), pass = c.Pass == null ? 0 : PassRefund(c.Pass);
            if ((item.I("refundInfo.sf.contents.refundAmount") ?? sf) != sf || (item.I("refundInfo.pass.contents.refundAmount") ?? pass) != pass)
                throw req.Error("3301", 8, "the refund amounts do not match");
            return StartChipOp(req, c, "quitRefund", () =>
            {
                c.Refunds.Add(new JsonObject { ["sf"] = sf, ["pass"] = pass, ["bankAccount"] = account });
                c.Refunded = true; c.SfBalance = 0; c.Pass = null;
            }, after: new JsonObject { ["Balance"] = 0 });
        }

        // KAQT04: 銀行名で銀行を探す（該当なしは 2101）
        object GetBankList(MpfRequest req)
        {
            var name = Items(req).FirstOrDefault().S("refundInfo.bankAccount.bankName") ?? "";
            var banks = MpfState.Banks.Where(b => b.Name.Contains(name)).Select(b => new { bankCode = b.Code, bankName = b.Name }).ToList();
            if (banks.Count == 0) throw req.Error("2101", 1, "no bank matches the name");
            return new { cardList = new[] { new { refundInfo = new { bankList = banks } } } };
        }

        // KAQT05: 銀行コードと支店名で支店を探す（応答は refundInfo.bankList に入る。該当なしは 2101）
        object GetBranchList(MpfRequest req)
        {
            var cond = Items(req).FirstOrDefault().At("refundInfo.searchCondition");
            var bank = MpfState.Banks.FirstOrDefault(b => b.Code == cond.S("bankCode"));
            if (bank.Code == null) throw req.Error("3301", 1, "unknown bankCode");
            var name = cond.S("branchName") ?? "";
            var branches = bank.Branches.Where(x => x.Name.Contains(name)).Select(x => new { branchCode = x.Code, branchName = x.Name }).ToList();
            if (branches.Count == 0) throw req.Error("2101", 2, "no branch matches the name");
            return new { cardList = new[] { new { refundInfo = new { bankList = branches } } } };
        }

        /// <summary>口座名義の正規化：ひらがなをカタカナに、英字を大文字に、空白を除く。</summary>
        static string Holder(string s) =>
            new string(s.Where(ch => !char.IsWhiteSpace(ch)).Select(ch => ch is >= 'ぁ' and <= 'ゖ' ? (char)(ch + 0x60) : char.ToUpperInvariant(ch)).ToArray());

        // KAQT06: 払戻し先口座の確認（口座名義を返す）
        object CheckAccountInput(MpfRequest req)
        {
            var list = new List<object>();
            foreach (var item in Items(req))
            {
                var card = item.S("idm") != null ? CardOf(req, item) : null;
                var a = item.At("refundInfo.bankAccount");
                if (a.I("accountType") is not (1 or 2)) throw req.Error("3301", 1, "accountType must be 1 or 2");
                if (a.S("accountNumber") is not { Length: 7 } n || !n.All(char.IsDigit)) throw req.Error("3301", 2, "accountNumber must be 7 digits");
                string last = a.S("accountLastName") ?? "", first = a.S("accountFirstName") ?? "";
                if (last.Length == 0 || first.Length == 0) throw req.Error("3301", 3, "the account holder name is required");
                if (Holder(last) != last || Holder(first) != first) req.Notice = ("1300", 1, "口座名義を正規化しました");
                // 01: 名義照合あり（会員の氏名カナと一致しなければ通知）
                if (req.Bt == "01" && (req.Session?.User ?? card?.Owner)?.Personal is { } p && p.S("lastNameKana") is { } ln
                    && (Holder(ln) != Holder(last) || Holder(p.S("firstNameKana") ?? "") != Holder(first)))
                    req.Notice = ("1300", 2, "口座名義が会員の氏名と一致しません");
                list.Add(new { refundInfo = new { bankAccount = new { accountLastName = Holder(last), accountFirstName = Holder(first) } } });
            }
            return new { cardList = list };
        }

        Card UploadedCard(MpfRequest req, JsonNode? item, int? number)
        {
            var c = _st.Cards.Values.FirstOrDefault(x => x.Uploaded && !x.Deleted && (x.CardUserNumber == number || (number == null && x.Idm == item.S("idm"))))
                ?? throw req.Error("3301", 6, "no uploaded card");
            if (req.Session != null && c.Owner != req.Session.User) throw req.Error("3301", 7, "not the owner of the card");
            return c;
        }

        // KAQT07: 預けたカード（アップロード済み）の払戻額
        object GetQuitRefundInfoUpload(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => RefundItem(req, UploadedCard(req, i, i.I("userInfo.userNumber")), upload: true)).ToList(),
        };

        // KAQT08: 預けたカードの払戻し（金額は KAQT07 と一致していること）
        object? RequestQuitRefundInfoUpload(MpfRequest req)
        {
            foreach (var item in Items(req))
            {
                var c = UploadedCard(req, item, item.I("payload.cardUserNumber"));
                if (c.Refunded) throw req.Error("3301", 1, "the card was already refunded");
                int sf = SfRefund(c), pass = c.Pass == null ? 0 : PassRefund(c.Pass);
                if ((item.I("refund.sfRefund.detail.amount") ?? sf) != sf || (item.I("refund.passRefund.detail.amount") ?? pass) != pass)
                    throw req.Error("3301", 2, "the refund amounts do not match");
                var account = BankAccount(req, c, item.At("refund.bankAccount"));
                c.Refunds.Add(new JsonObject { ["sf"] = sf, ["pass"] = pass, ["bankAccount"] = account });
                c.Refunded = true; c.SfBalance = 0; c.Pass = null; c.Deleted = true;
            }
            return null;
        }
    }
}
