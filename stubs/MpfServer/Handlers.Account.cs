// Stand-in for the card platform's MPF Web API: account family — confirmation codes (KAMD04/05),
// temporary users (KAEN01/02), login and tokens (KALG01/02), user info (KAMD01/02/06), credit cards and 3-D Secure
// (KAMD03, CMSB12/20) and the push id (CMSB18).
using System.Text;
using System.Text.Json.Nodes;

namespace MpfServer
{
    public sealed partial class MpfApi
    {
        void RegisterAccount()
        {
            On("ka/md/getConfirmCode", GetConfirmCode);
            On("ka/md/checkConfirmCode", CheckConfirmCode);
            On("ka/en/registUserInfoTempProcess", RegistUserInfoTemp);
            On("ka/en/requestCardInitialization", RequestCardInitialization);
            On("ka/lg/login", Login);
            On("ka/lg/getAccessToken", GetAccessToken);
            On("ka/md/getUserInfoData", GetUserInfoData);
            On("ka/md/updateUserInfo", UpdateUserInfo);
            On("ka/md/registCreditCardInfo", RegistCreditCardInfo);
            On("ka/md/upgradeUserInfo", UpgradeUserInfo);
            On("cm/sb/get3DSecureAuthenticationInfo", Get3DSecure);
            On("cm/sb/checkCreditCardInfoData", CheckCreditCardInfo);
            On("cm/sb/updatePnsId", UpdatePnsId);
        }

        User? MemberByMail(string? mail) => mail == null ? null : _st.Users.Values.FirstOrDefault(u => !u.Temp && u.MailAddress == mail);

        ConfirmEntry Entry(MpfRequest req, string? oneTimeCode) =>
            oneTimeCode != null && _st.Confirms.TryGetValue(oneTimeCode, out var e) ? e : throw req.Error("3301", 10, "unknown oneTimeCode");

        ConfirmEntry VerifiedEntry(MpfRequest req, string? oneTimeCode)
        {
            var e = Entry(req, oneTimeCode);
            return e.Verified ? e : throw req.Error("3301", 11, "the confirmation code has not been checked");
        }

        /// <summary>操作する会員：アクセストークンの利用者、なければカードの持ち主。</summary>
        User Member(MpfRequest req, Card? card) =>
            card?.Owner != null && req.Session != null && card.Owner != req.Session.User ? throw req.Error("3301", 13, "the card belongs to another member")
            : req.Session?.User ?? card?.Owner ?? throw req.Error("3301", 12, "not a member card");

        static string? LinkedSubject(JsonNode? link)
        {
            var code = link.S("code");
            if (code == null) return null;
            var parts = code.Split('.');
            if (parts.Length != 3) return parts[0];
            try { return JwtClaims(code)?["sub"]?.ToString() ?? code; } catch (Exception) { return code; }
        }

        User NewUser(bool temp = true) { var u = new User { Number = _st.Next(), Temp = temp }; _st.Users[u.Number] = u; return u; }

        static void ApplyPersonal(User u, JsonNode? personal)
        {
            if (personal is not JsonObject p) return;
            foreach (var (k, v) in p)
            {
                switch (k)
                {
                    case "suicaPasswordAfter": u.Password = v?.ToString(); break;
                    case "suicaPasswordBefore": break;
                    case "mailAddress": u.MailAddress ??= v?.ToString(); break;
                    case "mailAddress2": u.MailAddress2 = v?.ToString(); break;
                    case "creditCardExpiredMail": u.CreditCardExpiredMail = p.B(k) ?? true; break;
                    case "passExpiredMail": u.PassExpiredMail = p.B(k) ?? true; break;
                    default: u.Personal[k] = v?.DeepClone(); break;
                }
            }
        }

