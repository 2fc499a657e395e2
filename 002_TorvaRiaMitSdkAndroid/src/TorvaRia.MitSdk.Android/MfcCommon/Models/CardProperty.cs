using System;

namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// カードプロパティ情報（チップから読み出した残高・入場状態・各種設定）
    /// </summary>
    class CardProperty
    {
        /// <summary>IDm</summary>
        public string IDm { get; set; }

        /// <summary>会員ID</summary>
        public string Cid { get; set; }

        /// <summary>残高</summary>
        public decimal Balance { get; set; }

        /// <summary>入場中か</summary>
        public bool IsInStation { get; set; }

        /// <summary>新幹線改札入場中か</summary>
        public bool IsInBulletTrainStation { get; set; }

        /// <summary>通勤利用残高額チェック</summary>
        public bool IsBalanceAllowedForCommute { get; set; }

        /// <summary>低残高ゲート通知有効フラグ</summary>
        public bool IsLowBalanceGateNotificationEnabled { get; set; }

        /// <summary>新幹線SF利用（タッチでGo!新幹線）有効フラグ</summary>
        public bool IsTouchDeGoShinkansenEnabled { get; set; }

        /// <summary>ネガ（ブラックリスト）判定</summary>
        public bool IsBlacklisted { get; set; }

        /// <summary>最終利用日時</summary>
        public DateTime? LastUseDateTime { get; set; }
    }
}
