// Stand-in for the card platform's MPF Web API: card family — card info and SF history (IQCI01, IQIR01),
// start-up info, card issue and delete (VASP01–03), model change (VAMC01/02), the chip-writing jobs (KASI01, KHSF01,
// VARI01, VAUR01) and the three-party check (CMSB01 recovery, CMSB10 commit).
using System.Text;
using System.Text.Json.Nodes;

namespace MpfServer
{
    public sealed partial class MpfApi
    {
        const string MinimumSdkVersion = "2.0.0";

        void RegisterCard()
        {
            On("iq/ci/getSuicaCardInfo", GetSuicaCardInfo);
            On("iq/ir/getSuicaSfHistory", GetSuicaSfHistory);
            On("va/sp/getAppStartUpInfo", GetAppStartUpInfo);
            On("va/sp/getCard", GetCard);
            On("va/sp/deleteCard", DeleteCard);
            On("va/mc/getBeforeChgCardInfo", GetBeforeChgCardInfo);
            On("va/mc/requestSpModelChg", RequestSpModelChg);
            On("ka/si/requestServInfoChg", RequestServInfoChg);
            On("kh/sf/requestSFCharge", RequestSfCharge);
            On("va/ri/requestNextDaySFCharge", RequestNextDaySfCharge);
            On("va/ur/requestUseDateRenew", RequestUseDateRenew);
            On("cm/sb/requestRecoveryProcess", RequestRecovery);
            On("cm/sb/checkSSSResultProcess", CheckSssResult);
            On("test/test/issueNewCard", IssueNewCard);
        }

        /// <summary>要求のカード一覧（API により card / data / cardList）。</summary>
        static IEnumerable<JsonNode?> Items(MpfRequest req) =>
            (req.Payload["cardList"] ?? req.Payload["card"] ?? req.Payload["data"]) as JsonArray ?? [];

        Card CardOf(MpfRequest req, JsonNode? item) =>
            item.S("idm") is { } idm ? _st.CardOrCreate(idm, item.S("cid"), req.Seid) : throw req.Error("3301", 90, "idm is required");

        ChipOp? Unfinished(Card c) => _st.Ops.Values.FirstOrDefault(o => o.Card == c && !o.Committed);

        /// <summary>チップ書込みを保留操作として登録し、businessID と linkageData を返す。確定は CMSB10。</summary>
        object StartChipOp(MpfRequest req, Card c, string kind, Action commit, Pocket? pocket = null, JsonObject? after = null)
        {
            if (c.Refunded) throw req.Error("3301", 91, "the card was refunded");
            if (Unfinished(c) != null) throw req.Error("9302", 92, "an unfinished process remains on the card; recover it first");
            var op = new ChipOp { BusinessId = _st.Next(), Card = c, Kind = kind, Commit = commit, Pocket = pocket, After = after ?? new() };
            Arm(op);
            _st.Ops[op.BusinessId] = op;
            return ChipOpResult(op);
        }

        void Arm(ChipOp op)
        {
            op.ReadyAt = DateTime.UtcNow + _st.CommitDelay;
            op.LinkageData = op.After.ToJsonString();
        }

        static object ChipOpResult(ChipOp op) =>
            new { cardList = new[] { new { idm = op.Card.Idm, cid = op.Card.Cid, icChipAccess = new { businessID = op.BusinessId, linkageData = op.LinkageData } } } };

        static string Date(DateTime d) => d.ToString("yyyyMMdd");

        /// <summary>カードの券種（SDK の ICCardTypes）：定期券ありは commuterPass1、会員は personalized。</summary>
        static string CardType(Card c) => c.Pass != null ? "commuterPass1" : c.Owner?.Temp == false ? "personalized" : "anonymous";

        // IQCI01: カード情報（利用者、定期券、未完了状態）
        object GetSuicaCardInfo(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c => new
            {
                idm = c.Idm, cid = c.Cid,
                cardCondition = c.Refunded ? "quit" : c.Uploaded ? "modelChange" : "available",
                unfinishedState = Unfinished(c) != null ? "unfinished" : "normal",
                concurrencyControlInfo = new { optimist = c.Version.ToString() },
                userInfo = new
                {
                    userNumber = c.CardUserNumber, suicaCardID = c.SuicaCardId,
                    group = new { groupUserNumber = c.Owner?.Temp == false ? c.Owner.Number : (int?)null, suicaCardName = c.SuicaCardName ?? "LANDENIA", suicaType = CardType(c) },
                    personal = c.Owner?.Temp == false ? PersonalOf(c.Owner) : new JsonObject(),
                    status = new { generalInfoPermit = c.Owner?.Temp == false, creditCardRegistered = c.CreditCard != null },
                    creditCard = CreditCardOf(c.CreditCard),
                },
                commuterPassInfo = c.Pass == null ? null : new { ticketFace = TicketFace(c, c.Pass) },
                bannerList = Banners(c),
            }).ToList(),
        };

