/*
 * These tests drive Cscl010100Service.OnFrontNavigatingInitialize against TestHost sessions and
 * SDK answers scripted per method name. The phone's cards come from the app session's
 * DeviceCardList. Names come from GetCardListAsync and balances from
 * ReadDeviceLocalICCardInfoAsync, and they are joined by MitCardIdentifier. The tests then read
 * the resulting card faces, the selected position and the user session. With no cards on the
 * phone, the SDK is not called at all.
 */
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>The card list screen's model (Cscl010100Service) over the SDK's card list and chip info.</summary>
public class CardListScreenTests
{
    [Fact]
    public async Task Card_faces_come_from_the_sdk_cards_and_the_selected_card_is_kept()
    {
        // NewSessions gives the app and user session stores; DeviceCardList sets the cards the
        // phone reports, with card-2 flagged as the main card.
        var (app, user, _) = TestHost.NewSessions();
        app.DeviceCardList =
        [
            new ReadDeviceICCardIdentifiersResult.CardListItem { MitCardIdentifier = "card-1", CardStatusAndroid = 1, IsMainCard = false },
            new ReadDeviceICCardIdentifiersResult.CardListItem { MitCardIdentifier = "card-2", CardStatusAndroid = 1, IsMainCard = true },
        ];
        // Builds an available card entry in the normal unfinished state, whose user info carries
        // the given name and card type "0".
        CardListResult.CardListItem Card(string id, string name) => new()
        {
            MitCardIdentifier = id,
            CardCondition = CardListResult.CardListItem.CardConditions.AVAILABLE,
            UnfinishedState = CardListResult.CardListItem.UnfinishedStates.NORMAL,
            UserInfo = new() { ICCardID = id, Group = new() { ICCardName = name, ICCardType = "0" } },
        };
        // Each answer is looked up by the SDK method's name and receives that call's argument
        // array.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetCardListAsync)] = _ => new CardListResult { CardList = [Card("card-1", "通勤"), Card("card-2", "メイン")] };
        // Echoes back every card the service asked about, so both balances only appear if both
        // identifiers were requested; card-1 gets 500 and any other card gets 3000.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.ReadDeviceLocalICCardInfoAsync)] = args => new ReadDeviceLocalICCardInfoResult
        {
            CardList = ((ReadDeviceLocalICCardInfoParameters)args[0]!).CardList!.Select(c => new ReadDeviceLocalICCardInfoResult.CardListItem { MitCardIdentifier = c.MitCardIdentifier, Balance = c.MitCardIdentifier == "card-1" ? 500 : 3000 }).ToList(),
        };
        var service = TestHost.Get<Cscl010100Service>();
        var entity = new Cscl010100Entity();

        await service.OnFrontNavigatingInitialize(entity, true);

        // the main card comes first; nothing selected yet → the first card
        Assert.Equal(["メイン", "通勤"], entity.ICCards.Select(c => c.Name));
        // Amounts follow the sorted names (main card-2 at 3000, then card-1 at 500), showing
        // balances are matched by identifier, not by list position.
        Assert.Equal([3000, 500], entity.ICCards.Select(c => c.Amount));
        Assert.Equal(0, entity.SelectedCardPosition);
        Assert.True(entity.IsVisibleHelpButton);
        Assert.Equal(AvailableICCardCode.ActiveCardExist, user.AvailableIcCardInfo.AvailableIcCardCode);

        // Selecting card-1 and initializing again with false moves the position to 1, because
        // card-1 sorts after the main card; the user session's selected chip info then holds
        // card-1's balance of 500.
        service.UpdateSelectedCardInfo("card-1");
        await service.OnFrontNavigatingInitialize(entity, false);
        Assert.Equal(1, entity.SelectedCardPosition);
        Assert.Equal(500, TestHost.BM.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>().SelectedIcCardInfo.ChipInfo.Balance);
    }

    [Fact]
    public async Task A_commuter_pass_card_whose_pass_info_has_no_ticket_face_is_shown_without_a_pass()
    {
        var (app, _, _) = TestHost.NewSessions();
        app.DeviceCardList = [new ReadDeviceICCardIdentifiersResult.CardListItem { MitCardIdentifier = "card-1", CardStatusAndroid = 1, IsMainCard = true }];
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetCardListAsync)] = _ => new CardListResult
        {
            CardList =
            [
                new()
                {
                    MitCardIdentifier = "card-1",
                    CardCondition = CardListResult.CardListItem.CardConditions.AVAILABLE,
                    UnfinishedState = CardListResult.CardListItem.UnfinishedStates.NORMAL,
                    UserInfo = new() { ICCardID = "card-1", Group = new() { ICCardName = "定期", ICCardType = CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1 } },
                    CommuterPassInfo = new(),
                },
            ],
        };
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.ReadDeviceLocalICCardInfoAsync)] = _ => new ReadDeviceLocalICCardInfoResult { CardList = [new() { MitCardIdentifier = "card-1", Balance = 800 }] };
        var entity = new Cscl010100Entity();

        await TestHost.Get<Cscl010100Service>().OnFrontNavigatingInitialize(entity, true);

        Assert.Equal(Cscl010100CardFace.DisplayTypes.NoCommuterPass, Assert.Single(entity.ICCards).DisplayType);
    }

    [Fact]
    public async Task Without_cards_on_the_phone_the_list_is_shown_as_not_available()
    {
        var (app, _, _) = TestHost.NewSessions();
        // An empty device list yields one NeedDelete face, a disabled list and no recorded SDK
        // call.
        app.DeviceCardList = [];
        var entity = new Cscl010100Entity();

        await TestHost.Get<Cscl010100Service>().OnFrontNavigatingInitialize(entity, true);

        Assert.True(entity.IsDisabledCardList);
        Assert.Equal(Cscl010100CardFace.DisplayTypes.NeedDelete, Assert.Single(entity.ICCards).DisplayType);
        Assert.Empty(TestHost.Sdk.Calls);
    }
}
