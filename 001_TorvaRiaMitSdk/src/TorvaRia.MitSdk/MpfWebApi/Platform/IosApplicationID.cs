/*
 * iOS table of API identifiers: each property keeps the Android name but returns the ID with its
 * second letter changed from A to I. Request code reads the same property on both platforms and
 * gets the platform-specific string.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Platform
{
    /// <summary>
    /// Carries no state, so Device builds a fresh instance on every access.
    /// </summary>
    internal class IosApplicationID : IApplicationID
    {
        #region プロパティ

        /// <summary>
        /// For example, "NACMSB01" maps to "NICMSB01", and "NAIQCI01" maps to "NIIQCI01".
        /// </summary>
        public string NACMSB01 => "NICMSB01";
        public string NACMSB10 => "NICMSB10";
        public string NACMSB12 => "NICMSB12";
        public string NACMSB18 => "NICMSB18";
        public string NACMSB20 => "NICMSB20";
        public string NAIQCI01 => "NIIQCI01";
        public string NAIQIR01 => "NIIQIR01";
        public string NAKAEN01 => "NIKAEN01";
        public string NAKAEN02 => "NIKAEN02";
        public string NAKALG01 => "NIKALG01";
        public string NAKALG02 => "NIKALG02";
        public string NAKAMD01 => "NIKAMD01";
        /// <summary>
        /// Joined with "01" this gives "NIKAMD0201", which is in OptimistContainer's iOS NAIQCI01
        /// check list; the Android value would not match that list.
        /// </summary>
        public string NAKAMD02 => "NIKAMD02";
        public string NAKAMD03 => "NIKAMD03";
        public string NAKAMD04 => "NIKAMD04";
        public string NAKAMD05 => "NIKAMD05";
        public string NAKAMD06 => "NIKAMD06";
        public string NAKAQT01 => "NIKAQT01";
        public string NAKAQT02 => "NIKAQT02";
        public string NAKAQT03 => "NIKAQT03";
        public string NAKAQT04 => "NIKAQT04";
        public string NAKAQT05 => "NIKAQT05";
        public string NAKAQT06 => "NIKAQT06";
        public string NAKAQT07 => "NIKAQT07";
        public string NAKAQT08 => "NIKAQT08";
        public string NAKASI01 => "NIKASI01";
        public string NAKHSF01 => "NIKHSF01";
        public string NAKHTK01 => "NIKHTK01";
        public string NAKHTK02 => "NIKHTK02";
        public string NAKHTK03 => "NIKHTK03";
        public string NAKHTK04 => "NIKHTK04";
        public string NAKHTK06 => "NIKHTK06";
        public string NAKHTK07 => "NIKHTK07";
        public string NAKHTK08 => "NIKHTK08";
        public string NAKHTK09 => "NIKHTK09";
        public string NAPOCS01 => "NIPOCS01";
        public string NAPOCS02 => "NIPOCS02";
        public string NASPPR01 => "NISPPR01";
        public string NASPPR02 => "NISPPR02";
        public string NAVAMC01 => "NIVAMC01";
        public string NAVAMC02 => "NIVAMC02";
        /// <summary>
        /// Joined with a business type of "00" this gives "NIVARI0100".
        /// </summary>
        public string NAVARI01 => "NIVARI01";
        public string NAVASP01 => "NIVASP01";
        /// <summary>WatchSIC-カード削除</summary>
        public string NAVASP02 => "NIVASP02";
        public string NAVASP03 => "NIVASP03";
        /// <summary>WatchSIC-カード利用日更新API</summary>
        public string NAVAUR01 => "NIVAUR01";
        /// <summary>
        /// The test ID follows the same rule: "NATEST01" maps to "NITEST01".
        /// </summary>
        public string NATEST01 => "NITEST01";

        #endregion
    }
}
