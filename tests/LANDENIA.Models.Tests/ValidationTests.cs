/*
 * Checks ValidateDataClass on front navigation for screens Cscl0604 and Cscl0702 and for ids it
 * does not know. Each case starts from NewSessions and sets only the fields the screen checks; a
 * failed check is an AppAbortException with code 9003.
 */
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>Per-screen data validation (ValidateDataClass → ValidateDataClassCsclNNNN by reflection).</summary>
public class ValidationTests
{
    /// <summary>
    /// Only PublicNotice and PublicNoticePush with a notice id pass; another business kind or a
    /// null id aborts.
    /// </summary>
    [Theory]
    [InlineData(BusinessKbn.PublicNotice, "N-1", true)]
    [InlineData(BusinessKbn.PublicNoticePush, "N-1", true)]
    [InlineData(BusinessKbn.SfCharge, "N-1", false)]
    [InlineData(BusinessKbn.PublicNotice, null, false)]
    public void Public_notice_detail_needs_its_business_kind_and_notice_id(BusinessKbn kind, string? noticeId, bool valid)
    {
        var (_, _, biz) = TestHost.NewSessions();
        biz.BusinessKbn = kind;
        biz.PublicMessageId = noticeId;

        // Record.Exception returns null when nothing is thrown, so one call covers both outcomes.
        var error = Record.Exception(() => TestHost.BM.ValidateDataClass("Cscl0604", BusinessManager.EventFrontNavigate));

        if (valid)
            Assert.Null(error);
        else
            Assert.Equal("9003", Assert.IsType<AppAbortException>(error).ErrorCode);
    }

    [Fact]
    public void Web_view_needs_url_and_full_user_agent_and_unknown_screens_abort()
    {
        var (app, _, biz) = TestHost.NewSessions();
        var bm = TestHost.BM;
        // NewSessions sets no WebViewCooperationInfo, so the first check aborts.
        Assert.Throws<AppAbortException>(() => bm.ValidateDataClass("Cscl0702", BusinessManager.EventFrontNavigate));
        biz.WebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass { URL = "https://localhost/cc/member/CSWV0201.do" };
        bm.ValidateDataClass("Cscl0702", BusinessManager.EventFrontNavigate);
        // The URL alone is not enough: clearing ExtraInfo makes the check fail again.
        app.UserAgent.ExtraInfo = null;
        Assert.Throws<AppAbortException>(() => bm.ValidateDataClass("Cscl0702", BusinessManager.EventFrontNavigate));

        Assert.Equal("9003", Assert.Throws<AppAbortException>(() => bm.ValidateDataClass("Cscl9999", BusinessManager.EventFrontNavigate)).ErrorCode);
        Assert.Equal("9003", Assert.Throws<AppAbortException>(() => bm.ValidateDataClass("", BusinessManager.EventFrontNavigate)).ErrorCode);
    }
}
