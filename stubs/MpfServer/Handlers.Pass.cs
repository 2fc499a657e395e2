// Stand-in for the card platform's MPF Web API: commuter-pass family (KHTK01–04, 06–09): menu,
// route token, pass info and fares (quoted per card), purchase and refund (chip ops), reservations and student passes.
// Business types as the SDK's job parameters send them: 01 new (route token), 03 history, 04 continue, 05 reservation,
// 06 reissue, 07 refund, 08 section change (route token).
using System.Globalization;
using System.Text.Json.Nodes;

namespace MpfServer
{
    public sealed partial class MpfApi
    {
        void RegisterPass()
        {
            On("kh/tk/getPassMenuInfo", GetPassMenuInfo);
            On("kh/tk/requestPassToken", RequestPassToken);
            On("kh/tk/getPurchaseRefundPassInfo", GetPurchaseRefundPassInfo);
            On("kh/tk/getPassFareInfo", GetPassFareInfo);
            On("kh/tk/requestPassPurchase", RequestPassPurchase);
            On("kh/tk/requestPassRefund", RequestPassRefund);
            On("kh/tk/deletePassReservation", DeletePassReservation);
            On("kh/tk/reserveSchoolPass", ReserveSchoolPass);
        }

        static DateTime? ParseDate(string? s) =>
            s != null && new string(s.Where(char.IsDigit).ToArray()) is { Length: >= 8 } digits
                && DateTime.TryParseExact(digits[..8], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

        /// <summary>定期券の日付（アプリが読む yyyy-MM-dd）。</summary>
        static string PassDate(DateTime d) => d.ToString("yyyy-MM-dd");

        static object TicketFace(Card c, Pass p) => new
        {
            departureStationName1 = p.From, arrivalStationName1 = p.To, departureStationName2 = (string?)null, arrivalStationName2 = (string?)null,
            passType = p.PassType, termOfValidity = p.Term, startDate = PassDate(p.Start), endDate = PassDate(p.End), validDate = Date(p.End),
            adjustmentDayCount = 0, expired = MpfState.Today > p.End ? 1 : 0, passNumber = $"{c.CardUserNumber:000000}{p.Start:MMdd}", fare = p.Fare, originalDate = Date(p.Start), continuedPassFlag = c.Pass != null && p != c.Pass && p.From == c.Pass.From && p.To == c.Pass.To,
            lastNameKana = c.Owner?.Personal.S("lastNameKana"), firstNameKana = c.Owner?.Personal.S("firstNameKana"),
            routedStationSummaryDisplay = p.Via == null ? $"{p.From}～{p.To}" : $"{p.From}～{p.To}（{p.Via}経由）",
            routeDisplayInformation1 = p.Via == null ? null : $"経由：{p.Via}", routeDisplayInformation2 = (string?)null,
            companyUniqueInfoTicketFace = (string?)null,
        };

        /// <summary>払戻額：開始前は全額、使用開始後は経過月を 1 か月定期の運賃で差し引き、手数料 220 円を引く。</summary>
        static int PassRefund(Pass p)
        {
            if (MpfState.Today < p.Start) return Math.Max(0, p.Fare - MpfState.RefundFee);
            var used = (int)Math.Ceiling((MpfState.Today - p.Start).TotalDays / 30.0 + 0.0001);
            if (used >= p.Term) return 0;
            return Math.Max(0, p.Fare - used * MpfState.PassFare(p.From, p.To, 1, p.PassType) - MpfState.RefundFee);
        }

        object PassRefundInfo(Card c, Pass p) => new
        {
            contents = new { refundType = c.CreditCard != null ? "creditCard" : "bankAccount", refundPassFare = p.Fare, refundFee = MpfState.RefundFee, refundAmount = PassRefund(p) },
            // refundName: 払戻し先（SDK の RefundNames：creditCard / applePay）
            creditCard = c.CreditCard == null ? null : new { refundName = "creditCard", cardType = c.CreditCard.CardType, cardNumber = c.CreditCard.CardNumber },
            lastDate = Date(p.End), transferAccountFlg = c.CreditCard == null, transitionalDisplayFlag = false, companyUniqueInfoRefund = (string?)null,
        };

        // KHTK01: 定期券メニューの可否（カードの定期券・予約の状態から）
        object GetPassMenuInfo(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c => new
            {
                idm = c.Idm, cid = c.Cid,
                commuterPassInfo = new
                {
                    condition = new
                    {
                        newPassPurchaseFlag = c.Pass == null && c.Reservation == null,
                        continuePassPurchaseFlag = c.Pass != null && (c.Pass.End - MpfState.Today).TotalDays <= 14,
                        historyPurchaseFlag = c.LastPass != null && c.Pass == null,
                        // reDeliveryFlag: 再交付を申し込んだ（KHTK02 業務種別 06）まま書き込んでいない
                        changeSectionFlag = c.Pass != null, refundFlag = c.Pass != null, reDeliveryFlag = c.Pass != null && c.Quote?.Bt == "06",
                        reservationNewPassFlag = (c.Reservation != null && c.Pass == null) || (c.SchoolReservation != null && c.SchoolApproved),
                        refundReservationFlag = c.Reservation != null, reservationChangeSectionFlag = c.Reservation != null && c.Pass != null,
                        reservationSchoolPassUnApprovedFlag = c.SchoolReservation != null && !c.SchoolApproved, reservationNonPurchaseFlag = false,
                    },
                },
            }).ToList(),
        };

