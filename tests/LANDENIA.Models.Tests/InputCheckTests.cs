/*
 * Drives every input check from one table, mapping each check name to a method call, and a second
 * test shows that a null item name disables a check even for bad input.
 */
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>BusinessManager input checks: an empty string means "valid", else the message of the failed check.</summary>
public class InputCheckTests
{
    /// <summary>
    /// Range bounds are inclusive: 20000 passes while 999 and 20001 fail. The two-bound digit check
    /// gives one id for too few digits and another for too many, and FullWidth gives one id for
    /// half-width input and another for full-width characters that cannot be used.
    /// </summary>
    public static TheoryData<string, string, string?> Cases => new()
    {
        // check, input, message id of the failure (null = valid)
        { "Required", "", "MECL000040001" },
        { "Required", "a", null },
        { "Digits4", "123", "MECL000040002" },
        { "Digits4", "12345", "MECL000040002" },
        { "Digits4", "1234", null },
        { "Digits2to4", "1", "MECL000040003" },
        { "Digits2to4", "12345", "MECL000040004" },
        { "HalfWidthNumbers", "１２", "MECL000040006" },
        { "HalfWidthNumbers", "0123", null },
        { "Range1000to20000", "999", "MECL000040011" },
        { "Range1000to20000", "20001", "MECL000040011" },
        { "Range1000to20000", "20000", null },
        { "Unit1000", "1500", "MECL000040015" },
        { "Unit1000", "3000", null },
        { "SfLimit20000", "20010", "MECL000040016" },
        { "FullWidth", "ＡＢＣ漢字かな", null },
        { "FullWidth", "ABC", "MECL000040008" },
        { "FullWidth", "～", "MECL000040014" },      // not usable (Shift_JIS round trip / IC table)
        { "FullWidth", "①", "MECL000040014" },      // NEC special character: outside the IC character table
        { "Usable", "ｱｲｳ abc", null },
        { "Usable", "😀", "MECL000040014" },
        { "CardName", "ﾃｽﾄ", "MECL000040014" },       // half-width kana refused in card names
        { "CardName", "通勤カード", null },
        { "BranchName", "ウメダ", null },
        { "BranchName", "梅田", "MECL000040017" },
        { "AccountHolder", "ヤマダ　タロウ", "MECL000040018" }, // full-width space is not allowed
        { "AccountHolder", "カ）ランデニア－", null },
    };

    [Theory]
    [MemberData(nameof(Cases))]
    public void Input_check(string check, string input, string? failure)
    {
        var bm = TestHost.BM;
        // The default arm throws so a misspelt check name in the table fails instead of passing.
        string result = check switch
        {
            "Required" => bm.CheckRequiredInput(input, "項目"),
            "Digits4" => bm.CheckNumberOfDigits(input, 4, "項目"),
            "Digits2to4" => bm.CheckNumberOfDigits(input, 2, 4, "項目"),
            "HalfWidthNumbers" => bm.CheckHalfWidthNumbers(input, "項目"),
            "Range1000to20000" => bm.CheckNumericRange(input, 1000, 20000, "項目"),
            "Unit1000" => bm.CheckUnitAmount(input, 1000, "項目"),
            "SfLimit20000" => bm.CheckSFBalanceUpperLimit(input, 20000, "項目"),
            "FullWidth" => bm.CheckFullWidth(input, "項目"),
            "Usable" => bm.CheckUsableCharacters(input, "項目"),
            "CardName" => bm.CheckCardName(input, "項目"),
            "BranchName" => bm.CheckBranchName(input, "項目"),
            "AccountHolder" => bm.CheckAccountHolder(input, "項目"),
            _ => throw new ArgumentException(check),
        };
        // The expected text comes from GetMessage, so only the message id is fixed by the table.
        Assert.Equal(failure == null ? string.Empty : bm.GetMessage(failure), result);
    }

    [Fact]
    public void Checks_without_a_message_argument_are_skipped()
    {
        var bm = TestHost.BM;
        // Empty input would fail the required check and ABC the full-width check; with a null item
        // name both answer empty.
        Assert.Equal(string.Empty, bm.CheckRequiredInput("", null));
        Assert.Equal(string.Empty, bm.CheckFullWidth("ABC", null));
    }
}
