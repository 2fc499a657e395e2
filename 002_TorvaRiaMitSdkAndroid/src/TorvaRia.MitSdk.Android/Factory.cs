using System;
using System.Collections.Generic;
using Android.Content;
using TorvaRia.MitSdk.Android.Clients;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcBinding.Interfaces;
using TorvaRia.MitSdk.Android.MfcBinding.Services;
using TorvaRia.MitSdk.Android.MpfWebApi.Implementation;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.Client;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using TorvaRia.MitSdk.MpfWebApi.Util;



namespace TorvaRia.MitSdk.Android
{
    /// <summary>
    /// The factory for Felica POC library.
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        private  static Version AssemblyVersion;

        /// <summary>
        /// Creates the client.
        /// </summary>
        /// <param name="activity">Android Context instance of your Android application.</param>
        /// <param name="mode">Mode instance.</param>
        /// <returns>The felica client instance.</returns>
        /// <exception cref="MitSdkUnhandledException">The detail information of thrown exception stores in the Cause property.</exception>
        public static IAndroidSdkApiClient CreateClient(Context activity, IMode mode)
        {
            // Argument errors are wrapped in MitSdkUnhandledException, the type this method
            // documents, and the real error goes in as the cause.
            if (activity == null)
            {
                throw new MitSdkUnhandledException(null, new ArgumentNullException(nameof(activity)));
            }

            // StoreRelease is the only supported mode. Any other mode, including null, falls
            // through to the throw below.
            if (mode is StoreRelease storeRelease)
            {
                SecretSettings secretSettings;
                Exception causeException;
                // If the permissions fail to parse, the parse error is kept as the inner exception
                // of the ArgumentException.
                if (!SecretSettings.TryParse(storeRelease.MitSdkPermissions, out secretSettings, out causeException,
                    "YOUR_SHARED_SECRET"))
                {
                    throw new MitSdkUnhandledException(
                        null,
                        new ArgumentException(null, nameof(storeRelease.MitSdkPermissions), causeException));
                }

                return CreateStoreReleaseAndroidSdkClient(activity, storeRelease, secretSettings);
            }

            throw new MitSdkUnhandledException(null, new ArgumentException($"{mode} is not supported."));
        }

        /// <summary>
        /// Creates the android SDK client.
        /// </summary>
        /// <returns>The store release android SDK client.</returns>
        /// <param name="activity">Activity.</param>
        /// <param name="storeRelease">Store release.</param>
        /// <param name="secretSettings">Secret settings.</param>
        internal static AndroidSdkClient CreateStoreReleaseAndroidSdkClient(
            Context activity,
            StoreRelease storeRelease,
            SecretSettings secretSettings)
        {
            var mitSdkLogger = new AndroidMitSdkLogger(storeRelease.LogLevels(), null);

            byte[] sessionPublicKeyDerBase64Bytes;
            try
            {
                // A malformed or null value makes FromBase64String throw. That error is reported
                // as an invalid MitSdkPermissions argument, because the key comes from the parsed
                // permissions.
                sessionPublicKeyDerBase64Bytes = Convert.FromBase64String(secretSettings.SessionPublicKeyDerBase64);
            }
            catch
            {
                throw new MitSdkUnhandledException(
                    null,
                    new ArgumentException(nameof(storeRelease.MitSdkPermissions)));
            }

            IMFIUtil mfiUtil = new MFIUtil();
            var companyDependencies = secretSettings.GetCompanyDependencies();
            AndroidSdkClient client = CreateAndroidSdkClient(
                activity,
                mitSdkLogger,
                mfiUtil,
                companyDependencies,
                secretSettings.BaseUrl,
                storeRelease.DeviceIdentifier,
                storeRelease.SecretKeyRawData,
                storeRelease.PublicKeyId,
                sessionPublicKeyDerBase64Bytes,
                secretSettings.AllowedServerFingerprints);

            // The mode name is set only after construction, so the shared creation path stays free
            // of any specific mode.
            client.ModeName = "StoreRelease";
            return client;
        }

        /// <summary>
        /// Creates the android SDK client.
        /// </summary>
        /// <returns>The android SDK client.</returns>
        /// <param name="activity">Activity.</param>
        /// <param name="mitSdkLogger">Mit SDK logger.</param>
        /// <param name="mfiUtil">Mfi util.</param>
        /// <param name="companyDependencies">Company dependencies.</param>
        /// <param name="baseUri">Base URI.</param>
        /// <param name="deviceTrackingUuid">Device tracking UUID.</param>
        /// <param name="privateKeyDerBytes">Private key der bytes.</param>
        /// <param name="jwsKeyId">Jws key identifier.</param>
        /// <param name="sessionPublicKeyDerBytes">Session public key der bytes.</param>
        /// <param name="allowedServerFingerprints">Allowed server fingerprints.</param>
        /// <param name="dummyServerUrl">In case of this parameter is not null, Enable Dummy Server Mode.</param>
        internal static AndroidSdkClient CreateAndroidSdkClient(
            Context activity,
            IMitSdkLogger mitSdkLogger,
            IMFIUtil mfiUtil,
            CompanyDependencies companyDependencies,
            string baseUri,
            string deviceTrackingUuid,
            byte[] privateKeyDerBytes,
            string jwsKeyId,
            byte[] sessionPublicKeyDerBytes,
            List<string> allowedServerFingerprints,
            string dummyServerUrl = null)
        {
            var mfiDelegate = new MFIDelegate();

            IWalletClient walletClient = new WalletClient(
                mfiUtil,
                mfiDelegate,
                mitSdkLogger);

            var webApiLogging = new WebApiLogger(mitSdkLogger);
            // The fingerprint list is passed through unchanged and is applied by the HTTP message
            // handler factory.
            var certificatePinningSetting = new CertificatePinningSetting { FingerprintList = allowedServerFingerprints };

            WebAPI webApi = CreateWebAPI(
                activity,
                walletClient,
                baseUri,
                deviceTrackingUuid,
                mitSdkLogger,
                webApiLogging,
                privateKeyDerBytes,
                jwsKeyId,
                sessionPublicKeyDerBytes,
                certificatePinningSetting,
                dummyServerUrl);

            var client = new AndroidSdkClient(activity, walletClient, webApi, mitSdkLogger, companyDependencies);
            // The delegate has to exist before the wallet client, which the client itself needs,
            // so it is created first and linked to the client only here. Callbacks through
            // mfiDelegate reach the client only from this point on.
            mfiDelegate.SetDelegateHandler(client);

            return client;
        }

        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        internal static Version GetAssemblyVersion()
        {
            // The version is read from the assembly on the first call and cached in the static
            // field for later calls.
            return AssemblyVersion ?? (AssemblyVersion = typeof(Factory).Assembly.GetName().Version);
        }

