/*
 * Small helpers for wallet code. One turns an IMFIUtil method name into a class-qualified name for
 * log output. The other maps a card position to main card, sub card or unknown.
 */
using System.Collections.Generic;
using Com.Torvaria.Mfc.Mfi;

namespace TorvaRia.MitSdk.Android.Wallet
{
    /// <summary>
    /// ウォレット操作のユーティリティ
    /// </summary>
    internal static class WalletUtils
    {
        /// <summary>
        /// MFiクライアント（オンライン）側のAPI名
        /// </summary>
        private static readonly HashSet<string> MfiClientApiNames = new HashSet<string>
        {
            "SilentStart", "Stop", "IssueCard", "GetCardList", "GetCardInfoListWithSpStatus",
            "ProvisionServerOperation", "ExistEmptySlot", "GetCurrentAccountHash", "GetSeInformation",
        };

        /// <summary>
        /// ログ出力用に、IMFIUtil のメソッド名をチップライブラリのAPI名（クラス名付き）に対応付ける
        /// </summary>
        /// <param name="apiName">IMFIUtil のメソッド名</param>
        /// <returns>"MfiClient.xxx" または "Felica.xxx"</returns>
        public static string MapMfiApiName(string apiName)
        {
            // The lookup is an exact, case-sensitive match. Any name outside the set, including
            // unknown ones, gets the Felica. prefix, while IssueCard, for example, becomes
            // MfiClient.IssueCard.
            return (MfiClientApiNames.Contains(apiName) ? "MfiClient." : "Felica.") + apiName;
        }

        /// <summary>
        /// カード位置からメインカードかを判定する
        /// </summary>
        /// <param name="cardPosition">カード位置</param>
        /// <returns>メインカードの場合 true、サブカードの場合 false、それ以外は null</returns>
        public static bool? IsMainCard(int cardPosition)
        {
            // Positions other than the two CardInfo constants return null, so callers can tell an
            // unknown position apart from a sub card.
            switch (cardPosition)
            {
                case CardInfo.PositionForeground:
                    return true;
                case CardInfo.PositionBackground:
                    return false;
                default:
                    return null;
            }
        }
    }
}
