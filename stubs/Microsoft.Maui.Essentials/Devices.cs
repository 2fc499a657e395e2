// Stand-in for MAUI Essentials Microsoft.Maui.Devices (DeviceInfo, DevicePlatform): the device facts the host sets in EssentialsHost.
namespace Microsoft.Maui.Devices;

/// <summary>Device platform.</summary>
public readonly struct DevicePlatform : IEquatable<DevicePlatform>
{
    private readonly string _name;

    private DevicePlatform(string name) => _name = name;

    /// <summary>
    /// Only Android and iOS are predefined here, while MAUI's DevicePlatform also offers others
    /// such as WinUI, MacCatalyst and Unknown.
    /// </summary>
    public static DevicePlatform Android { get; } = new("Android");
    public static DevicePlatform iOS { get; } = new("iOS");

    public static DevicePlatform Create(string name) => new(name);

    public bool Equals(DevicePlatform other) => string.Equals(_name, other._name, StringComparison.Ordinal);
    public override bool Equals(object obj) => obj is DevicePlatform p && Equals(p);
    public override int GetHashCode() => _name?.GetHashCode() ?? 0;
    public override string ToString() => _name ?? "";
    public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
    public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
}

/// <summary>Device information.</summary>
public static class DeviceInfo
{
    public static DevicePlatform Platform => DevicePlatform.Create(EssentialsHost.Platform);
    public static string Model => EssentialsHost.Model;
    public static string VersionString => EssentialsHost.OsVersion;
}
