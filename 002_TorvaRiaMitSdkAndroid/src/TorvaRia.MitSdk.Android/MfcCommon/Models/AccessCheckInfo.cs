namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// カードアクセス状態情報
    /// </summary>
    class AccessCheckInfo
    {
        /// <summary>会員ID</summary>
        public string Cid { get; set; }

        /// <summary>SF残高</summary>
        public int TransitBalance { get; set; }

        /// <summary>通勤利用残高額チェック</summary>
        public bool IsBalanceAllowedForCommute { get; set; }

        /// <summary>低残高ゲート通知有効フラグ</summary>
        public bool IsLowBalanceGateNotificationEnabled { get; set; }

        /// <summary>新幹線SF利用有効フラグ</summary>
        public bool IsTouchDeGoShinkansenEnabled { get; set; }

        /// <summary>ネガ状態</summary>
        public bool NegaState { get; set; }
    }
}
