/*
 * Walks the commuter pass jobs in the order the server expects: a route token, a route chosen
 * through the route-search stub, a quote for that route, then a purchase, refund or reservation.
 * QuoteNewRouteAsync and BuyNewPassAsync chain these steps for the main card, and MenuAsync reads
 * the flags that show which actions the server now offers. After its steps, each test checks the
 * menu flags or the pass written to the card, comparing fares with the quote taken earlier.
 */
using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// Commuter passes: menu, route token, route/fare info, purchase, refund, reservation and student pass.
/// </summary>
public class PassJobTests
{
    /// <summary>
    /// Returns only the condition flags, which the tests use to see whether the card has a pass, a
    /// refund or a reservation open.
    /// </summary>
    private static async Task<GetCommuterPassMenuResult.CardListItem.CommuterPassInfoResponse.ConditionResponse> MenuAsync(Rig rig) =>
        (await rig.Client.GetCommuterPassMenuAsync(new() { CardList = new() { MitCardIdentifier = MainCid } })).CardList.CommuterPassInfo.Condition;

    /// <summary>Route token → the user picks 東京–横浜 in the route-search web view → pass info of the new route.</summary>
    private static async Task<GetCommuterPassInfoOfNewRouteResult> QuoteNewRouteAsync(Rig rig)
    {
        // The same token goes to the stub and then to the quote, so the quote reflects the route
        // chosen for it.
        var token = (await rig.Client.GenerateCommuterPassTokenAsync(new() { CardList = new() { MitCardIdentifier = MainCid } })).CardList.Single().TokenInfo.Token;
        // The token and the Japanese station names are percent-encoded because they go into a URL
        // path and query.
        await rig.OutsideAsync($"/_stub/route/{Uri.EscapeDataString(token)}?from={Uri.EscapeDataString("東京")}&to={Uri.EscapeDataString("横浜")}");
        return await rig.Client.GetCommuterPassInfoOfNewRouteAsync(new()
        {
            BusinessType = GetCommuterPassInfoOfNewRouteParameters.BusinessTypes.NEW_PURCHASE,
            CardList = new() { MitCardIdentifier = MainCid, TokenInfo = new() { Token = token } },
        });
    }

    private static async Task<GetCommuterPassInfoOfNewRouteResult> BuyNewPassAsync(Rig rig)
    {
        var quote = await QuoteNewRouteAsync(rig);
        // The purchase names no route or token; it relies on the quote made just before for this
        // card, so it must follow QuoteNewRouteAsync.
        await rig.Client.PurchaseCommuterPassAsync(new()
        {
            BusinessType = PurchaseCommuterPassParameters.BusinessTypes.NEW_PURCHASE,
            CardList = new() { MitCardIdentifier = MainCid, SettlementInfo = new() { Mode = "applePay", Token = "apple-pay-token" } },
        });
        // The business process is ended before the quote is returned, so the caller's next job
        // starts on closed card access.
        rig.Client.EndOfBusinessProcess();
        return quote;
    }

    [Fact]
    public async Task GetCommuterPassMenu_OffersNewPurchaseForACardWithoutPass()
    {
        await using var rig = await StartAsync();

        var menu = await MenuAsync(rig);

        // A card with no pass may only buy one: new purchase is on, and refund and section change
        // are off.
        Assert.Equal((true, false, false), (menu.NewPassPurchaseFlag, menu.RefundFlag, menu.ChangeSectionFlag));
    }

    [Fact]
    public async Task NewRoute_TokenRouteInfoAndPurchase_WritesThePass()
    {
        await using var rig = await StartAsync();

        var quote = await BuyNewPassAsync(rig);

        var face = quote.CardList.Single().CommuterPassInfo.TicketFace;
        Assert.Equal(("東京", "横浜", 1), (face.DepartureStationName1, face.ArrivalStationName1, face.TermOfValidity));
        var menu = await MenuAsync(rig);
        // After the purchase the flags swap: no new purchase, and a refund is offered.
        Assert.Equal((false, true), (menu.NewPassPurchaseFlag, menu.RefundFlag));
        var pass = (await CardJobTests.CardListAsync(rig, businessType: "02")).CardList[0].CommuterPassInfo.TicketFace;
        // The pass read back from the server matches the quoted route and fare.
        Assert.Equal(("東京", "横浜", face.Fare), (pass.DepartureStationName1, pass.ArrivalStationName1, pass.Fare));
    }

    [Fact]
    public async Task GetCommuterPassFare_ListsTheFaresOfTheCurrentRoute()
    {
        await using var rig = await StartAsync();
        var quote = await BuyNewPassAsync(rig);

        var fare = await rig.Client.GetCommuterPassFareAsync(new()
        {
            BusinessType = GetCommuterPassFareParameters.BusinessTypes.CONTINUE_PASS_PURCHASE,
            CardList = new() { MitCardIdentifier = MainCid },
        });

        var fares = fare.CardList.Single().FareInfo.FareList.ToDictionary(f => f.TermOfValidity, f => f.Fare);
        // Fares come for terms of 1, 3 and 6; the 1-term fare equals the quoted pass fare, and
        // longer terms cost more.
        Assert.Equal(new[] { 1, 3, 6 }, fares.Keys.OrderBy(k => k));
        Assert.Equal(quote.CardList.Single().CommuterPassInfo.TicketFace.Fare, fares[1]);
        Assert.True(fares[1] < fares[3] && fares[3] < fares[6]);
    }

