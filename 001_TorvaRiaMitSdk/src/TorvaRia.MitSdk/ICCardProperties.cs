namespace TorvaRia.MitSdk
{
    /// <summary>
    /// ICチップから読み取ったカードの状態です。
    /// </summary>
    internal sealed class ICCardProperties
    {
        /// <summary>
        /// SF残額
        /// </summary>
        public int Balance { get; set; }

        /// <summary>
        /// 入場中であれば true
        /// </summary>
        public bool IsInStation { get; set; }

        /// <summary>
        /// 新幹線改札に入場中であれば true
        /// </summary>
        public bool IsInShinkansenStation { get; set; }
    }
}
