/*
 * Checks date handling reached through TestHost.BM: business-date strings, culture-dependent texts
 * with a weekday and a today mark, the three validity-period display parts, and credit-card expiry
 * against the business date.
 */
using System.Globalization;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>Business date (TestMode + TestInfo 2026-12-10 10:30:00 in the test's Property.json), date texts and validity periods.</summary>
public class DateTests
{
    [Fact]
    public void Business_date_comes_from_the_test_settings_and_marks_today()
    {
        var bm = TestHost.BM;
        // true gives only the date digits; without it the time follows.
        Assert.Equal("20261210", bm.GetBusinessDateString(true));
        Assert.Equal("20261210103000", bm.GetBusinessDateString());

        // The expected weekday texts are Japanese, so the culture is set to ja-JP first.
        CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
        Assert.Equal("2026年12月10日（木）（本日）", bm.GetDateString("2026-12-10", true, "yyyy年M月d日"));
        Assert.Equal("2026年12月11日（金）", bm.GetDateString("2026-12-11", true, "yyyy年M月d日"));
        Assert.Equal("2027年3月", bm.GetDateString("202703", false, "yyyy年M月"));
        Assert.Equal("9001", Assert.Throws<AppAbortException>(() => bm.GetDateString("2026/12/10", false, "yyyy年M月d日")).ErrorCode);
    }

    [Theory]
    [InlineData("2026-04-01", null, "6", "4月1日～2026年", "9", "30")]   // start + 6 months, the day before
    [InlineData("2026-01-31", null, "1", "1月31日～2026年", "2", "28")]  // month end: no day before
    [InlineData(null, "2027-03-31", null, "2027年", "3", "31")]          // explicit end date
    public void Validity_period_texts(string? start, string? end, string? period, string text1, string text2, string text3)
    {
        // The outputs are the text up to the end year, the end month and the end day; for a start
        // in month 4 with a 6-month period, month 4 plus 6 is month 10, and the day before its 1st
        // is the 30th of month 9, giving "9" and "30".
        TestHost.BM.EditValidPeriod(start, end, period, out var display1, out var display2, out var display3);
        Assert.Equal((text1, text2, text3), (display1, display2, display3));
    }

    /// <summary>
    /// Unlike the theory's hyphenated input, a date without hyphens aborts with the same code as a
    /// bad date text.
    /// </summary>
    [Fact]
    public void Validity_period_rejects_bad_dates()
        => Assert.Equal("9001", Assert.Throws<AppAbortException>(() => TestHost.BM.EditValidPeriod("20260401", null, "1", out _, out _, out _)).ErrorCode);

    [Theory]
    [InlineData("202611", AvailableCreditCardCode.ExiredCard)]      // ended before the business date
    [InlineData("202612", AvailableCreditCardCode.SoonExiredCard)]  // business date 10th is past the threshold day 5
    [InlineData("202701", AvailableCreditCardCode.Available)]
    public void Credit_card_expiry_against_business_date_and_threshold(string cardPeriod, AvailableCreditCardCode expected)
    {
        var (app, _, _) = TestHost.NewSessions();
        app.LandeniaAppStartupInfo.CreditExpirationThreshold = 5;
        Assert.Equal(expected, TestHost.BM.ValidateCreditCardExpireDate(cardPeriod));
    }
}
