// Stand-in for the card platform's MPF Web API: points and Suica pockets (POCS01/02, SPPR01/02).
// Points and pockets are granted by the stand-in's own endpoints /_stub/points/{idm} and /_stub/pocket/{idm}.
namespace MpfServer
{
    public sealed partial class MpfApi
    {
        void RegisterPocket()
        {
            On("po/cs/getPointChargeAmount", GetPointChargeAmount);
            On("po/cs/requestPointCharge", RequestPointCharge);
            On("sp/pr/getSuicaPocketInfo", GetSuicaPocketInfo);
            On("sp/pr/requestSuicaPocketReceive", RequestSuicaPocketReceive);
        }

        const string PointService = "ポイントチャージ";

        static int PointChargePossible(Card c) => Math.Max(0, Math.Min(c.Points, MpfState.MaxBalance - c.SfBalance - c.Pockets.Where(p => p.Status == "unreceived").Sum(p => p.Amount)) / 10 * 10);

        // POCS01: ポイントからチャージできる額
        object GetPointChargeAmount(MpfRequest req) => new
        {
            cardList = Items(req).Select(i =>
            {
                var c = CardOf(req, i);
                if (i.I("sfInfo.balance") is { } b) c.SfBalance = b;
                return new
                {
                    idm = c.Idm, cid = c.Cid,
                    pocketInfo = new { pointChargePossibleAmount = PointChargePossible(c) },
                    sfInfo = new { chargedAmount = PointChargePossible(c) },
                };
            }).ToList(),
        };

        // POCS02: ポイントを Suica ポケットの入金に換える
        object RequestPointCharge(MpfRequest req) => new
        {
            cardList = Items(req).Select(i =>
            {
                var c = CardOf(req, i);
                if (i.I("sfInfo.balance") is { } b) c.SfBalance = b;
                var amount = i.I("pocketInfo.chargedAmount") ?? throw req.Error("3301", 1, "chargedAmount is required");
                if (amount <= 0 || amount > PointChargePossible(c)) throw req.Error("3301", 2, "chargedAmount exceeds the points that can be charged");
                c.Points -= amount;
                var id = _st.GrantPocket(c.Idm, amount, PointService, "LANDENIA")!.Value;
                return new { idm = c.Idm, cid = c.Cid, pocketInfo = new { pocketID = id }, pointInfo = new { point = c.Points } };
            }).ToList(),
        };

        static object PocketItem(Pocket p) => new
        {
            suicaPocketID = p.Id, requestID = p.RequestId, serviceName = p.ServiceName, shopName = p.ShopName, amount = p.Amount,
            limitDate = Date(p.Limit), completeDate = p.Completed is { } d ? Date(d) : null, addInfo = (string?)null,
        };

        // SPPR01: Suica ポケットの一覧（target: "*" または unreceived/received/expired）
        object GetSuicaPocketInfo(MpfRequest req)
        {
            var targets = req.Payload.Arr("target").Select(t => t?.ToString()).ToHashSet();
            bool Want(string s) => targets.Count == 0 || targets.Contains("*") || targets.Contains(s) || targets.Contains(s + "List");
            return new
            {
                cardList = Items(req).Select(i => CardOf(req, i)).Select(c => new
                {
                    idm = c.Idm, cid = c.Cid,
                    suicaPocketInfo = new
                    {
                        unreceivedList = Want("unreceived") ? c.Pockets.Where(p => p.Status == "unreceived").Select(PocketItem).ToList() : null,
                        receivedList = Want("received") ? c.Pockets.Where(p => p.Status == "received").Select(PocketItem).ToList() : null,
                        expiredList = Want("expired") ? c.Pockets.Where(p => p.Status == "expired").Select(PocketItem).ToList() : null,
                    },
                }).ToList(),
            };
        }

        // SPPR02: ポケットの入金を受け取る（チップ操作。確定で残高に加算）
        object RequestSuicaPocketReceive(MpfRequest req)
        {
            var item = Items(req).FirstOrDefault();
            var c = CardOf(req, item);
            if (item.I("sfInfo.balance") is { } b) c.SfBalance = b;
            var id = item.I("suicaPocketInfo.suicaPocketID");
            var p = c.Pockets.FirstOrDefault(x => x.Id == id) ?? throw req.Error("3301", 1, "unknown suicaPocketID");
            if (p.Status != "unreceived") throw req.Error("3301", 2, $"the pocket is {p.Status}");
            if (c.SfBalance + p.Amount > MpfState.MaxBalance) throw req.Error("3301", 3, "the balance would exceed the limit");
            return StartChipOp(req, c, "pocketReceive", () => { p.Completed = DateTime.Now; c.SfBalance += p.Amount; }, pocket: p,
                after: new System.Text.Json.Nodes.JsonObject { ["Balance"] = c.SfBalance + p.Amount });
        }
    }
}