        /// <summary>お知らせ：受け取れるポケットの入金と、/_stub/notice で付けたパーソナルお知らせ。</summary>
        static List<object> Banners(Card c)
        {
            var list = new List<object>();
            if (c.Pockets.Any(p => p.Status == "unreceived"))
                list.Add(new { noticeContents = "pocket", noticeUnit = "ICカード", order = 1, bannerTitle = "Suicaポケットに受け取り可能な入金があります", requestKey = "pocket" });
            foreach (var n in c.Notices)
            {
                var order = list.Count + 1;
                list.Add(new
                {
                    noticeContents = "personalNotice", noticeUnit = "ICカード", order, bannerTitle = n.Title, requestKey = n.MessageId.ToString(),
                    personalNotice = new { messageID = n.MessageId, order, messageDetail = n.Detail, isPopupDisplay = n.Popup, url = n.Url },
                });
            }
            return list;
        }

        static JsonObject PersonalOf(User u)
        {
            var p = (JsonObject)u.Personal.DeepClone();
            if (p.S("birthday") is { Length: 8 } birthday) p["birthday"] = $"{birthday[..4]}-{birthday[4..6]}-{birthday[6..]}";
            p["mailAddress"] = u.MailAddress;
            p["mailAddress2"] = u.MailAddress2;
            p["creditCardExpiredMail"] = u.CreditCardExpiredMail ? "1" : "0";
            p["passExpiredMail"] = u.PassExpiredMail ? "1" : "0";
            return p;
        }

