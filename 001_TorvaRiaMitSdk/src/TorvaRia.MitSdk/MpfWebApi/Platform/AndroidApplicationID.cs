/*
 * Android table of API identifiers: every property returns its own name unchanged. Request classes
 * read these through Device.ApplicationID, so on Android the ID sent in a request header equals
 * the property name.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Platform
{
    /// <summary>
    /// Carries no state, which is why Device can build a new instance on every access.
    /// </summary>
    internal class AndroidApplicationID : IApplicationID
    {
        #region プロパティ

        /// <summary>
        /// OptimistContainer joins an ID with a two-character business type to form a service ID,
        /// such as "NACMSB01" + "00" = "NACMSB0100".
        /// </summary>
        public string NACMSB01 => "NACMSB01";
        public string NACMSB10 => "NACMSB10";
        public string NACMSB12 => "NACMSB12";
        public string NACMSB18 => "NACMSB18";
        public string NACMSB20 => "NACMSB20";
        public string NAIQCI01 => "NAIQCI01";
        public string NAIQIR01 => "NAIQIR01";
        public string NAKAEN01 => "NAKAEN01";
        public string NAKAEN02 => "NAKAEN02";
        public string NAKALG01 => "NAKALG01";
        public string NAKALG02 => "NAKALG02";
        /// <summary>
        /// With business types 01–05, 11, 21, 22 and 31, this ID forms entries in
        /// OptimistContainer's Android NAIQCI01 check list, for example "NAKAMD0201".
        /// </summary>
        public string NAKAMD01 => "NAKAMD01";
        public string NAKAMD02 => "NAKAMD02";
        public string NAKAMD03 => "NAKAMD03";
        public string NAKAMD04 => "NAKAMD04";
        public string NAKAMD05 => "NAKAMD05";
        public string NAKAMD06 => "NAKAMD06";
        public string NAKAQT01 => "NAKAQT01";
        /// <summary>
        /// Combined with "01" it forms "NAKAQT0301", the only NAKAQT entry in the Android NAIQCI01
        /// check list.
        /// </summary>
        public string NAKAQT02 => "NAKAQT02";
        public string NAKAQT03 => "NAKAQT03";
        public string NAKAQT04 => "NAKAQT04";
        public string NAKAQT05 => "NAKAQT05";
        public string NAKAQT06 => "NAKAQT06";
        public string NAKAQT07 => "NAKAQT07";
        public string NAKAQT08 => "NAKAQT08";
        public string NAKASI01 => "NAKASI01";
        public string NAKHSF01 => "NAKHSF01";
        public string NAKHTK01 => "NAKHTK01";
        public string NAKHTK02 => "NAKHTK02";
        public string NAKHTK03 => "NAKHTK03";
        public string NAKHTK04 => "NAKHTK04";
        public string NAKHTK06 => "NAKHTK06";
        public string NAKHTK07 => "NAKHTK07";
        public string NAKHTK08 => "NAKHTK08";
        public string NAKHTK09 => "NAKHTK09";
        public string NAPOCS01 => "NAPOCS01";
        public string NAPOCS02 => "NAPOCS02";
        public string NASPPR01 => "NASPPR01";
        public string NASPPR02 => "NASPPR02";
        /// <summary>
        /// Combined with "00" it forms "NAVAMC0200", one of the two entries in the Android NAVAMC01
        /// check list.
        /// </summary>
        public string NAVAMC01 => "NAVAMC01";
        public string NAVAMC02 => "NAVAMC02";
        public string NAVARI01 => "NAVARI01";
        public string NAVASP01 => "NAVASP01";
        /// <summary>WatchSIC-カード削除</summary>
        public string NAVASP02 => "NAVASP02";
        public string NAVASP03 => "NAVASP03";
        /// <summary>WatchSIC-カード利用日更新API</summary>
        public string NAVAUR01 => "NAVAUR01";
        public string NATEST01 => "NATEST01";

        #endregion
    }
}