        internal static string GetSdkVersion()
        {
            var version = GetAssemblyVersion();
            return $"{version.Major}.{version.Minor}.{version.Build}";
        }

        /// <summary>
        /// Create WebApi instance.
        /// </summary>
        /// <returns>WebApi instance.</returns>
        /// <param name="context">Android.Content.Context</param>
        /// <param name="felicaProvider">MFC SDK API client instance.</param>
        /// <param name="baseUri">API base URI.</param>
        /// <param name="deviceTrackingUuid">Device Identifier.</param>
        /// <param name="mitSdkLogger">Log handling process in MitSdk.</param>
        /// <param name="logger">Runtime system log handling process.</param>
        /// <param name="jwsPrivateKeyDerBytes">Jws private key der bytes.</param>
        /// <param name="jwsKeyId">Jws key identifier.</param>
        /// <param name="sessionPublicKeyDerBytes">Session public key der bytes.</param>
        /// <param name="certificatePinningSetting">Certificate pinning setting.</param>
        /// <param name="dummyServerUrl">In case of this parameter is not null, Enable dummy server mode.</param>
        internal static WebAPI CreateWebAPI(
            Context context,
            IWalletClient felicaProvider,
            string baseUri,
            string deviceTrackingUuid,
            IMitSdkLogger mitSdkLogger,
            TorvaRia.MitSdk.MpfWebApi.Interfaces.ILogger logger,
            byte[] jwsPrivateKeyDerBytes,
            string jwsKeyId,
            byte[] sessionPublicKeyDerBytes,
            CertificatePinningSetting certificatePinningSetting,
            string dummyServerUrl = null)
        {
            var jWSEncoder = new JwsEncoder(jwsPrivateKeyDerBytes, jwsKeyId);
            // The same crypto service instance is shared by the session id generator and WebAPI.
            var androidCryptoService = new AndroidCryptoService(sessionPublicKeyDerBytes);
            var androidSessionIdGenerator = new AndroidSessionIDGenerator(androidCryptoService);
            var sdkVersion = GetSdkVersion();

            CreateWebApiUriResolver(baseUri, deviceTrackingUuid, sdkVersion, dummyServerUrl);
            var androidUserAgentGenerator = new AndroidUserAgentGenerator(
                context,
                sdkVersion,
                deviceTrackingUuid);

            var httpMessageHandlerFactory = new AndroidHttpMessageHandlerFactory(
                logger,
                certificatePinningSetting);

            // The resolver is rebuilt on every call to this factory, so each one awaits GetSeInfo
            // and uses the current SE id in place of the device tracking id. If the SE info or its
            // id is null, the literal text "null" is passed on as the id.
            Func<System.Threading.Tasks.Task<WebApiUriResolver>> uriResolverFactory = async () =>
            {
                var seInfo = await felicaProvider.GetSeInfo();
                string seId = seInfo?.SeId ?? "null";
                return CreateWebApiUriResolver(baseUri, seId, sdkVersion, dummyServerUrl);
            };

            // Request URIs carry the SE id from the resolver factory, while the X-MPF header
            // carries the device tracking id.
            var webApi = new WebAPI(
                RuntimePlatform.Android,
                uriResolverFactory,
                androidUserAgentGenerator,
                jWSEncoder,
                mitSdkLogger,
                logger,
                androidSessionIdGenerator,
                androidCryptoService,
                httpMessageHandlerFactory,
                AndroidEndpointTable()) { XMpfHeader = deviceTrackingUuid };

            return webApi;
        }

        internal static WebApiUriResolver CreateWebApiUriResolver(
            string baseUri,
            string seid,
            string sdkVersion,
            string dummyServerUrl = null)
        {
            // The device's Android OS release string is read here, at construction time, and
            // passed along with the SDK version.
            return new WebApiUriResolver(
                baseUri,
                WebApiUriResolver.AvailableSitePathes.Android,
                WebApiUriResolver.AvailablePlatformTypes.Android,
                seid,
                sdkVersion,
                global::Android.OS.Build.VERSION.Release,
                dummyServerUrl);
        }

        internal static EndpointTable AndroidEndpointTable()
        {
            // Only KAEN01 and KHSF01 get this custom site path. Every other endpoint keeps its
            // value from the default table.
            const string telecom = "frlca";

            var endpointTable = EndpointTable.DefaultTable();
            endpointTable.KAEN01.CustomSitePath = telecom;
            endpointTable.KHSF01.CustomSitePath = telecom;
            return endpointTable;
        }
    }
}
