/*
 * Checks that SDK calls made through BusinessManager leave their request parameters and results in
 * the business session, keyed by type, and how SDK exceptions reach the caller. Each test scripts
 * ScriptedSdk answers by method name after NewSessions has cleared earlier answers and calls.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.Cscl01;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>SDK calls through BusinessManager.CallAsyncSdkApi: parameters and results saved to the business session by type; error handlers.</summary>
public class SdkSessionTests
{
    [Fact]
    public async Task Card_list_of_the_device_cards_is_saved_to_the_business_session()
    {
        TestHost.NewSessions();
        // A distinct object is returned so Assert.Same proves the answer itself was stored; the
        // request is built from NewSessions' device card list, which holds card-1.
        var cards = new CardListResult { CardList = [new CardListResult.CardListItem { MitCardIdentifier = "card-1" }] };
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetCardListAsync)] = _ => cards;

        await TestHost.Get<Cscl010200Service>().GetCardListAsync();

        var session = TestHost.BM.Session;
        Assert.Same(cards, session.Get<IBusinessSessionStore, CardListResult>());
        var sent = session.Get<IBusinessSessionStore, CardListRequestParameters>();
        Assert.Equal(["card-1"], sent.CardList.Select(c => c.MitCardIdentifier));
        Assert.Equal(CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER, sent.BusinessType);
    }

    [Fact]
    public async Task Chip_info_is_read_for_the_selected_card_and_the_in_gate_check_aborts()
    {
        var (_, user, _) = TestHost.NewSessions();
        user.SelectedIcCardInfo.CardInfo = new CardListResult.CardListItem { MitCardIdentifier = "card-1" };
        bool inStation = false;
        // The answer echoes each requested card back with balance 1200 and reads inStation when
        // called, so changing the local later alters the next answer without rescripting.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.ReadDeviceLocalICCardInfoAsync)] = args => new ReadDeviceLocalICCardInfoResult
        {
            CardList = ((ReadDeviceLocalICCardInfoParameters)args[0]!).CardList!.Select(c => new ReadDeviceLocalICCardInfoResult.CardListItem { MitCardIdentifier = c.MitCardIdentifier, Balance = 1200, IsInStation = inStation }).ToList(),
        };

        // The card is outside the gate here, so the check returns and stores the chip info on the
        // selected card.
        await TestHost.BM.CheckInsideGate();
        Assert.Equal(1200, user.SelectedIcCardInfo.ChipInfo.Balance);

        inStation = true;
        // With the card in a station the same check throws BusinessAbortException instead.
        var error = await Assert.ThrowsAsync<BusinessCommon.Exceptions.BusinessAbortException>(() => TestHost.BM.CheckInsideGate());
        Assert.Equal(("MECL000050007", "9200"), (error.MessageId, error.ErrorCode));
    }

    [Fact]
    public async Task Handled_sdk_errors_return_the_handler_result_and_others_are_rethrown()
    {
        TestHost.NewSessions();
        var bm = TestHost.BM;
        // Code 2101 is handled: CallGetBankBranchApi returns the code with a non-null branch
        // result, and no result is put in the business session.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetBankBranchListAsync)] = _ => throw new ServerBusinessException("2101", "MNAKAQTE00001");

        var (branches, code) = await bm.CallGetBankBranchApi(new GetBankBranchListParameters());
        Assert.Equal("2101", code);
        Assert.NotNull(branches);
        Assert.Null(bm.Session.Get<IBusinessSessionStore, GetBankBranchListResult>());

        // Code 3201 is not handled, so the same exception type reaches the caller.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetBankBranchListAsync)] = _ => throw new ServerBusinessException("3201", "MNAKAQTE00002");
        await Assert.ThrowsAsync<ServerBusinessException>(() => bm.CallGetBankBranchApi(new GetBankBranchListParameters()));

        // an exception that is not the SDK's does not reach the handler
        bool handlerCalled = false;
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetBankListAsync)] = _ => throw new InvalidOperationException();
        await Assert.ThrowsAsync<InvalidOperationException>(() => bm.GetBankListAsync(new GetBankListParameters(), _ => { handlerCalled = true; return "x"; }));
        Assert.False(handlerCalled);
    }

}