        // IQIR01: チップの SF 履歴ブロック（16 バイト）を読み解く
        object GetSuicaSfHistory(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => (card: CardOf(req, i), logs: i.Arr("sfLogInfo.sfLog").Select(x => x?.ToString() ?? "").ToList())).Select(t => new
            {
                idm = t.card.Idm, cid = t.card.Cid,
                sfHistoryInfoList = t.logs.Select((hex, n) => DecodeHistory(hex, n, n + 1 < t.logs.Count ? t.logs[n + 1] : null)).ToList(),
            }).ToList(),
        };

        static object DecodeHistory(string hex, int order, string? older)
        {
            static byte[]? Bytes(string? h) => h is { Length: 32 } && h.All(Uri.IsHexDigit) ? Convert.FromHexString(h) : null;
            var b = Bytes(hex);
            if (b == null || b.All(x => x == 0)) return new { order = order + 1, valid = false };
            var date = (b[4] << 8) | b[5];
            int balance = b[10] | (b[11] << 8);
            int? amount = Bytes(older) is { } o ? balance - (o[10] | (o[11] << 8)) : null;
            return new
            {
                order = order + 1, valid = true,
                record = new
                {
                    date = $"{2000 + (date >> 9):0000}{(date >> 5) & 0xF:00}{date & 0x1F:00}",
                    type1 = b[0].ToString("X2"), type2 = b[1].ToString("X2"),
                    place1 = $"{b[6]:X2}{b[7]:X2}", place2 = $"{b[8]:X2}{b[9]:X2}", balance, amount,
                },
            };
        }

        // VASP01: 起動時の画面判定
        object GetAppStartUpInfo(MpfRequest req)
        {
            var cards = Items(req).Where(i => i.S("idm") != null).Select(i => CardOf(req, i)).ToList();
            // startupInfoList: each entry is {"type": 起動種別, "param": 起動パラメータ} (AddStartupInfo serialises {TYPE, PARAM})
            string? type = null, param = null;
            foreach (var x in req.Payload.Arr("startupInfoList")) { type ??= x.S("type"); param ??= x.S("param"); }
            var versionUp = Version.TryParse(req.SdkVersion, out var v) && v < Version.Parse(MinimumSdkVersion);
            var screen = cards.Count == 0 || cards.All(c => c.Refunded) ? "welcome"
                : type == "pocket" && cards.Any(c => c.Pockets.Any(p => p.Status == "unreceived")) ? "pocket"
                : type == "upgrade" && cards.Any(c => c.Owner == null) ? "upgrade"
                : type == "infoMessage" ? "infoMessage"
                : "main";
            return new { startupInfo = new { screenID = screen, screenParam = screen == "main" || screen == "welcome" ? null : param, decisionCode = versionUp ? "versionUp" : "normal", screenWhenUpdateCancelled = screen } };
        }

        // VASP03: 仮想カードの発行（チップへの発行データ）。カードは同じ SEID で次に現れた IDm に結び付く
        object GetCard(MpfRequest req)
        {
            User u;
            if (req.Payload.I("userInfoTemp.userNumberTemp") is { } n) u = _st.UserOf(n);
            else { u = NewUser(); u.Anonymous = true; }
            if (req.Bt == "01" && req.Payload.S("authentication.payload.oneTimeCode") is { } code) VerifiedEntry(req, code);
            var seid = req.Seid != "null" ? req.Seid : req.Payload.S("issueData.seId") ?? "null";
            var issue = new PendingIssue { Seid = seid, User = u, From = u.ReplacesCard, Otp = MpfState.Digits(8) };
            _st.PendingIssues.Add(issue);
            var linkage = new JsonObject { ["issue"] = u.Number, ["seId"] = seid, ["Balance"] = issue.Balance }.ToJsonString();
            return new { issueData = new { otp = issue.Otp, cardNumber = "JE" + MpfState.Digits(15), linkageData = linkage, fpan = (string?)null, nonce = MpfState.Token(8) } };
        }

        // NATEST01（{DummyServerUrl}/test/issueNewCard）: チップを使わない試験用のカード発行。VASP03 の otp で発行待ちを探す
        object IssueNewCard(MpfRequest req)
        {
            var otp = req.Payload.S("otp");
            var issue = _st.PendingIssues.FirstOrDefault(p => p.Otp == otp) ?? throw req.Error("3301", 1, "unknown otp");
            _st.PendingIssues.Remove(issue);
            if (req.Payload.S("migrateCardIdm") is { } old && _st.Cards.TryGetValue(old, out var from)) issue = new PendingIssue { Seid = issue.Seid, User = issue.User, From = from, Otp = issue.Otp };
            if (req.Payload.S("addCardFlg") == "1" && int.TryParse(req.Payload.S("groupUserNumber"), out var g) && issue.User != null) issue.User.MemberOf = _st.UserOf(g);
            var idm = req.Payload.S("idm") ?? Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(8));
            var c = _st.BindIssued(idm, new string('0', 47) + idm, issue.Seid, issue);
            return new { cardList = new[] { new { idm = c.Idm, cid = c.Cid } } };
        }

        // VASP02: 払戻し済みカードの削除
        object DeleteCard(MpfRequest req)
        {
            var c = CardOf(req, Items(req).FirstOrDefault());
            if (!c.Refunded) throw req.Error("3301", 1, "the card has not been refunded");
            c.Deleted = true;
            return new { issueData = new { linkageData = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{{\"delete\":\"{c.Idm}\"}}")) } };
        }

        /// <summary>機種変更の対象カード（再発行の申込み済みなら Z100：関連カードあり）。</summary>
        object ModelChangeItem(Card c) => new
        {
            idm = c.Idm, cid = c.Cid,
            userInfo = new { userNumber = c.CardUserNumber, group = new { suicaCardName = c.SuicaCardName, optimist = c.Version.ToString() } },
            modelChangeInfo = new
            {
                firstTimeFlg = !_st.Users.Values.Any(u => u.ReplacesCard == c), cardStatusCode = _st.Users.Values.Any(u => u.ReplacesCard == c) ? "Z100" : "0000",
                walletLinkStatus = c.WalletLinkage ? "walletLinkage" : "apiLinkage",
                appDisplayMessage = (string?)null, suicaType = CardType(c), sfBalance = c.SfBalance, sfBalanceFlg = false,
            },
        };

        // VAMC01: 機種変更で預けられた（アップロード済み）会員カードの一覧
        object GetBeforeChgCardInfo(MpfRequest req)
        {
            var u = req.Session?.User;
            foreach (var i in Items(req))
            {
                if (i.S("idm") is { } idm) u ??= _st.CardOrCreate(idm, i.S("cid"), req.Seid).Owner;
                if (i.I("userInfo.group.userNumber") is { } gn) u ??= _st.UserOf(gn);
            }
            if (u == null) throw req.Error("3301", 1, "no member");
            return new { cardList = _st.Cards.Values.Where(c => c.Owner == u && c.Uploaded && !c.Deleted).Select(ModelChangeItem).ToList() };
        }

        // VAMC02: 預けたカード（selectionCardFlg の付いたもの）の再発行申込み（VASP03 で発行されたカードが残高・定期券を引き継ぐ）
        object RequestSpModelChg(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault(i => i.B("modelChangeInfo.selectionCardFlg") == true);
            var number = item.I("userInfo.userNumber");
            var c = _st.Cards.Values.FirstOrDefault(x => x.CardUserNumber == number && x.Uploaded && !x.Deleted) ?? throw req.Error("3301", 1, "no uploaded card with this userNumber");
            if (req.Session != null && c.Owner != req.Session.User) throw req.Error("3301", 2, "not the owner of the card");
            var u = NewUser();
            u.MemberOf = c.Owner;
            u.ReplacesCard = c;
            return new { userInfoTemp = new { userNumberTemp = u.Number } };
        }

        // KASI01: サービス設定（SF 利用、音声案内、新幹線 SF）の変更
        object RequestServInfoChg(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            var s = item.At("icChipInfo.semiUser");
            bool? sf = s.B("sfUsable"), voice = s.B("voiceGuidance"), shin = s.B("shinkansenBySF");
            var after = new JsonObject();
            if (sf != null) after["IsBalanceAllowedForCommute"] = sf;
            if (voice != null) after["IsLowBalanceGateNotificationEnabled"] = voice;
            if (shin != null) after["IsTouchDeGoShinkansenEnabled"] = shin;
            return StartChipOp(req, c, "servInfoChg", () =>
            {
                c.SfUsable = sf ?? c.SfUsable; c.VoiceGuidance = voice ?? c.VoiceGuidance; c.ShinkansenBySF = shin ?? c.ShinkansenBySF;
            }, after: after);
        }

        // KHSF01: SF チャージ（確定で残高に加算）
        object RequestSfCharge(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            var amount = item.I("ticketInfo.chargedAmount") ?? throw req.Error("3301", 1, "chargedAmount is required");
            // after.singleInfo.sfBalance: the SDK (002 RechargeStoredFareAsync) sends the chip's balance read before the charge
            var chip = item.I("after.singleInfo.sfBalance");
            if (amount <= 0 || amount % 10 != 0) throw req.Error("3301", 2, "chargedAmount is invalid");
            if (!c.SfUsable) throw req.Error("3301", 3, "SF is not usable on this card");
            if (chip != null) c.SfBalance = chip.Value;
            if (c.SfBalance + amount > MpfState.MaxBalance) throw req.Error("3301", 4, "the balance would exceed the limit");
            if (item.S("settlementInfo.mode") == "creditCard" && c.CreditCard == null) throw req.Error("3301", 5, "no credit card is registered");
            return StartChipOp(req, c, "sfCharge", () => c.SfBalance += amount, after: new JsonObject { ["Balance"] = c.SfBalance + amount });
        }

        // VARI01: 翌日 SF チャージの申込み
        object RequestNextDaySfCharge(MpfRequest req)
        {
            var c = CardOf(req, Items(req).FirstOrDefault());
            if (c.NextDayCharge) throw req.Error("3301", 1, "a next-day charge is already applied");
            return StartChipOp(req, c, "nextDaySfCharge", () => c.NextDayCharge = true);
        }

        // VAUR01: 利用日の更新
        object RequestUseDateRenew(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            if (item.B("icChipAccess.access.inOut") == true) throw req.Error("3301", 1, "the card is inside a station");
            return StartChipOp(req, c, "useDateRenew", () => c.LastRenewDate = Date(MpfState.Today));
        }

        // CMSB01: 未完了処理のリカバリ（同じ businessID で書込みデータを出し直す）
        object RequestRecovery(MpfRequest req)
        {
            var c = CardOf(req, Items(req).FirstOrDefault());
            var op = Unfinished(c) ?? throw req.Error("3301", 1, "no unfinished process on the card");
            op.After["IsInStation"] = false;
            op.After["IsInBulletTrainStation"] = false;
            Arm(op);
            return ChipOpResult(op);
        }

        // CMSB10: 三者間結果チェック。書込み結果が揃うまで 9800、揃えば保留操作を確定する
        object CheckSssResult(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            var id = item.I("suicaPocketInfo.businessID") ?? item.I("icChipWriteInfo.businessID") ?? throw req.Error("3301", 1, "businessID is required");
            if (!_st.Ops.TryGetValue(id, out var op) || op.Card != c) throw req.Error("3301", 2, "unknown businessID");
            if (!op.Committed)
            {
                if (DateTime.UtcNow < op.ReadyAt) throw req.Error("9800", 9800, "the result of the chip access is not there yet");
                op.Commit();
                op.Committed = true;
                c.Version++;
            }
            // completeInfo（ポケットの受取結果）はポケット・ポイントの受取のときだけ返す（他の業務は読まない）
            var p = op.Pocket;
            return new
            {
                cardList = new[]
                {
                    new
                    {
                        idm = c.Idm, cid = c.Cid,
                        suicaPocketInfo = p == null ? null : new
                        {
                            completeInfo = new
                            {
                                suicaPocketID = p.Id, requestID = p.RequestId, serviceName = p.ServiceName, shopName = p.ShopName, amount = p.Amount,
                                limitDate = Date(p.Limit), completeDate = Date(p.Completed ?? MpfState.Today), addInfo = (string?)null,
                                isLinkButtonDisplay = false, returnUrl = (string?)null, createTransactionID = "T" + op.BusinessId,
                            },
                        },
                    },
                },
            };
        }
    }
}