        // KAMD04: 確認コードをメールで送る（/_stub/mail/{address} で読める）
        object GetConfirmCode(MpfRequest req)
        {
            var mail = req.Payload.S("authentication.confirmCode.mailAddress");
            var item = Items(req).FirstOrDefault();
            var card = item.S("idm") is { } idm ? _st.CardOrCreate(idm, item.S("cid"), req.Seid) : null;
            var owner = req.Session?.User ?? card?.Owner;
            switch (req.Bt)
            {
                case "01" or "05":
                    if (MemberByMail(mail) != null) throw req.Error("3301", 1, "the mail address is already registered");
                    if (req.Bt == "05" && card?.Owner != null) throw req.Error("3301", 2, "the card is already a member card");
                    break;
                case "02":
                    if (owner == null) throw req.Error("3301", 3, "not a member");
                    if (MemberByMail(mail) is { } other && other != owner) throw req.Error("3301", 1, "the mail address is already registered");
                    break;
                default:
                    mail ??= owner?.MailAddress;
                    if (MemberByMail(mail) == null) throw req.Error("3301", 4, "no member has this mail address");
                    break;
            }
            if (string.IsNullOrEmpty(mail)) throw req.Error("3301", 5, "mailAddress is required");
            var e = new ConfirmEntry { OneTimeCode = MpfState.Token(), Bt = req.Bt, MailAddress = mail, Code = MpfState.Digits(6), Idm = card?.Idm,
                SubMailAddress = owner?.MailAddress2 };
            _st.Confirms[e.OneTimeCode] = e;
            _st.Outbox[mail] = (e.Code, e.OneTimeCode, req.Bt);
            return new { authentication = new { confirmCode = new { mailAddress = mail, subMailAddress = e.SubMailAddress, oneTimeCode = e.OneTimeCode } } };
        }

        // KAMD05: 確認コードを照合し、ワンタイムキーを出す
        object CheckConfirmCode(MpfRequest req)
        {
            var e = Entry(req, req.Payload.S("authentication.confirmCode.oneTimeCode"));
            if (e.Code != req.Payload.S("authentication.confirmCode.confirmCode")) throw req.Error("3301", 1, "the confirmation code does not match");
            var personal = Items(req).FirstOrDefault().At("user.personal");
            if (personal != null && MemberByMail(e.MailAddress) is { } m)
            {
                foreach (var k in new[] { "lastNameKana", "firstNameKana", "birthday" })
                {
                    if (personal.S(k) is { } v && m.Personal.S(k) != v) throw req.Error("3301", 2, "the personal data does not match");
                }
            }
            e.Verified = true;
            e.OneTimeKey ??= MpfState.Token();
            return new { authentication = new { confirmCode = new { oneTimeCode = e.OneTimeCode, oneTimeKey = e.OneTimeKey } } };
        }

        // KAEN01: 仮ユーザ登録
        object RegistUserInfoTemp(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            ConfirmEntry? e = null;
            User u;
            switch (req.Bt)
            {
                case "21":
                    var mail = item.S("userInfoTemp.personal.mailAddress");
                    e = _st.Confirms.Values.LastOrDefault(x => x.Verified && x.MailAddress == mail) ?? throw req.Error("3301", 1, "no checked confirmation code for this mail address");
                    return new { userInfoTemp = new { userNumberTemp = e.UserNumberTemp }, authentication = new { confirmCode = new { oneTimeCode = e.OneTimeCode, oneTimeKey = e.OneTimeKey } } };
                case "02":
                    e = VerifiedEntry(req, req.Payload.S("authentication.confirmCode.oneTimeCode"));
                    u = NewUser();
                    u.MailAddress = e.MailAddress;
                    ApplyPersonal(u, item.At("userInfoTemp.personal"));
                    break;
                case "03":
                    var sub = LinkedSubject(req.Payload.At("linkauthentication")) ?? throw req.Error("3301", 2, "linkauthentication.code is required");
                    u = _st.Users.Values.FirstOrDefault(x => x.LinkedSubject == sub) ?? NewUser();
                    u.LinkedSubject = sub;
                    // 連携認証で発行したコード（確認コード送信 KAMD04 の業務種別と混ざらないよう API 名を付ける）
                    e = new ConfirmEntry { OneTimeCode = MpfState.Token(), Bt = "EN" + req.Bt, Verified = true, OneTimeKey = MpfState.Token() };
                    _st.Confirms[e.OneTimeCode] = e;
                    break;
                case "11":
                    var card = CardOf(req, item);
                    u = NewUser();
                    u.MemberOf = Member(req, card);
                    break;
                default:
                    u = NewUser();
                    u.Anonymous = true;
                    break;
            }
            u.SuicaCardName = item.S("userInfoTemp.group.suicaCardName") ?? u.SuicaCardName;
            if (e != null) e.UserNumberTemp = u.Number;
            return new { userInfoTemp = new { userNumberTemp = u.Number }, authentication = e == null ? null : new { confirmCode = new { oneTimeCode = e.OneTimeCode, oneTimeKey = e.OneTimeKey } } };
        }

