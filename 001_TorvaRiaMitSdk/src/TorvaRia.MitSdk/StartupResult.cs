/*
 * Models the startup result: the user's cards with a status for each platform, the screen to show
 * next, and an account hash. Equals compares the card list in order and compares the startup info
 * through the default comparer, which uses StartupInfoResponse's own Equals.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 起動情報取得結果
    /// </summary>
    public sealed class StartupResult
    {
        public List<CardListItem> CardList { get; set; }

        public StartupInfoResponse StartupInfo { get; set; }

        public string CurrentAccountHash { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as StartupResult;
            // CurrentAccountHash is not compared, so two results that differ only in that hash are
            // equal.
            return other != null &&
                   (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && this.CardList.SequenceEqual(other.CardList)) &&
                   EqualityComparer<StartupInfoResponse>.Default.Equals(this.StartupInfo, other.StartupInfo);
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }

            /// <summary>
            /// Nullable values are compared with ==, so null equals null, while null against a set
            /// value such as 0 is unequal.
            /// </summary>
            public int? CardStatusAndroid { get; set; }

            public int? CardStatusIOS { get; set; }

            public bool? IsMainCard { get; set; }

            public string PassUrl { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                return other != null &&
                       this.MitCardIdentifier == other.MitCardIdentifier &&
                       this.CardStatusAndroid == other.CardStatusAndroid &&
                       this.CardStatusIOS == other.CardStatusIOS &&
                       this.IsMainCard == other.IsMainCard &&
                       this.PassUrl == other.PassUrl;
            }
        }

        public sealed class StartupInfoResponse
        {
            /// <summary>
            /// Its known values are listed in ScreenIDs. UpdateCheck and ScreenParam also take part
            /// in equality.
            /// </summary>
            public string ScreenID { get; set; }

            public bool UpdateCheck { get; set; }

            public string ScreenParam { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as StartupInfoResponse;
                return other != null &&
                       this.ScreenID == other.ScreenID &&
                       this.UpdateCheck == other.UpdateCheck &&
                       this.ScreenParam == other.ScreenParam;
            }

            /// <summary>
            /// These are static readonly fields, not constants, so compare ScreenID against them
            /// with == or string.Equals rather than in switch case labels.
            /// </summary>
            public static class ScreenIDs
            {
                public static readonly string MAIN = "main";
                public static readonly string WELCOME = "welcome";
                public static readonly string NOT_AVAILABLE = "notAvailable";
                public static readonly string INFO_MESSAGE = "infoMessage";
                public static readonly string POCKET = "pocket";
                public static readonly string UPGRADE = "upgrade";
            }
        }
    }
}