    [Fact]
    public async Task KnownRouteRefundInfo_AndRefundCommuterPassFare_RemoveThePass()
    {
        await using var rig = await StartAsync();
        var quote = await BuyNewPassAsync(rig);

        // Asking for refund info on the 1-term pass gives a refund fare equal to the price paid.
        var info = await rig.Client.GetCommuterPassInfoOfKnownRouteAsync(new()
        {
            BusinessType = GetCommuterPassInfoOfKnownRouteParameters.BusinessTypes.REFUND,
            CardList = new() { MitCardIdentifier = MainCid, CommuterPassInfo = new() { TicketFace = new() { TermOfValidity = 1 } } },
        });
        await rig.Client.RefundCommuterPassFareAsync(new()
        {
            CardList = new()
            {
                MitCardIdentifier = MainCid,
                RefundInfo = new()
                {
                    Pass = new() { Contents = new() { RefundType = "bankAccount" } },
                    BankAccount = new() { BankCode = "0001", BranchCode = "110", AccountType = 1, AccountNumber = "1234567", AccountLastName = "ヤマダ", AccountFirstName = "ハナコ" },
                },
            },
        });
        rig.Client.EndOfBusinessProcess();

        Assert.Equal(quote.CardList.Single().CommuterPassInfo.TicketFace.Fare, info.CardList.RefundInfo.Pass.Contents.RefundPassFare);
        var menu = await MenuAsync(rig);
        // With the pass refunded, the flags return to the no-pass state.
        Assert.Equal((true, false), (menu.NewPassPurchaseFlag, menu.RefundFlag));
    }

    private static async Task ReserveStudentPassAsync(Rig rig)
    {
        // A route must be quoted first; the reservation itself sends only the term, the start date
        // and the student details.
        await QuoteNewRouteAsync(rig);
        await rig.Client.ReserveStudentCommuterPassAsync(new()
        {
            CardList = new()
            {
                MitCardIdentifier = MainCid,
                CommuterPassInfo = new()
                {
                    TicketFace = new() { TermOfValidity = 6, StartDate = DateTime.Today.ToString("yyyyMMdd") },
                    StudentInfo = new() { SchoolName = "横浜大学", SchoolAddress = "横浜市", StudentAddress = "東京都", StudentCardFront = new byte[] { 1, 2, 3 }, StudentCardBack = new byte[] { 4, 5 }, GraduationDate = "20290331" },
                },
            },
        });
    }

    [Fact]
    public async Task StudentPassReservation_IsMadeAndDeleted()
    {
        await using var rig = await StartAsync();

        await ReserveStudentPassAsync(rig);
        var reserved = await MenuAsync(rig);
        await rig.Client.DeleteCommuterPassReservationAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        // The reservation shows as unapproved until the school stub approves it, and deleting it
        // clears the flag.
        Assert.True(reserved.ReservationSchoolPassUnApprovedFlag);
        Assert.False((await MenuAsync(rig)).ReservationSchoolPassUnApprovedFlag);
    }

    [Fact]
    public async Task ApprovedStudentPassReservation_IsBoughtAsAStudentPass()
    {
        await using var rig = await StartAsync();
        await ReserveStudentPassAsync(rig);
        await rig.OutsideAsync("/_stub/school/01010A10E41B2C01/approve"); // the school certificate was checked

        var info = await rig.Client.GetCommuterPassInfoOfKnownRouteAsync(new()
        {
            BusinessType = GetCommuterPassInfoOfKnownRouteParameters.BusinessTypes.RESERVATION,
            CardList = new() { MitCardIdentifier = MainCid, CommuterPassInfo = new() { TicketFace = new() { TermOfValidity = 6 } } },
        });
        await rig.Client.PurchaseCommuterPassAsync(new()
        {
            BusinessType = PurchaseCommuterPassParameters.BusinessTypes.RESERVATION,
            CardList = new() { MitCardIdentifier = MainCid, SettlementInfo = new() { Mode = "applePay", Token = "apple-pay-token" } },
        });
        rig.Client.EndOfBusinessProcess();

        var pass = (await CardJobTests.CardListAsync(rig, businessType: "02")).CardList[0].CommuterPassInfo.TicketFace;
        // The bought pass carries term 6 and the fare quoted for the reservation, and the
        // reservation flag is cleared once the pass is bought.
        Assert.Equal((13, 6, info.CardList.CommuterPassInfo.TicketFace.Fare), (pass.PassType, pass.TermOfValidity, pass.Fare));
        Assert.False((await MenuAsync(rig)).ReservationNewPassFlag);
    }
}