        // KAEN02: カード仮登録（初回チャージ額とクレジットカード登録を仮ユーザに持たせる）
        object RequestCardInitialization(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var number = req.Payload.I("userInfoTemp.userNumberTemp");
            User u;
            if (number == null)
            {
                if (req.Bt == "02") throw req.Error("3301", 1, "userNumberTemp is required");
                u = NewUser();
                u.Anonymous = req.Bt == "01";
                if (req.Bt == "11") u.MemberOf = Member(req, item.S("idm") is { } idm ? _st.CardOrCreate(idm, item.S("cid"), req.Seid) : null);
            }
            else u = _st.Users.TryGetValue(number.Value, out var x) && x.Temp ? x : throw req.Error("3301", 2, "unknown temporary user");
            if (req.Payload.S("authentication.confirmCode.oneTimeCode") is { } code && req.Bt == "02") VerifiedEntry(req, code);
            var amount = FindInt(item, "chargedAmount");
            if (amount is < 0 or > MpfState.MaxBalance) throw req.Error("3301", 3, "chargedAmount is out of range");
            u.InitialCharge = amount;
            if (item.Arr("cardUser.cardUserList").Select(x => x.I("userNumber")).FirstOrDefault(n => n != null) is { } shared)
            {
                u.SharedCreditCard = _st.Cards.Values.FirstOrDefault(c => c.CardUserNumber == shared && c.Owner != null && c.Owner == (u.MemberOf ?? req.Session?.User))?.CreditCard
                    ?? throw req.Error("3301", 5, "no credit card on the card to share");
            }
            var ccNumber = req.Payload.S("creditCardRegister.creditCardRegisterNumber") ?? req.Payload.S("creditCardRegisterInfo.creditCardRegisterNumber");
            if (ccNumber != null)
            {
                if (!_st.ThreeDs.TryGetValue(ccNumber, out var r) || r.Result == null) throw req.Error("3301", 4, "3-D Secure authentication is not completed");
                u.CreditCardRegisterNumber = ccNumber;
            }
            return new { userInfoTemp = new { userNumberTemp = u.Number } };
        }

        static int? FindInt(JsonNode? n, string name)
        {
            if (n is JsonObject o)
            {
                foreach (var (k, v) in o)
                {
                    if (k == name && n.I(k) is { } i) return i;
                    if (FindInt(v, name) is { } j) return j;
                }
            }
            return null;
        }

        object LoginResult(User u)
        {
            var s = new Session { User = u, AccessToken = MpfState.Token(), RefreshToken = MpfState.Token() };
            _st.Sessions[s.RefreshToken] = s;
            return new
            {
                authentication = new
                {
                    login = new
                    {
                        resultCheckPolicy = u.Password is { Length: < 8 } ? 1 : 0, nonPasswordFlg = u.Password == null, groupUserNumber = u.Number,
                        accessToken = s.AccessToken, refreshToken = s.RefreshToken,
                    },
                },
            };
        }

