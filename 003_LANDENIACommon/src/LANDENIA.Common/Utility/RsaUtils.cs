/*
 * Extracts the DER bytes from PEM text. Lines split on '\n' are trimmed, which also drops '\r'.
 * Blank lines and marker lines matching the given regex are removed, and the rest is joined and
 * Base64-decoded.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace LANDENIA.Common.Utility
{
	public class RsaUtils {
		public static byte[] ReadPrivateKey(string pem) {
			var regex = new Regex(@"^[-]+(BEGIN|END) RSA PRIVATE KEY[-]+$");
			return ReadPEM(regex, pem);
		}

		public static byte[] ReadPublicKey(string pem) {
			var regex = new Regex(@"^[-]+(BEGIN|END) PUBLIC KEY[-]+$");
			return ReadPEM(regex, pem);
		}

		public static byte[] ReadPEM(Regex regex, string pem) {
			var lines =
				from line in pem.Split('\n')
				select line.Trim();
			var base64 = from line in lines where !string.IsNullOrEmpty(line) && !regex.IsMatch(line) select line;
			return Convert.FromBase64String(string.Join("", base64.ToArray()));
		}
	}
}
