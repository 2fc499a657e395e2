/*
 * Exercises the configuration services taken from the shared test container: the preferences store
 * seeded from JSON defaults, the platform-aware property reader and the secure key store. Each
 * test leaves keys and platform as TestHost set them, so later tests see that state.
 */
using LANDENIA.Common.Config;
using LANDENIA.Common.Exceptions;
using Microsoft.Maui;
using Xunit;

namespace LANDENIA.Common.Tests;

public class ConfigTests
{
    private readonly IPreferencesManager _preferences = TestHost.Get<IPreferencesManager>();

    [Fact]
    public async Task Preferences_SeededFromPreferenceJson_SetValueSurvivesReseeding()
    {
        Assert.Equal("1000", _preferences.Get<string>("AppMasterInfo.PreChargeAmount"));
        Assert.Equal(0, _preferences.Get<int>("AppMasterInfo.MemberNumber"));
        Assert.False(_preferences.Get<bool>("AppMasterInfo.BiometricSetting"));

        _preferences.SetValue("AppMasterInfo.MemberNumber", 42);
        // Initialize answers true and, as the next assert shows, leaves a key that already has a
        // value alone instead of writing the default back.
        Assert.True(await _preferences.Initialize());
        Assert.Equal(42, _preferences.Get<int>("AppMasterInfo.MemberNumber"));

        _preferences.RemoveKey("AppMasterInfo.MemberNumber");
        Assert.False(_preferences.ContainsKey("AppMasterInfo.MemberNumber"));
        // A removed key is missing, not defaulted: Get throws FwException until Initialize seeds
        // it again.
        Assert.Throws<FwException>(() => _preferences.Get<int>("AppMasterInfo.MemberNumber"));
        await _preferences.Initialize();
        Assert.Equal(0, _preferences.Get<int>("AppMasterInfo.MemberNumber"));
    }

    [Theory]
    [InlineData("Android", "https://play.example/landenia")]
    [InlineData("iOS", "https://apps.example/landenia")]
    public async Task Property_ReadsCommonKeysAndThePlatformSuffix(string platform, string storeUrl)
    {
        EssentialsHost.Platform = platform;
        try
        {
            // Built and initialised after the platform is switched, so it reads that platform's
            // values; the container's own instance is not involved.
            var property = new PropertyManager();
            await property.Initialize();
            Assert.Equal(storeUrl, property.Get<string>("AppMasterInfo.StoreUrl"));
            Assert.Equal(30, property.Get<int>("AppMasterInfo.HttpClientRequestTimeoutSec"));
            Assert.False(property.ContainsKey("AppMasterInfo.WalletUrl"));
            Assert.Throws<FwException>(() => property.Get<string>("AppMasterInfo.WalletUrl"));
        }
        finally
        {
            // Back to the platform TestHost sets at start-up.
            EssentialsHost.Platform = "Android";
        }
    }

    [Fact]
    public async Task SecureStorage_SetGetRemove()
    {
        var storage = TestHost.Get<ISecureStorageManager>();
        await storage.SetValue("MitSdkRefreshToken", "rt-1");
        await storage.SetValue("LandeniaRefreshToken", "rt-2");
        Assert.Equal("rt-1", await storage.Get("MitSdkRefreshToken"));

        await storage.RemoveKey("MitSdkRefreshToken");
        // Removing an absent key must not throw.
        await storage.RemoveKey("MitSdkRefreshToken");
        // A missing secure key reads as an empty string, where a missing preference throws.
        Assert.Equal("", await storage.Get("MitSdkRefreshToken"));
        Assert.Equal("rt-2", await storage.Get("LandeniaRefreshToken"));

        await storage.RemoveAllKeys();
        Assert.Equal("", await storage.Get("LandeniaRefreshToken"));
    }
}