        // KALG01: ログイン（10/40 パスワード、50 新規登録、60 機種変更、70 会員化、80/90 連携ユーザ）
        object Login(MpfRequest req)
        {
            var cards = Items(req).Where(i => i.S("idm") != null).Select(i => _st.CardOrCreate(i.S("idm")!, i.S("cid"), req.Seid)).ToList();
            var a = req.Payload.At("authentication");
            User u;
            switch (req.Bt)
            {
                case "50" or "60" or "70":
                    var key = a.S("confirmCode.oneTimeKey");
                    var e = _st.Confirms.Values.FirstOrDefault(x => x.Verified && key != null && x.OneTimeKey == key) ?? throw req.Error("3301", 2, "unknown oneTimeKey");
                    if (a.S("confirmCode.mailAddress") is { } m && m != e.MailAddress) throw req.Error("3301", 3, "the mail address does not match");
                    var reset = e.Bt is "03" or "04";
                    u = (reset ? MemberByMail(e.MailAddress) : e.UserNumberTemp is { } n ? _st.UserOf(n) : null)
                        ?? throw req.Error("3301", 5, "no user was registered with this code");
                    if (reset)
                    {
                        if (req.Bt == "50" && cards.Any(c => c.Owner != u)) throw req.Error("3301", 4, "the card is not the member's card");
                        u.Password = null;
                    }
                    else if (req.Bt == "50" && !cards.Any(c => c.Owner == u)) throw req.Error("2101", 12, "the card registration is not finished yet");
                    if (!reset) foreach (var c in cards.Where(c => c.Owner == null || c.Owner == u)) { c.Owner = u; c.SuicaCardName ??= u.SuicaCardName; }
                    u.Temp = false;
                    break;
                case "80" or "90":
                    var sub = LinkedSubject(req.Payload.At("linkauthentication")) ?? throw req.Error("3301", 6, "linkauthentication.code is required");
                    u = _st.Users.Values.FirstOrDefault(x => x.LinkedSubject == sub) ?? throw req.Error("3301", 7, "no user is linked to this account");
                    u.Temp = false;
                    break;
                default:
                    var mail = a.S("login.mailAddress");
                    var password = a.S("confirm.password") ?? a.S("login.password");
                    u = (mail != null ? MemberByMail(mail) : cards.FirstOrDefault()?.Owner) ?? throw req.Error("3301", 1, "the mail address or password is wrong");
                    if (u.Password == null || u.Password != password) throw req.Error("3301", 1, "the mail address or password is wrong");
                    break;
            }
            return LoginResult(u);
        }

        // KALG02: リフレッシュトークンでアクセストークンを更新（回転）。未知のトークンは 4108
        object GetAccessToken(MpfRequest req)
        {
            var token = req.Payload.S("authentication.login.refreshToken");
            if (token == null || !_st.Sessions.Remove(token, out var s)) throw req.Error("4108", 4108, "the refresh token is invalid");
            s.AccessToken = MpfState.Token();
            s.RefreshToken = MpfState.Token();
            _st.Sessions[s.RefreshToken] = s;
            return new { authentication = new { login = new { accessToken = s.AccessToken, refreshToken = s.RefreshToken } } };
        }

        static object? CreditCardOf(CreditCard? c) => c == null ? null : new { brandType = c.BrandType, cardType = c.CardType, cardNumber = c.CardNumber, cardPeriod = c.CardPeriod };

        // KAMD01: 登録クレジットカードと同じ会員の他カードのクレジットカード
        object GetUserInfoData(MpfRequest req) => new
        {
            cardList = Items(req).Select(i => CardOf(req, i)).Select(c => new
            {
                idm = c.Idm, cid = c.Cid,
                userInfo = new
                {
                    group = new { suicaCardName = c.SuicaCardName },
                    creditCard = CreditCardOf(c.CreditCard),
                    otherCreditCardList = _st.Cards.Values.Where(o => o != c && o.Owner == Member(req, c) && o.CreditCard != null && !o.Deleted)
                        .Select(o => new { cardUserNumber = o.CardUserNumber, cardSuicaCardName = o.SuicaCardName, creditCard = CreditCardOf(o.CreditCard) }).ToList(),
                },
            }).ToList(),
        };

