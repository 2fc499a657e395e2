using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl02;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>The member jobs' branches for a phone no one is signed in on: a refused sign-in.</summary>
[Collection(nameof(AppCollection))]
public sealed class MemberJobsTests
{
    private readonly AppFixture _app;

    public MemberJobsTests(AppFixture app)
    {
        _app = app;
    }

    [Fact]
    public async Task A_wrong_member_id_at_the_sign_in_stays_on_the_app_menu_signed_out()
    {
        await _app.StartSignedOutAsync(withCards: false);

        await _app.SendAsync("tap CmdBtnMobileLandeniaReceive", "M99999999");

        Assert.Equal((typeof(Cscl020100ViewModel), null), await _app.Phone.ReadAsync(() => (
            _app.Phone.ActiveViewModel.GetType(), AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().AccessToken)));
    }
}