        // KHTK08: 経路検索画面に渡すトークン（経路は /_stub/route/{token} で選ばれる）
        object RequestPassToken(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c =>
            {
                var token = MpfState.Token();
                _st.RouteTokens[token] = (c.Idm, null, null, null, MpfState.CommuterPass);
                return new { idm = c.Idm, cid = c.Cid, tokenInfo = new { token } };
            }).ToList(),
        };

        // KHTK02: 購入・払戻しする定期券の情報（購入候補をカードに覚える）
        object GetPurchaseRefundPassInfo(MpfRequest req)
        {
            var list = new List<object>();
            foreach (var item in Items(req))
            {
                var c = CardOf(req, item);
                var face = item.At("commuterPassInfo.ticketFace");
                var term = face.I("termOfValidity") ?? 1;
                if (term is not (1 or 3 or 6)) throw req.Error("3301", 1, "termOfValidity must be 1, 3 or 6");
                Pass shown;
                Pass? before = null;
                object? refund = null;
                switch (req.Bt)
                {
                    case "07":
                        shown = c.Pass ?? c.Reservation ?? throw req.Error("3301", 2, "no commuter pass to refund");
                        refund = PassRefundInfo(c, shown);
                        break;
                    case "06":
                        shown = c.Pass ?? throw req.Error("3301", 2, "no commuter pass to reissue");
                        c.Quote = Copy(shown, req.Bt);
                        break;
                    case "05":
                        var r = c.SchoolReservation ?? throw req.Error("3301", 6, "no reservation to pay");
                        if (!c.SchoolApproved) throw req.Error("3301", 7, "the student pass is not approved yet");
                        shown = c.Quote = Copy(r, req.Bt);
                        break;
                    default:
                        var token = item.S("tokenInfo.token");
                        string from, to; string? via = null; var passType = MpfState.CommuterPass;
                        if (token != null)
                        {
                            if (!_st.RouteTokens.TryGetValue(token, out var t) || t.Idm != c.Idm) throw req.Error("3301", 3, "unknown route token");
                            if (t.From == null || t.To == null) throw req.Error("3301", 4, "no route was chosen for the token");
                            (from, to, via, passType) = (t.From, t.To, t.Via, t.PassType);
                        }
                        else
                        {
                            var known = (req.Bt == "03" ? c.LastPass ?? c.Pass : c.Pass) ?? throw req.Error("3301", 5, "no known route on the card");
                            (from, to, via, passType) = (known.From, known.To, known.Via, known.PassType);
                        }
                        if (req.Bt == "08" && c.Pass == null) throw req.Error("3301", 8, "no commuter pass to change");
                        var start = ParseDate(face.S("startDate")) ?? (req.Bt == "04" && c.Pass != null ? c.Pass.End.AddDays(1) : MpfState.Today);
                        before = req.Bt is "04" or "08" ? c.Pass : null;
                        shown = c.Quote = new Pass { From = from, To = to, Via = via, PassType = passType, Term = term, Start = start, Bt = req.Bt };
                        if (req.Bt == "08") refund = PassRefundInfo(c, c.Pass!);
                        break;
                }
                list.Add(new
                {
                    idm = c.Idm, cid = c.Cid,
                    commuterPassInfo = new { ticketFace = TicketFace(c, shown), ticketFaceBefore = before == null ? null : TicketFace(c, before) },
                    refundInfo = refund == null ? null : new { pass = refund },
                    companyUniqueInfoFareResponse = (string?)null,
                });
            }
            return new { cardList = list };
        }

        static Pass Copy(Pass p, string bt) => new() { From = p.From, To = p.To, Via = p.Via, PassType = p.PassType, Term = p.Term, Start = p.Start, Bt = bt };

