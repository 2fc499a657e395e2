/*
 * Unit-tests three internal rules without a server. They cover how CommonExceptionWrapper maps raw
 * exceptions to public SDK exceptions and that ExclusiveExecutor runs one call at a time. They
 * also check that SecretSettings.TryParse refuses permission strings the shared secret does not
 * validate.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.IdentityModel.Tokens;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Internals;

namespace TorvaRia.MitSdk.Tests;

public class RuleTests
{
    /// <summary>
    /// Each row holds an input, a chip-write flag, the expected type and the expected inner type.
    /// While the chip is being written, network, timeout and business errors become
    /// RestartException, and a TaskCanceledException first becomes a NetworkException.
    /// ServerSystemException passes through unchanged.
    /// </summary>
    public static TheoryData<Exception, bool, Type, Type?> WrapCases => new()
    {
        { new HttpRequestException("x"), false, typeof(NetworkException), typeof(HttpRequestException) },
        { new TaskCanceledException("x"), true, typeof(RestartException), typeof(NetworkException) },
        { new NetworkException("x", new HttpRequestException("x")), true, typeof(RestartException), typeof(NetworkException) },
        { new ServerBusinessException("3300", "M1"), false, typeof(ServerBusinessException), null },
        { new ServerBusinessException("3300", "M1"), true, typeof(RestartException), typeof(ServerBusinessException) },
        { new ServerSystemException("x"), true, typeof(ServerSystemException), null },
        { new InvalidOperationException("x"), false, typeof(MitSdkUnhandledException), typeof(InvalidOperationException) },
    };

    [Theory, MemberData(nameof(WrapCases))]
    public void ExceptionWrapper_MapsToPublicSdkExceptions(Exception ex, bool isWritingChip, Type expected, Type? expectedInner)
    {
        var wrapped = CommonExceptionWrapper.Wrap(ex, isWritingChip);

        // Type and inner type are compared as one tuple, so a mismatch shows both.
        Assert.Equal((expected, expectedInner), (wrapped.GetType(), wrapped.InnerException?.GetType()));
    }

    [Fact]
    public async Task ExclusiveExecutor_RefusesParallelCall_AndFreesAfterEndOrFailure()
    {
        var executor = new ExclusiveExecutor();
        // The gate keeps the first call pending until the test releases it.
        var gate = new TaskCompletionSource<int>();

        var first = executor.ThrowIfBeginParallelExecutionAsync(1, _ => gate.Task);
        // This call overlaps the pending first call and must be refused.
        var parallel = await Record.ExceptionAsync(() => executor.ThrowIfBeginParallelExecutionAsync(2, p => Task.FromResult(p)));
        gate.SetResult(10);
        await first;
        // A call that throws must still release the executor, which the later call with 4 proves.
        await Assert.ThrowsAsync<ArgumentException>(() => executor.ThrowIfBeginParallelExecutionAsync(3, new Func<int, Task<int>>(_ => throw new ArgumentException())));
        var after = await executor.ThrowIfBeginParallelExecutionAsync(4, p => Task.FromResult(p));

        Assert.Equal("Do not call APIs in parallel", Assert.IsType<InvalidOperationException>(parallel).Message);
        Assert.Equal(4, after);
    }

    /// <summary>The shared secret 002's Factory passes.</summary>
    private const string FactorySecret = "YOUR_SHARED_SECRET";

    /// <summary>
    /// Builds a payload.signature string signed with a random 32-byte HMAC key, so the factory
    /// secret cannot verify it.
    /// </summary>
    private static string SignedWithUnknownKey(string payloadJson)
    {
        var payload = Base64UrlEncoder.Encode(payloadJson);
        using var hmac = new HMACSHA256(RandomNumberGenerator.GetBytes(32));
        return payload + "." + Base64UrlEncoder.Encode(hmac.ComputeHash(Encoding.ASCII.GetBytes(payload)));
    }

    /// <summary>
    /// Refused inputs: null, text without a dot, text that is not base64, a well-formed token with
    /// a foreign signature, and a payload with an empty signature.
    /// </summary>
    public static TheoryData<string?> RefusedPermissions => new()
    {
        null,
        "MITSDK_ALL",
        "not base64.!!!",
        SignedWithUnknownKey("{\"permissions\":\"MITSDK_ALL\",\"baseUrl\":\"http://127.0.0.1:5000\"}"),
        SignedWithUnknownKey("{\"baseUrl\":\"http://127.0.0.1:5000\"}").Split('.')[0] + ".",
    };

    [Theory, MemberData(nameof(RefusedPermissions))]
    public void SecretSettings_RefusesWhatTheSharedSecretDoesNotValidate(string? permissions)
    {
        // The null-forgiving operator only lets the null row through the non-nullable parameter.
        var ok = SecretSettings.TryParse(permissions!, out var settings, out var cause, FactorySecret);

        Assert.False(ok);
        Assert.Null(settings);
        Assert.NotNull(cause);
    }
}
