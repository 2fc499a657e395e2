using System.Collections.Generic;

namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// カード履歴情報（利用履歴ブロックの16進文字列）
    /// </summary>
    class CardHistory
    {
        /// <summary>会員ID</summary>
        public string Cid { get; set; }

        /// <summary>利用履歴データ（1ブロック16バイトの16進文字列）のリスト</summary>
        public List<string> HistoryDataList { get; set; }
    }
}