        // KHTK04: 購入候補の運賃表（1/3/6 か月）と利用開始日の候補
        object GetPassFareInfo(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c =>
            {
                var q = c.Quote ?? (req.Bt switch { "03" => c.LastPass, "05" => c.SchoolReservation, _ => c.Pass }) ?? throw req.Error("3301", 1, "no route: get the pass info first");
                var first = req.Bt == "04" && c.Pass != null ? c.Pass.End.AddDays(1) : MpfState.Today;
                return new
                {
                    idm = c.Idm, cid = c.Cid,
                    commuterPassInfo = new
                    {
                        condition = new
                        {
                            selectDateOperationFlg = true,
                            reservationSchoolPassUnApprovedFlag = c.SchoolReservation != null && !c.SchoolApproved,
                            reservationNonPurchaseFlag = false,
                        },
                        fareInfo = new
                        {
                            ticketFace = TicketFace(c, q),
                            startDateForUsing = Enumerable.Range(0, 14).Select(d => PassDate(first.AddDays(d))).ToList(),
                            fareList = new[] { 1, 3, 6 }.Select(t => new { termOfValidity = t, fare = MpfState.PassFare(q.From, q.To, t, q.PassType), schoolPassCertificateConfirmDate = CertificateConfirmDate(c, q), companyUniqueInfoPurchase = (string?)null }).ToList(),
                            graduationDateList = q.PassType == MpfState.StudentPass ? Enumerable.Range(0, 4).Select(y => new { graduationDate = $"{MpfState.Today.Year + y + (MpfState.Today.Month > 3 ? 1 : 0)}0331" }).ToList() : [],
                        },
                    },
                };
            }).ToList(),
        };

        /// <summary>学生証の確認日（通学定期のみ）：この日以降に始まる定期は学生証の確認（申込み）が要る。承認済みなら卒業日まで確認済み。</summary>
        static string? CertificateConfirmDate(Card c, Pass q) => q.PassType != MpfState.StudentPass ? null
            : PassDate(c.SchoolApproved ? ParseDate(c.StudentInfo.S("graduationDate")) ?? q.End.AddDays(1) : MpfState.Today);

        // KHTK03: 定期券の購入（確定で券面をカードに書く。区間変更の予約は予約として残す）
        object RequestPassPurchase(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            var q = c.Quote ?? throw req.Error("3301", 1, "no pass was quoted for the card");
            if (item.S("settlementInfo.mode") == "creditCard" && c.CreditCard == null) throw req.Error("3301", 2, "no credit card is registered");
            // 決済した予約（05）は開始日が先でも券面に書く（予約フラグは未決済の予約だけを示す）
            var reserve = item.B("ticketInfo.reservationInfo.reservationChangeSectionFlag") == true;
            return StartChipOp(req, c, "passPurchase", () =>
            {
                if (reserve) c.Reservation = q;
                else
                {
                    if (c.Pass != null && q.Bt == "08") c.Refunds.Add(new JsonObject { ["pass"] = c.Pass.Fare, ["refund"] = PassRefund(c.Pass) });
                    if (c.Pass != null && q.Bt != "06") c.LastPass = c.Pass;
                    c.Pass = q;
                }
                if (q.Bt == "05") { c.SchoolReservation = null; c.SchoolApproved = false; c.StudentInfo = null; }
                c.Quote = null;
            });
        }

        // KHTK06: 定期券の払戻し（確定で券面を消す）
        object RequestPassRefund(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            var p = c.Pass ?? throw req.Error("3301", 1, "no commuter pass to refund");
            if (c.CreditCard == null && item.S("refundInfo.bankAccount.accountNumber") == null) throw req.Error("3301", 2, "a bank account is required for the refund");
            var amount = PassRefund(p);
            return StartChipOp(req, c, "passRefund", () => { c.Refunds.Add(new JsonObject { ["pass"] = p.Fare, ["refund"] = amount }); c.LastPass = p; c.Pass = null; });
        }

        // KHTK07: 定期券予約の取消し
        object? DeletePassReservation(MpfRequest req)
        {
            foreach (var c in Items(req).Select(i => CardOf(req, i)))
            {
                if (c.Reservation == null && c.SchoolReservation == null) throw req.Error("3301", 1, "no reservation on the card");
                c.Reservation = null; c.SchoolReservation = null; c.SchoolApproved = false; c.StudentInfo = null;
            }
            return null;
        }

        // KHTK09: 通学定期の予約（学生証の画像を添えて承認待ちになる：/_stub/school/{idm}/approve）
        object? ReserveSchoolPass(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            // 経路は運賃を示した定期券（履歴購入・継続購入の運賃照会は KHTK02 を経ない）
            var q = c.Quote ?? c.Pass ?? c.LastPass ?? throw req.Error("3301", 1, "no route: get the pass info first");
            var student = item.At("commuterPassInfo.studentInfo") as JsonObject;
            foreach (var k in new[] { "schoolName", "studentCardFront" })
            {
                if (string.IsNullOrEmpty(student.S(k))) throw req.Error("3301", 2, $"studentInfo.{k} is required");
            }
            if (student.S("studentCardFront") is { } img && !IsBase64(img)) throw req.Error("3301", 3, "studentCardFront must be base64");
            var face = item.At("commuterPassInfo.ticketFace");
            c.SchoolReservation = new Pass { From = q.From, To = q.To, Via = q.Via, PassType = MpfState.StudentPass, Term = face.I("termOfValidity") ?? q.Term, Start = ParseDate(face.S("startDate")) ?? q.Start, Bt = req.Bt };
            c.StudentInfo = new JsonObject { ["schoolName"] = student.S("schoolName"), ["graduationDate"] = student.S("graduationDate") };
            c.SchoolApproved = false;
            return null;
        }

        static bool IsBase64(string s) => Convert.TryFromBase64String(s, new byte[s.Length], out _);
    }
}
