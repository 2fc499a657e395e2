// Stand-in for the LANDENIA back end: checks the compact JWS (RS256, kid "landenia-app-key-1") the app posts as request body.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace LandeniaServer;

/// <summary>Verifies the app's JWS with the app's public key.</summary>
public sealed class AppJwsVerifier
{
    public const string Kid = "landenia-app-key-1";

    private readonly RSA _publicKey = RSA.Create();

    public AppJwsVerifier(string publicKeyPem) => _publicKey.ImportFromPem(publicKeyPem);

    /// <summary>Returns the claims of a valid JWS, or null with the reason.</summary>
    public JsonElement? Verify(string jws, out string error)
    {
        string[] parts = jws.Split('.');
        error = "";
        try
        {
            if (parts.Length != 3)
                throw new FormatException("not a compact JWS");
            using var header = JsonDocument.Parse(Base64UrlDecode(parts[0]));
            if (header.RootElement.GetProperty("alg").GetString() != "RS256")
                throw new FormatException("alg must be RS256");
            if (!header.RootElement.TryGetProperty("kid", out var kid) || kid.GetString() != Kid)
                throw new FormatException("unknown kid");
            if (!_publicKey.VerifyData(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), Base64UrlDecode(parts[2]),
                    HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                throw new FormatException("bad signature");
            using var payload = JsonDocument.Parse(Base64UrlDecode(parts[1]));
            return payload.RootElement.Clone();
        }
        catch (Exception e) when (e is FormatException or JsonException or KeyNotFoundException or InvalidOperationException)
        {
            error = e.Message;
            return null;
        }
    }

    /// <summary>A claim by name, compared case-insensitively (the name is the app's [DataMember(Name)]).</summary>
    public static string? Claim(JsonElement claims, string name) =>
        claims.EnumerateObject().Where(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
            .Select(p => p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText()).FirstOrDefault();

    private static byte[] Base64UrlDecode(string s)
    {
        s = s.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }
}