        // KAMD02: 利用者情報の更新（パスワード変更は旧パスワード、メール変更は確認済みコードが要る）
        object? UpdateUserInfo(MpfRequest req)
        {
            foreach (var item in Items(req).DefaultIfEmpty(null))
            {
                var card = item.S("idm") is { } idm ? _st.CardOrCreate(idm, item.S("cid"), req.Seid) : null;
                var u = Member(req, card);
                var personal = item.At("user.personal") as JsonObject;
                // 21 変更 / 24 規約違反の変更 / 01 は旧パスワードを確かめる（22/23 改札専用、41/42 登録は確かめない）
                if (req.Bt is "01" or "21" or "24" && personal.S("suicaPasswordAfter") != null && u.Password != null && personal.S("suicaPasswordBefore") != u.Password)
                    throw req.Error("3301", 1, "the current password is wrong");
                if (req.Bt == "03") u.MailAddress2 = null;
                if (personal.S("mailAddress") is { } mail && mail != u.MailAddress)
                {
                    var e = VerifiedEntry(req, req.Payload.S("authentication.confirmCode.oneTimeCode"));
                    if (e.MailAddress != mail) throw req.Error("3301", 2, "the mail address was not confirmed");
                    u.MailAddress = mail;
                    e.Verified = false;
                }
                ApplyPersonal(u, personal);
                if (item.S("user.group.suicaCardName") is { } name)
                {
                    if (card != null) card.SuicaCardName = name;
                    else u.SuicaCardName = name;
                }
                if (card != null) card.Version++;
            }
            return null;
        }

        // KAMD03: クレジットカード登録（3-D セキュア済みの登録番号、または同じ会員の他カードのもの）
        object RegistCreditCardInfo(MpfRequest req)
        {
            var number = req.Payload.S("creditCard.creditCardRegisterNumber");
            var list = new List<object>();
            foreach (var item in Items(req))
            {
                var c = CardOf(req, item);
                var u = Member(req, c);
                if (req.Bt == "11")
                {
                    c.CreditCard = c.CreditCard != null ? null : throw req.Error("3301", 3, "no credit card to delete");
                }
                else if (number != null)
                {
                    c.CreditCard = _st.ThreeDs.TryGetValue(number, out var r) && r.Result != null ? r.Result : throw req.Error("3301", 1, "3-D Secure authentication is not completed");
                }
                else
                {
                    var other = item.Arr("user.userList").Select(x => x.I("cardUserNumber")).FirstOrDefault();
                    c.CreditCard = _st.Cards.Values.FirstOrDefault(o => o.CardUserNumber == other && o.Owner == u)?.CreditCard ?? throw req.Error("3301", 2, "no credit card to share");
                }
                c.Version++;
                list.Add(new { idm = c.Idm, cid = c.Cid });
            }
            return new { cardList = list };
        }

        // KAMD06: 無記名カードの会員化（00: 個人情報+確認コード、01: 連携ユーザ）
        object UpgradeUserInfo(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var card = CardOf(req, item);
            if (card.Owner != null) throw req.Error("3301", 1, "the card is already a member card");
            if (req.Bt == "01")
            {
                var sub = LinkedSubject(req.Payload.At("linkauthentication")) ?? throw req.Error("3301", 2, "linkauthentication.code is required");
                var lu = _st.Users.Values.FirstOrDefault(x => x.LinkedSubject == sub) ?? NewUser(temp: false);
                lu.LinkedSubject = sub;
                lu.Temp = false;
                card.Owner = lu;
                var le = new ConfirmEntry { OneTimeCode = MpfState.Token(), Bt = req.Bt, Verified = true, OneTimeKey = MpfState.Token(), UserNumberTemp = lu.Number };
                _st.Confirms[le.OneTimeCode] = le;
                return new { authentication = new { confirmCode = new { oneTimeKey = le.OneTimeKey } } };
            }
            var e = Entry(req, req.Payload.S("authentication.confirmCode.oneTimeCode"));
            var u = NewUser();
            u.MailAddress = e.MailAddress;
            ApplyPersonal(u, item.At("userInfoTemp.personal"));
            u.SuicaCardName = card.SuicaCardName;
            e.UserNumberTemp = u.Number;
            e.OneTimeKey ??= MpfState.Token();
            return new { authentication = new { confirmCode = new { oneTimeKey = e.OneTimeKey } } };
        }

