/*
 * Builds the dependency-injection container and starts the app. Initialize registers the app's
 * services and then the host's platform services, and gives BusinessManager a delegate that
 * creates the SDK client. StartApplication, called after Initialize, shows the splash screen as
 * the stack root and runs its launch command with the launch URL query.
 */
using LANDENIA.Common;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.UICommon.Navigation;
using SimpleInjector;
using TorvaRia.MitSdk;

namespace LANDENIA.ViewModels
{
    /// <summary>
    /// アプリの構成ルートです。
    /// 全てのサービス・ストア・ViewModel をDIコンテナへ登録し、Splash画面からアプリを起動します。
    /// </summary>
    public static class CompositionRoot
    {
        /// <summary>
        /// DIコンテナを構成します。
        /// </summary>
        /// <param name="createSdkClient">MitSdk クライアントの生成処理(ホストが用意する)</param>
        /// <param name="registerPlatformServices">ホスト(端末)が提供するサービスの登録処理(アプリの登録より優先される)</param>
        public static void Initialize(Func<IMitSdkApiClient> createSdkClient, Action<Container> registerPlatformServices)
        {
            ServiceContainer.InitializeContainer(container =>
            {
                // The app is registered before the platform so that, with
                // AllowOverridingRegistrations set in Register, host registrations replace app
                // ones for the same service.
                Register(container);
                registerPlatformServices?.Invoke(container);
            });

            var businessManager = ServiceContainer.GetInstance<BusinessManager>();
            // Each call of the delegate creates a new client, stores it in MitSdkApiClient and
            // returns it.
            businessManager.CreateSdkInstance = () => businessManager.MitSdkApiClient = createSdkClient();
        }

        /// <summary>
        /// Splash画面を表示し、アプリ起動コマンドを実行します。
        /// </summary>
        /// <param name="launchQuery">アプリ起動時のURLクエリ(無い場合は null)</param>
        /// <returns>表示した Splash画面の ViewModel</returns>
        public static ISplashViewModel StartApplication(string launchQuery)
        {
            // ShowRoot is reached through the concrete ViewNavigator type, so a different
            // registered IViewNavigator makes this cast throw.
            var navigator = (ViewNavigator)ServiceContainer.GetInstance<IViewNavigator>();
            var splash = ServiceContainer.GetInstance<ISplashViewModel>(navigator.SplashViewModelType);
            // The splash is put on the stack before the command runs, so navigations started by
            // the launch command have a root to work from.
            navigator.ShowRoot(splash);
            splash.CmdOnAppLaunch.Execute(launchQuery);
            return splash;
        }

        /// <summary>
        /// LANDENIA.Common / LANDENIA.Models / LANDENIA.ViewModels のサービス・ストア・ViewModel を登録します。
        /// ISingletonService を実装するクラスはシングルトン、ITransientService を実装するクラス(ViewModel、画面サービス)はトランジェントで登録します。
        /// </summary>
        /// <param name="container">DIコンテナ</param>
        internal static void Register(Container container)
        {
            // Later registrations may replace earlier ones, unregistered concrete types such as
            // view models are resolved on demand, and lifestyle-mismatch verification errors are
            // suppressed.
            container.Options.AllowOverridingRegistrations = true;
            container.Options.ResolveUnregisteredConcreteTypes = true;
            container.Options.SuppressLifestyleMismatchVerification = true;

            // Common services are registered first, then marker-based registration scans the
            // Models and ViewModels assemblies.
            ServiceRegistration.RegisterCommonServices(container);
            ServiceRegistration.RegisterByMarkers(container, typeof(BusinessManager).Assembly, typeof(CompositionRoot).Assembly);
        }
    }
}
