// Stand-in for the Android runtime (Mono.Android): Android.Net.Uri — a parsed URI (deep links reach the app through Intent.Data).
namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        /// <summary>The decoded query part (after '?', before '#'), or null when there is none.</summary>
        public string Query
        {
            get
            {
                var start = _text.IndexOf('?');
                if (start < 0)
                {
                    return null;
                }
                var end = _text.IndexOf('#', start);
                var raw = end < 0 ? _text.Substring(start + 1) : _text.Substring(start + 1, end - start - 1);
                return System.Uri.UnescapeDataString(raw);
            }
        }
    }
}
