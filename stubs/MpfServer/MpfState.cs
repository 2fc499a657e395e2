// Stand-in for the card platform's MPF Web API: the server's in-memory state (users, temporary users,
// confirmation codes, sessions, cards, pending chip operations) and its small master data (banks, stations, fares).
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace MpfServer
{
    /// <summary>会員（グループ）利用者。仮ユーザは Temp=true。</summary>
    public sealed class User
    {
        public int Number { get; init; }
        public bool Temp { get; set; } = true;
        public bool Anonymous { get; set; }
        public User? MemberOf { get; set; }
        public string? MailAddress { get; set; }
        public string? MailAddress2 { get; set; }
        public string? Password { get; set; }
        public string? LinkedSubject { get; set; }
        public string? SuicaCardName { get; set; }
        public JsonObject Personal { get; set; } = new();
        public bool CreditCardExpiredMail { get; set; } = true;
        public bool PassExpiredMail { get; set; } = true;
        public int? InitialCharge { get; set; }
        public string? CreditCardRegisterNumber { get; set; }
        public CreditCard? SharedCreditCard { get; set; }
        public Card? ReplacesCard { get; set; }
    }

    /// <summary>カード（IDm 単位）とそのサービス状態。</summary>
    public sealed class Card
    {
        public required string Idm { get; init; }
        public string? Cid { get; set; }
        public int CardUserNumber { get; init; }
        public string Seid { get; set; } = "null";
        public User? Owner { get; set; }
        public string? SuicaCardName { get; set; }
        /// <summary>カード ID（JE + 15 桁）。</summary>
        public string SuicaCardId { get; } = "JE" + MpfState.Digits(15);
        public int SfBalance { get; set; }
        public int Points { get; set; }
        public bool SfUsable { get; set; } = true;
        public bool VoiceGuidance { get; set; }
        public bool ShinkansenBySF { get; set; }
        public bool NextDayCharge { get; set; }
        public string? LastRenewDate { get; set; }
        public CreditCard? CreditCard { get; set; }
        public Pass? Pass { get; set; }
        public Pass? Quote { get; set; }
        public Pass? Reservation { get; set; }
        public Pass? SchoolReservation { get; set; }
        public JsonObject? StudentInfo { get; set; }
        public bool SchoolApproved { get; set; }
        /// <summary>前回の定期券（履歴購入の経路）。</summary>
        public Pass? LastPass { get; set; }
        public bool Uploaded { get; set; }
        /// <summary>預けたカードをウォレット連携で受け取るか（既定は API 連携）。</summary>
        public bool WalletLinkage { get; set; }
        public bool Refunded { get; set; }
        public bool Deleted { get; set; }
        public string? PnsHandle { get; set; }
        public int Version { get; set; } = 1;
        public List<Pocket> Pockets { get; } = [];
        public List<JsonObject> Refunds { get; } = [];
        public List<PersonalNotice> Notices { get; } = [];
    }

    /// <summary>カードへのパーソナルお知らせ（お知らせ ID はアプリのタイトル表の番号）。</summary>
    public sealed record PersonalNotice(int MessageId, string Title, string? Detail, bool Popup, string? Url);

    public sealed record CreditCard(string BrandType, string CardType, string CardNumber, string CardPeriod);

    /// <summary>定期券（券面）。</summary>
    public sealed class Pass
    {
        public required string From { get; init; }
        public required string To { get; init; }
        public string? Via { get; init; }
        public int PassType { get; init; } = MpfState.CommuterPass;
        public int Term { get; set; } = 1;
        public DateTime Start { get; set; } = MpfState.Today;
        public DateTime End => Start.AddMonths(Term).AddDays(-1);
        public int Fare => MpfState.PassFare(From, To, Term, PassType);
        public string? Bt { get; set; }
    }

    /// <summary>Suica ポケット（受取待ちの入金）。</summary>
    public sealed class Pocket
    {
        public int Id { get; init; }
        public string RequestId { get; init; } = "";
        public string ServiceName { get; init; } = "";
        public string ShopName { get; init; } = "";
        public int Amount { get; init; }
        public DateTime Limit { get; init; }
        public DateTime? Completed { get; set; }
        public string Status => Completed != null ? "received" : Limit < MpfState.Today ? "expired" : "unreceived";
    }

    /// <summary>確認コード（メール送信）と、その確認後のワンタイムキー。</summary>
    public sealed class ConfirmEntry
    {
        public required string OneTimeCode { get; init; }
        public required string Bt { get; init; }
        public string? MailAddress { get; set; }
        public string? SubMailAddress { get; set; }
        public string Code { get; set; } = "";
        public string? OneTimeKey { get; set; }
        public bool Verified { get; set; }
        public string? Idm { get; set; }
        public int? UserNumberTemp { get; set; }
    }

    public sealed class Session
    {
        public required User User { get; init; }
        public required string AccessToken { get; set; }
        public required string RefreshToken { get; set; }
    }

    /// <summary>チップ書込み（三者間処理）の保留中操作。CMSB10 で確定する。</summary>
    public sealed class ChipOp
    {
        public int BusinessId { get; init; }
        public required Card Card { get; init; }
        public required string Kind { get; init; }
        public required Action Commit { get; init; }
        public string LinkageData { get; set; } = "";
        public DateTime ReadyAt { get; set; }
        public bool Committed { get; set; }
        public Pocket? Pocket { get; init; }
        /// <summary>書込み後のチップの状態（ウォレット模擬のカード属性名）。linkageData として渡す。</summary>
        public JsonObject After { get; init; } = new();
    }

    /// <summary>3-D セキュア登録（カード番号はブラウザ側画面で入力される）。</summary>
    public sealed class ThreeDsRegistration
    {
        public required string Number { get; init; }
        public string? OneTimeToken { get; init; }
        public CreditCard? Result { get; set; }
    }

    /// <summary>発行待ちの仮想カード（VASP03）。次に同じ SEID で現れた未知の IDm、または KALG01(50) の IDm に結び付く。</summary>
    public sealed class PendingIssue
    {
        public required string Seid { get; init; }
        public User? User { get; init; }
        public Card? From { get; init; }
        public string Otp { get; init; } = "";
        /// <summary>発行するカードの残高：引き継ぐカードの残高、なければ初回チャージ額。</summary>
        public int Balance => From?.SfBalance ?? User?.InitialCharge ?? 0;
    }

    /// <summary>サーバの全状態。呼出しは lock(this) の内側で行う。</summary>
    public sealed class MpfState
    {
        public Dictionary<int, User> Users { get; } = new();
        public Dictionary<string, Card> Cards { get; } = new();
        public Dictionary<string, ConfirmEntry> Confirms { get; } = new();
        public Dictionary<string, (string Code, string OneTimeCode, string Bt)> Outbox { get; } = new();
        public Dictionary<string, Session> Sessions { get; } = new();
        public Dictionary<int, ChipOp> Ops { get; } = new();
        public Dictionary<string, ThreeDsRegistration> ThreeDs { get; } = new();
        public Dictionary<string, (string Idm, string? From, string? To, string? Via, int PassType)> RouteTokens { get; } = new();
        public List<PendingIssue> PendingIssues { get; } = [];
        /// <summary>チップ書込みの結果が確定するまでの時間（それまで CMSB10 は 9800）。</summary>
        public TimeSpan CommitDelay { get; set; } = TimeSpan.Zero;
        int _seq = 1000;

        public int Next() => ++_seq;
        public static string Token(int bytes = 24) => Convert.ToBase64String(RandomNumberGenerator.GetBytes(bytes)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        /// <summary>カード基盤の今日（日本時間）。</summary>
        public static DateTime Today => DateTime.UtcNow.AddHours(9).Date;
        public static string Digits(int n) => string.Concat(Enumerable.Range(0, n).Select(_ => RandomNumberGenerator.GetInt32(10)));

        // ---- master data ----
        /// <summary>銀行・支店（払戻し口座）。名称は全銀の読み（全角カタカナ）。</summary>
        public static readonly (string Code, string Name, (string Code, string Name)[] Branches)[] Banks =
        [
            ("0001", "ミズホ", [("001", "トウキヨウエイギヨウブ"), ("004", "マルノウチチユウオウ"), ("110", "シンジユク")]),
            ("0005", "ミツビシＵＦＪ", [("001", "ホンテン"), ("010", "マルノウチ"), ("135", "イケブクロ")]),
            ("0009", "ミツイスミトモ", [("001", "トウキヨウエイギヨウブ"), ("219", "シブヤ")]),
            ("0010", "リソナ", [("100", "トウキヨウエイギヨウブ"), ("260", "ウエノ")]),
            ("9900", "ユウチヨ", [("019", "ゼロイチキユウ"), ("008", "ゼロゼロハチ")]),
        ];

        /// <summary>駅とキロ程（定期運賃の計算に使う）。</summary>
        public static readonly (string Name, double Km)[] Stations =
        [
            ("東京", 0), ("神田", 1.3), ("秋葉原", 2.0), ("上野", 3.6), ("日暮里", 5.8), ("赤羽", 13.2), ("大宮", 30.3),
            ("品川", 6.8), ("川崎", 18.2), ("横浜", 28.8), ("新宿", 10.3), ("三鷹", 24.1), ("立川", 37.5),
        ];

        public static double Km(string station) =>
            Stations.FirstOrDefault(s => s.Name == station) is { Name: not null } s ? s.Km : throw new KeyNotFoundException(station);

        /// <summary>定期券種別（SDK の PassTypes）：通勤 10、通学 13。</summary>
        public const int CommuterPass = 10, StudentPass = 13;

        /// <summary>定期運賃：1 か月 = 距離帯の運賃、3 か月 = ×2.85、6 か月 = ×5.4（通学は半額）、10 円単位切上げ。</summary>
        public static int PassFare(string from, string to, int term, int passType)
        {
            var km = Math.Ceiling(Math.Abs(Km(to) - Km(from)));
            double month = 3000 + 480 * km;
            if (passType == StudentPass) month /= 2;
            var f = month * (term switch { 3 => 2.85, 6 => 5.4, _ => 1.0 });
            return (int)(Math.Ceiling(f / 10) * 10);
        }

        public const int RefundFee = 220;
        public const int MaxBalance = 20000;

        // ---- lookups ----
        public Card CardOrCreate(string idm, string? cid, string seid)
        {
            if (Cards.TryGetValue(idm, out var card))
            {
                if (card.Deleted) throw new MpfError("3301", "MNACOMME00404", "the card was deleted");
                if (cid != null) card.Cid = cid;
                return card;
            }
            var issue = PendingIssues.FirstOrDefault(p => p.Seid == seid);
            if (issue != null) PendingIssues.Remove(issue);
            card = BindIssued(idm, cid, seid, issue);
            return card;
        }

        /// <summary>未知の IDm をサーバに登録する：発行待ちがあればそれに、なければ既存の無記名カードとして。</summary>
        public Card BindIssued(string idm, string? cid, string seid, PendingIssue? issue)
        {
            var from = issue?.From;
            var temp = issue?.User;
            var owner = temp?.MemberOf ?? (temp is { Anonymous: false } ? temp : null) ?? from?.Owner;
            var card = new Card
            {
                Idm = idm, Cid = cid, Seid = seid, CardUserNumber = Next(), Owner = owner,
                SuicaCardName = from?.SuicaCardName ?? temp?.SuicaCardName ?? owner?.SuicaCardName,
                SfBalance = issue?.Balance ?? 0,
            };
            if (temp?.CreditCardRegisterNumber != null && ThreeDs.TryGetValue(temp.CreditCardRegisterNumber, out var r)) card.CreditCard = r.Result;
            card.CreditCard ??= temp?.SharedCreditCard;
            if (temp != null) temp.InitialCharge = null;
            if (from != null)
            {
                card.Pass = from.Pass; card.Points = from.Points; card.CreditCard = from.CreditCard; card.LastPass = from.LastPass;
                // 預けたカードの定期券は新しいチップへ再交付するまで書かれていない（再交付待ち：KHTK02 業務種別 06 の見積り）
                if (from.Pass is { } p) card.Quote = new Pass { From = p.From, To = p.To, Via = p.Via, PassType = p.PassType, Term = p.Term, Start = p.Start, Bt = "06" };
                card.Pockets.AddRange(from.Pockets);
                from.Deleted = true;
                Cards.Remove(from.Idm);
            }
            Cards[idm] = card;
            return card;
        }

        public User UserOf(int number) => Users.TryGetValue(number, out var u) ? u : throw new MpfError("3301", "MNACOMME00401", "unknown user");

        public bool CompleteThreeDSecure(string number, string? cardNumber, string? period, string? brand)
        {
            // Accepts any card number of at least 12 characters and any 4-character period, with
            // no digit, expiry or checksum test and no issuer step, whereas 3-D Secure has the
            // card issuer authenticate the cardholder before the card is registered; an unknown
            // registration number, a shorter card number or another period length returns false
            // and leaves Result unset.
            if (!ThreeDs.TryGetValue(number, out var r) || cardNumber is not { Length: >= 12 } || period is not { Length: 4 }) return false;
            // 券面の MMYY をアプリが読む yyyyMM で持つ
            r.Result = new CreditCard(brand ?? (cardNumber[0] == '4' ? "01" : "02"), "1", "************" + cardNumber[^4..], "20" + period[2..] + period[..2]);
            return true;
        }

        public bool ChooseRoute(string token, string from, string to, string? via, int passType)
        {
            if (!RouteTokens.TryGetValue(token, out var t) || !Stations.Any(s => s.Name == from) || !Stations.Any(s => s.Name == to) || from == to
                || passType is not (CommuterPass or StudentPass)) return false;
            RouteTokens[token] = (t.Idm, from, to, via, passType);
            return true;
        }

        public int? GrantPocket(string idm, int amount, string service, string shop)
        {
            if (!Cards.TryGetValue(idm, out var c) || amount <= 0) return null;
            var p = new Pocket { Id = Next(), RequestId = "R" + Next(), ServiceName = service, ShopName = shop, Amount = amount, Limit = MpfState.Today.AddDays(90) };
            c.Pockets.Add(p);
            return p.Id;
        }

        public int? GrantPoints(string idm, int points)
        {
            if (!Cards.TryGetValue(idm, out var c)) return null;
            return c.Points += points;
        }

        /// <summary>カードを預ける（機種変更）。balance = 預けたチップの残高（省略時はサーバが知る残高）。</summary>
        public bool UploadCard(string idm, int? balance, bool walletLinkage)
        {
            if (!Cards.TryGetValue(idm, out var c) || c.Owner == null) return false;
            c.Uploaded = true;
            c.SfBalance = balance ?? c.SfBalance;
            c.WalletLinkage = walletLinkage;
            return true;
        }

        public bool AddNotice(string idm, int messageId, string title, string? detail, bool popup, string? url)
        {
            if (!Cards.TryGetValue(idm, out var c)) return false;
            c.Notices.Add(new PersonalNotice(messageId, title, detail, popup, url));
            return true;
        }

        /// <summary>カードの会員の個人情報（連携会員が会員サイトで登録したもの）。birthday = yyyyMMdd。</summary>
        public bool SetPersonal(string idm, string lastNameKana, string firstNameKana, string birthday)
        {
            if (!Cards.TryGetValue(idm, out var c) || c.Owner == null) return false;
            (c.Owner.Personal["lastNameKana"], c.Owner.Personal["firstNameKana"], c.Owner.Personal["birthday"]) = (lastNameKana, firstNameKana, birthday);
            return true;
        }

        public bool ApproveSchoolPass(string idm)
        {
            if (!Cards.TryGetValue(idm, out var c) || c.SchoolReservation == null) return false;
            c.SchoolApproved = true;
            return true;
        }

        /// <summary>定期券の使用開始から日が経つ（継続購入の時期を試す）。</summary>
        public bool ElapsePass(string idm, int days)
        {
            if (!Cards.TryGetValue(idm, out var c) || c.Pass == null) return false;
            c.Pass.Start = c.Pass.Start.AddDays(-days);
            return true;
        }
    }
}
