/*
 * Holds two fixed minimums as static read-only instances of nested wrapper types, one around an
 * integer and one around a version string.
 */
namespace TorvaRia.MitSdk;

internal static class AndroidConfigConstants {

    internal static readonly MfiVersion MinMfiVersion = new("33.23.10");

    internal static readonly OSVersion MinOsVersion = new(29);

    internal class OSVersion(int sdkInt) {
        internal int SdkInt { get; } = sdkInt;
    }

    /// <summary>
    /// The version string is stored exactly as given, with no parsing or validation.
    /// </summary>
    internal class MfiVersion(string versionString) {
        internal string VersionString { get; } = versionString;
    }
}
