// Stand-in for MAUI Essentials Microsoft.Maui.Storage (Preferences, SecureStorage, FileSystem): files in EssentialsHost.DataFolder / AppPackageFolder.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Microsoft.Maui.Storage;

/// <summary>Key/value preferences, one JSON file per shared name in the data folder.</summary>
public static class Preferences
{
    private static readonly object Gate = new();

    public static bool ContainsKey(string key, string sharedName) => Use(sharedName, false, o => o.ContainsKey(key));

    public static void Remove(string key, string sharedName) => Use(sharedName, true, o => o.Remove(key));

    public static string Get(string key, string defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<string>());
    public static bool Get(string key, bool defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<bool>());
    public static int Get(string key, int defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<int>());
    public static double Get(string key, double defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<double>());
    public static float Get(string key, float defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<float>());
    public static long Get(string key, long defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => v.GetValue<long>());
    public static DateTime Get(string key, DateTime defaultValue, string sharedName) => Read(key, defaultValue, sharedName, v => DateTime.FromBinary(v.GetValue<long>()));

    public static void Set(string key, string value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, bool value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, int value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, double value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, float value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, long value, string sharedName) => Write(key, value, sharedName);
    public static void Set(string key, DateTime value, string sharedName) => Write(key, value.ToBinary(), sharedName);

    private static T Read<T>(string key, T defaultValue, string sharedName, Func<JsonValue, T> convert) =>
        Use(sharedName, false, o => o[key] is JsonValue v ? convert(v) : defaultValue);

    private static void Write(string key, JsonNode value, string sharedName) => Use(sharedName, true, o => o[key] = value);

    private static T Use<T>(string sharedName, bool save, Func<JsonObject, T> action)
    {
        lock (Gate)
        {
            var path = EssentialsHost.DataFile($"preferences.{sharedName ?? "default"}.json");
            var store = File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
            var result = action(store);
            if (save)
                File.WriteAllText(path, store.ToJsonString());
            return result;
        }
    }
}

/// <summary>Encrypted key/value storage: an AES-GCM encrypted JSON file, its key kept in a separate file of the data folder.</summary>
public static class SecureStorage
{
    private static readonly object Gate = new();

    public static Task<string> GetAsync(string key) => Task.FromResult(Use(false, o => (string)o[key]));

    /// <summary>
    /// A null value is stored as a JSON null here, whereas MAUI's SecureStorage.SetAsync throws
    /// ArgumentNullException for it.
    /// </summary>
    public static Task SetAsync(string key, string value) { Use(true, o => o[key] = value); return Task.CompletedTask; }

    public static bool Remove(string key) => Use(true, o => o.Remove(key));

    public static void RemoveAll() => Use(true, o => { o.Clear(); return true; });

    private static T Use<T>(bool save, Func<JsonObject, T> action)
    {
        lock (Gate)
        {
            var keyPath = EssentialsHost.DataFile("securestorage.key");
            if (!File.Exists(keyPath))
                File.WriteAllBytes(keyPath, RandomNumberGenerator.GetBytes(32));
            // MAUI keeps secrets with the platform keystore or keychain; here the AES key is an
            // ordinary file beside the data, and securestorage.bin holds a 12-byte nonce, then the
            // 16-byte tag, then the ciphertext, with a fresh nonce drawn on each save.
            using var aes = new AesGcm(File.ReadAllBytes(keyPath), 16);
            var path = EssentialsHost.DataFile("securestorage.bin");
            var store = new JsonObject();
            if (File.Exists(path))
            {
                var data = File.ReadAllBytes(path);
                var plain = new byte[data.Length - 28];
                aes.Decrypt(data.AsSpan(0, 12), data.AsSpan(28), data.AsSpan(12, 16), plain);
                store = JsonNode.Parse(plain).AsObject();
            }
            var result = action(store);
            if (save)
            {
                var plain = Encoding.UTF8.GetBytes(store.ToJsonString());
                var data = new byte[plain.Length + 28];
                RandomNumberGenerator.Fill(data.AsSpan(0, 12));
                aes.Encrypt(data.AsSpan(0, 12), plain, data.AsSpan(28), data.AsSpan(12, 16));
                File.WriteAllBytes(path, data);
            }
            return result;
        }
    }
}

/// <summary>App package files: read from EssentialsHost.AppPackageFolder.</summary>
public static class FileSystem
{
    public static string AppDataDirectory => EssentialsHost.DataFolder;

    public static Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(Path.Combine(EssentialsHost.AppPackageFolder, filename)));
}
