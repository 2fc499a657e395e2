// Stand-in for the phone's own setup (installed apps, sensors, the app's package and the SDK licence it ships with): read from Phone.json.
using Newtonsoft.Json;

namespace LANDENIA.Phone
{
    /// <summary>The phone's settings (Phone.json) and the launch it does.</summary>
    public sealed class PhoneOptions
    {
        /// <summary>Package name of the LANDENIA app.</summary>
        public string PackageName { get; set; } = "jp.landenia.app";

        /// <summary>Version of the LANDENIA app.</summary>
        public string AppVersion { get; set; } = "1.0.0";

        /// <summary>Model name of the phone.</summary>
        public string Model { get; set; } = "LANDENIA Phone";

        /// <summary>Android version of the phone.</summary>
        public string OsVersion { get; set; } = "14";

        /// <summary>Other apps installed on the phone (package names).</summary>
        public List<string> InstalledPackages { get; set; } = new();

        /// <summary>Whether the phone has an enrolled biometric sensor.</summary>
        public bool HasBiometrics { get; set; }

        /// <summary>Folder of the app's private data (preferences, secure storage, database); empty = the user's local app data.</summary>
        public string DataFolder { get; set; } = "";

        /// <summary>Folder of the app package's files (Property.json, Preference.json); empty = beside the phone's program.</summary>
        public string AppPackageFolder { get; set; } = "";

        /// <summary>The SDK licence the app ships with (vendor-issued; none on this machine).</summary>
        public MitSdkLicence MitSdk { get; set; } = new();

        /// <summary>URL query of the launch link (null = plain launch).</summary>
        [JsonIgnore]
        public string LaunchQuery { get; set; }

        /// <summary>The link the OS starts the app with (wallet/OS link launch, e.g. "landenia://launch?TYPE=T&amp;PARAM=P"; null = none).</summary>
        [JsonIgnore]
        public string LaunchLink { get; set; }

        /// <summary>Reads the settings file.</summary>
        public static PhoneOptions Load(string path)
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<PhoneOptions>(File.ReadAllText(path)) : new PhoneOptions();
        }

        /// <summary>The SDK licence: device key, key id and the vendor-issued permissions string.</summary>
        public sealed class MitSdkLicence
        {
            public string SecretKeyBase64 { get; set; } = "";

            public string PublicKeyId { get; set; } = "";

            public string Permissions { get; set; } = "";
        }
    }
}