        // CMSB20: 3-D セキュア認証の開始（認証画面 URL はこのスタンドインの /_stub/3ds/{番号}）
        object Get3DSecure(MpfRequest req)
        {
            if (req.Payload.I("userInfoTemp.userNumberTemp") is { } n && !_st.Users.ContainsKey(n)) throw req.Error("3301", 1, "unknown temporary user");
            foreach (var item in Items(req).Where(i => i.S("idm") != null)) CardOf(req, item);
            var r = new ThreeDsRegistration { Number = MpfState.Digits(16), OneTimeToken = req.Payload.S("creditCardRegisterInfo.oneTimeToken") };
            _st.ThreeDs[r.Number] = r;
            var authRequest = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{{\"creditCardRegisterNumber\":\"{r.Number}\",\"oneTimeToken\":\"{r.OneTimeToken}\"}}"));
            return new { creditCardRegisterInfo = new { creditCardRegisterNumber = r.Number, threeDSecureAuthUrl = $"{req.BaseUrl}/_stub/3ds/{r.Number}", threeDSecureAuthRequest = authRequest } };
        }

        // CMSB12: 3-D セキュアで登録されたカード情報の確認
        object CheckCreditCardInfo(MpfRequest req)
        {
            if (req.Bt is "21" or "22")
            {
                // クレジットカード有効性判定：21 更新してよいか（登録済みであること）、22 削除してよいか（定期券の払戻し先でないこと）
                foreach (var c in Items(req).Select(i => CardOf(req, i)))
                {
                    if (c.CreditCard == null) throw req.Error("3301", 3, "no credit card is registered");
                    if (req.Bt == "22" && (c.Pass != null || c.Reservation != null)) throw req.Error("3301", 4, "the credit card pays a commuter pass");
                }
                return new { cardList = Array.Empty<object>() };
            }
            // 51/52/53 3-D セキュア認証エラーの参照（このスタンドインは認証エラーを残さないので、登録に進める）
            if (req.Bt is "51" or "52" or "53") return new { cardList = Array.Empty<object>() };
            var number = req.Payload.S("creditCardRegisterInfo.creditCardRegisterNumber");
            var r = number != null && _st.ThreeDs.TryGetValue(number, out var x) ? x : throw req.Error("3301", 1, "unknown creditCardRegisterNumber");
            if (r.Result == null) throw req.Error("3301", 2, "3-D Secure authentication is not completed");
            var cards = Items(req).Where(i => i.S("idm") != null).Select(i => CardOf(req, i)).ToList();
            return new
            {
                cardList = cards.Count == 0 ? [new { idm = (string?)null, cid = (string?)null, userInfo = new { creditCard = CreditCardOf(r.Result) } }]
                    : cards.Select(c => new { idm = (string?)c.Idm, cid = c.Cid, userInfo = new { creditCard = CreditCardOf(r.Result) } }).ToArray(),
            };
        }

        // CMSB18: プッシュ通知 ID の登録
        object? UpdatePnsId(MpfRequest req)
        {
            var handle = req.Payload.S("deviceInfo.pnsHandle") ?? throw req.Error("3301", 1, "pnsHandle is required");
            foreach (var item in Items(req)) CardOf(req, item).PnsHandle = handle;
            return null;
        }
    }
}
