/*
 * A static constructor runs on the first TestHost access and fixes what every Common test shares;
 * because that state is shared, the assembly attribute turns off parallel test runs.
 */
using LANDENIA.Common;
using Microsoft.Maui;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LANDENIA.Common.Tests;

/// <summary>Sets up the phone-side folders and the app's container once, as the composition root does.</summary>
internal static class TestHost
{
    public static readonly string DataFolder = Path.Combine(AppContext.BaseDirectory, "phone-data");

    static TestHost()
    {
        // Deleting left-over data gives each run empty stores and logs.
        if (Directory.Exists(DataFolder))
            Directory.Delete(DataFolder, true);
        EssentialsHost.DataFolder = DataFolder;
        EssentialsHost.AppPackageFolder = Path.Combine(AppContext.BaseDirectory, "TestData");
        EssentialsHost.Platform = "Android";
        ServiceContainer.InitializeContainer(ServiceRegistration.RegisterCommonServices);
    }

    public static T Get<T>() where T : class => ServiceContainer.GetInstance<T>();
}
