/*
 * Checks how exceptions are classified into a handling exception type and message id, how message
 * ids resolve to resource texts, and how handling types map to error-screen types. The alias makes
 * RestartException mean the Models one, while the SDK's RestartException appears only fully
 * qualified as an input.
 */
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Xunit;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;

namespace LANDENIA.Models.Tests;

/// <summary>Exception → handling type and message, as BaseViewModel reads it.</summary>
public class ErrorHandlingTests
{
    /// <summary>
    /// Each row gives an input exception, the expected handling type and the expected message id;
    /// one exception type can land in different handling types, as the ServerBusinessException rows
    /// show by their first argument.
    /// </summary>
    public static TheoryData<Exception, Type, string> Cases => new()
    {
        { new AppAbortException("MECL000050001", "9003"), typeof(AppAbortException), "MECL000050001" },
        { new MitSdkUnhandledException("x", new Exception()), typeof(RestartException), "MECL000010001" },
        { new TorvaRia.MitSdk.RestartException("x", new NetworkException("x", new Exception())), typeof(RestartException), "MECL000010003" },
        { new NetworkException("x", new Exception()), typeof(ReExecutableException), "MECL000010003" },
        { new AuthorizationException(), typeof(RestartException), "MECL000010004" },
        { new ServerUnavailableException("", ""), typeof(BusinessAbortException), "MNXXXXXX00000" },
        { new ServerBusinessException("2101", "MNAKAQTE00001"), typeof(ReExecutableException), "MNAKAQTE00001" },
        { new ServerBusinessException("3201", "MNAKAQTE00002"), typeof(BusinessAbortException), "MNAKAQTE00002" },
        { new ServerBusinessException("1999", "MNAKAQTE00003"), typeof(AppAbortException), "MNAKAQTE00003" },
        { new ICCardFeliCaException(8, 31), typeof(RestartException), "MECL820008031" },
        { new ICCardFeliCaException(1, 8), typeof(ReExecutableException), "MECL820001008" },
        { new ICCardBaseMfiEventException(31, "x"), typeof(RestartException), "MECL840000031" },
    };

    [Theory]
    [MemberData(nameof(Cases))]
    public void Exception_gives_handling_type_message_and_id(Exception exception, Type handlingType, string messageId)
    {
        var bm = TestHost.BM;
        var (type, message, id) = bm.GetHandlingTypeAndMessageId(exception);
        Assert.Equal(handlingType, type);
        Assert.Equal(messageId, id);
        // The message is compared with GetMessage for the id rather than a literal, so only the id
        // is pinned here.
        Assert.Equal(bm.GetMessage(messageId), message);
    }

    [Fact]
    public void Message_ids_resolve_to_the_texts_of_the_resource_and_unknown_ids_abort()
    {
        var bm = TestHost.BM;
        Assert.Equal("利用者は存在しません。", bm.GetMessage("MECL810101000"));

        // An unknown server message id does not throw here: it falls back to an AppAbort with the
        // MECL000050010 text, while GetMessage on the same id throws with error code 9006.
        var (type, message, id) = bm.GetHandlingTypeAndMessageId(new ServerBusinessException("1999", "MNNOSUCH00001"));
        Assert.Equal(typeof(AppAbortException), type);
        Assert.Equal(bm.GetMessage("MECL000050010"), message);
        var unknown = Assert.Throws<AppAbortException>(() => bm.GetMessage("MNNOSUCH00001"));
        Assert.Equal("9006", unknown.ErrorCode);
        // An exception outside the classified kinds gives all three parts null.
        Assert.Equal((null, null, null), bm.GetHandlingTypeAndMessageId(new InvalidOperationException()));
    }

    [Theory]
    [InlineData(typeof(AppAbortException), AppErrorType.AppAbort)]
    [InlineData(typeof(RestartException), AppErrorType.Reboot)]
    [InlineData(typeof(BusinessAbortException), AppErrorType.BusinessAbort)]
    [InlineData(typeof(ForceUpdateRequiredException), AppErrorType.RequiredAppVersion)]
    [InlineData(typeof(GoogleAccountUpdateException), AppErrorType.GoogleAccountUpdate)]
    public void Handling_type_maps_to_the_error_screen_type(Type handlingType, AppErrorType errorType)
    {
        Assert.Equal(errorType, BusinessManager.AppExceptionToErrorType(handlingType));
        // ReExecutableException has no error-screen type and is refused.
        Assert.Throws<ArgumentException>(() => BusinessManager.AppExceptionToErrorType(typeof(ReExecutableException)));
    }
}
