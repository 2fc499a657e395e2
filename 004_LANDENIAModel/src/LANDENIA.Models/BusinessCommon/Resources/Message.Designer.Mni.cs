/*
 * Exposes message entries as static, read-only string properties of the partial Message class.
 * Every getter here has the same body: it passes its own name as a string literal, together with
 * resourceCulture, to ResourceManager.GetString and returns the result with no caching, formatting
 * or checks of its own. The text is looked up again on each read, so a change to resourceCulture
 * affects the next read of any property. Callers depend only on the property names, while the
 * lookup depends only on the literals.
 */
namespace LANDENIA.Models.BusinessCommon.Resources {
    public partial class Message {

        /// <summary>
        /// The literal, not the property name, is what reaches the lookup, and ResourceManager
        /// matches names case-sensitively by default, so "MNIKHTKE00060" and "mnikhtke00060" would
        /// be different keys.
        /// </summary>
        public static string MNIKHTKE00060 {
            get {
                return ResourceManager.GetString("MNIKHTKE00060", resourceCulture);
            }
        }

        /// <summary>
        /// When no resource set examined holds the key, GetString returns null instead of throwing,
        /// so this property can hand back null and a caller that displays it must cope with that.
        /// </summary>
        public static string MNIKHTKE00061 {
            get {
                return ResourceManager.GetString("MNIKHTKE00061", resourceCulture);
            }
        }
        public static string MNIKHTKE00062 {
            get {
                return ResourceManager.GetString("MNIKHTKE00062", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry is absent for resourceCulture, the lookup walks up the culture's parents to
        /// the neutral resources, so a partly translated set still yields text for this key.
        /// </summary>
        public static string MNIKHTKE00063 {
            get {
                return ResourceManager.GetString("MNIKHTKE00063", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00064 {
            get {
                return ResourceManager.GetString("MNIKHTKE00064", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the current UI culture instead, so the same
        /// property can return different text in contexts with different UI cultures.
        /// </summary>
        public static string MNIKHTKE00065 {
            get {
                return ResourceManager.GetString("MNIKHTKE00065", resourceCulture);
            }
        }
        public static string MNIKHTKE00066 {
            get {
                return ResourceManager.GetString("MNIKHTKE00066", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00067 {
            get {
                return ResourceManager.GetString("MNIKHTKE00067", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00068 {
            get {
                return ResourceManager.GetString("MNIKHTKE00068", resourceCulture);
            }
        }

        /// <summary>
        /// Numbers need not be contiguous: nothing derives a key from a number, and each property
        /// names its key in full.
        /// </summary>
        public static string MNIKHTKE00070 {
            get {
                return ResourceManager.GetString("MNIKHTKE00070", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00071 {
            get {
                return ResourceManager.GetString("MNIKHTKE00071", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00072 {
            get {
                return ResourceManager.GetString("MNIKHTKE00072", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00073 {
            get {
                return ResourceManager.GetString("MNIKHTKE00073", resourceCulture);
            }
        }

        public static string MNIKHTKE00074 {
            get {
                return ResourceManager.GetString("MNIKHTKE00074", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00075 {
            get {
                return ResourceManager.GetString("MNIKHTKE00075", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00076 {
            get {
                return ResourceManager.GetString("MNIKHTKE00076", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00077 {
            get {
                return ResourceManager.GetString("MNIKHTKE00077", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00078 {
            get {
                return ResourceManager.GetString("MNIKHTKE00078", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00079 {
            get {
                return ResourceManager.GetString("MNIKHTKE00079", resourceCulture);
            }
        }

        /// <summary>
        /// Properties are not sorted by key (00047 and 00048 come after 00079); lookup is by name,
        /// so declaration order has no effect and a new entry can go anywhere in the class.
        /// </summary>
        public static string MNIKHTKE00047 {
            get {
                return ResourceManager.GetString("MNIKHTKE00047", resourceCulture);
            }
        }
        public static string MNIKHTKE00048 {
            get {
                return ResourceManager.GetString("MNIKHTKE00048", resourceCulture);
            }
        }

        /// <summary>
        /// To add a message, copy one of these blocks and change the property name and the literal
        /// together; a literal that names no entry still compiles and only shows up as a null
        /// result at run time.
        /// </summary>
        public static string MNIKHTKE00082 {
            get {
                return ResourceManager.GetString("MNIKHTKE00082", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00105 {
            get {
                return ResourceManager.GetString("MNIKHTKE00105", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00112 {
            get {
                return ResourceManager.GetString("MNIKHTKE00112", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming a property without touching its literal keeps the lookup working but breaks
        /// every caller of the old name at compile time; changing only the literal leaves callers
        /// compiling but points them at another entry or at null.
        /// </summary>
        public static string MNIKHTKE00110 {
            get {
                return ResourceManager.GetString("MNIKHTKE00110", resourceCulture);
            }
        }
        public static string MNIKHTKE00107 {
            get {
                return ResourceManager.GetString("MNIKHTKE00107", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00108 {
            get {
                return ResourceManager.GetString("MNIKHTKE00108", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00106 {
            get {
                return ResourceManager.GetString("MNIKHTKE00106", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00109 {
            get {
                return ResourceManager.GetString("MNIKHTKE00109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read goes through ResourceManager again; the manager keeps resource sets it has
        /// loaded between calls, so repeated reads do not reload the resource data.
        /// </summary>
        public static string MNIKHTKE00124 {
            get {
                return ResourceManager.GetString("MNIKHTKE00124", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00125 {
            get {
                return ResourceManager.GetString("MNIKHTKE00125", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00126 {
            get {
                return ResourceManager.GetString("MNIKHTKE00126", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00127 {
            get {
                return ResourceManager.GetString("MNIKHTKE00127", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00128 {
            get {
                return ResourceManager.GetString("MNIKHTKE00128", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00129 {
            get {
                return ResourceManager.GetString("MNIKHTKE00129", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00130 {
            get {
                return ResourceManager.GetString("MNIKHTKE00130", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00131 {
            get {
                return ResourceManager.GetString("MNIKHTKE00131", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00132 {
            get {
                return ResourceManager.GetString("MNIKHTKE00132", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00133 {
            get {
                return ResourceManager.GetString("MNIKHTKE00133", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00134 {
            get {
                return ResourceManager.GetString("MNIKHTKE00134", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00135 {
            get {
                return ResourceManager.GetString("MNIKHTKE00135", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00136 {
            get {
                return ResourceManager.GetString("MNIKHTKE00136", resourceCulture);
            }
        }
        
        public static string MNIKHTKE00141 {
            get {
                return ResourceManager.GetString("MNIKHTKE00141", resourceCulture);
            }
        }

        /// <summary>
        /// The prefix changes here but the getter body does not, because the prefix is only part of
        /// the key string and carries no meaning for the lookup.
        /// </summary>
        public static string MNISPPRE00003 {
            get {
                return ResourceManager.GetString("MNISPPRE00003", resourceCulture);
            }
        }
        
        public static string MNISPPRE00004 {
            get {
                return ResourceManager.GetString("MNISPPRE00004", resourceCulture);
            }
        }
        
        public static string MNISPPRE00005 {
            get {
                return ResourceManager.GetString("MNISPPRE00005", resourceCulture);
            }
        }
        
        public static string MNISPPRE00006 {
            get {
                return ResourceManager.GetString("MNISPPRE00006", resourceCulture);
            }
        }
        
        public static string MNISPPRE00007 {
            get {
                return ResourceManager.GetString("MNISPPRE00007", resourceCulture);
            }
        }
        
        public static string MNISPPRE00010 {
            get {
                return ResourceManager.GetString("MNISPPRE00010", resourceCulture);
            }
        }
        
        public static string MNISPPRE00012 {
            get {
                return ResourceManager.GetString("MNISPPRE00012", resourceCulture);
            }
        }
        
        public static string MNISPPRE00013 {
            get {
                return ResourceManager.GetString("MNISPPRE00013", resourceCulture);
            }
        }
        
        public static string MNISPPRE00002 {
            get {
                return ResourceManager.GetString("MNISPPRE00002", resourceCulture);
            }
        }
        
        public static string MNISPPRE00008 {
            get {
                return ResourceManager.GetString("MNISPPRE00008", resourceCulture);
            }
        }
        
        public static string MNISPPRE00009 {
            get {
                return ResourceManager.GetString("MNISPPRE00009", resourceCulture);
            }
        }
        
        public static string MNISPPRE00001 {
            get {
                return ResourceManager.GetString("MNISPPRE00001", resourceCulture);
            }
        }
        
        public static string MNISPPRE00014 {
            get {
                return ResourceManager.GetString("MNISPPRE00014", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00008 {
            get {
                return ResourceManager.GetString("MNIPOCSE00008", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00005 {
            get {
                return ResourceManager.GetString("MNIPOCSE00005", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00004 {
            get {
                return ResourceManager.GetString("MNIPOCSE00004", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00001 {
            get {
                return ResourceManager.GetString("MNIPOCSE00001", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00002 {
            get {
                return ResourceManager.GetString("MNIPOCSE00002", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00003 {
            get {
                return ResourceManager.GetString("MNIPOCSE00003", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00009 {
            get {
                return ResourceManager.GetString("MNIPOCSE00009", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00007 {
            get {
                return ResourceManager.GetString("MNIPOCSE00007", resourceCulture);
            }
        }
        
        public static string MNIPOCSE00006 {
            get {
                return ResourceManager.GetString("MNIPOCSE00006", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00006 {
            get {
                return ResourceManager.GetString("MNIIQIRE00006", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00001 {
            get {
                return ResourceManager.GetString("MNIIQIRE00001", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00008 {
            get {
                return ResourceManager.GetString("MNIIQIRE00008", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00007 {
            get {
                return ResourceManager.GetString("MNIIQIRE00007", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00003 {
            get {
                return ResourceManager.GetString("MNIIQIRE00003", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00005 {
            get {
                return ResourceManager.GetString("MNIIQIRE00005", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00002 {
            get {
                return ResourceManager.GetString("MNIIQIRE00002", resourceCulture);
            }
        }
        
        public static string MNIIQIRE00009 {
            get {
                return ResourceManager.GetString("MNIIQIRE00009", resourceCulture);
            }
        }
        
        public static string MNIKASIE00001 {
            get {
                return ResourceManager.GetString("MNIKASIE00001", resourceCulture);
            }
        }
        
        public static string MNIKASIE00004 {
            get {
                return ResourceManager.GetString("MNIKASIE00004", resourceCulture);
            }
        }
        
        public static string MNIKASIE00006 {
            get {
                return ResourceManager.GetString("MNIKASIE00006", resourceCulture);
            }
        }
        
        public static string MNIKASIE00002 {
            get {
                return ResourceManager.GetString("MNIKASIE00002", resourceCulture);
            }
        }
        
        public static string MNIKASIE00003 {
            get {
                return ResourceManager.GetString("MNIKASIE00003", resourceCulture);
            }
        }
        
        public static string MNIKASIE00005 {
            get {
                return ResourceManager.GetString("MNIKASIE00005", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property names must be unique within Message or the class does not compile; two
        /// different properties with the same literal would compile and simply return the same
        /// text.
        /// </summary>
        public static string MNIKALGE00076 {
            get {
                return ResourceManager.GetString("MNIKALGE00076", resourceCulture);
            }
        }
        
        public static string MNIKALGE00077 {
            get {
                return ResourceManager.GetString("MNIKALGE00077", resourceCulture);
            }
        }
        
        public static string MNIKALGE00078 {
            get {
                return ResourceManager.GetString("MNIKALGE00078", resourceCulture);
            }
        }
        
        public static string MNIKALGE00074 {
            get {
                return ResourceManager.GetString("MNIKALGE00074", resourceCulture);
            }
        }
        
        public static string MNIKALGE00065 {
            get {
                return ResourceManager.GetString("MNIKALGE00065", resourceCulture);
            }
        }
        
        public static string MNIKALGE00066 {
            get {
                return ResourceManager.GetString("MNIKALGE00066", resourceCulture);
            }
        }
        
        public static string MNIKALGE00081 {
            get {
                return ResourceManager.GetString("MNIKALGE00081", resourceCulture);
            }
        }
        
        public static string MNIKALGE00067 {
            get {
                return ResourceManager.GetString("MNIKALGE00067", resourceCulture);
            }
        }
        
        public static string MNIKALGE00068 {
            get {
                return ResourceManager.GetString("MNIKALGE00068", resourceCulture);
            }
        }
        
        public static string MNIKALGE00069 {
            get {
                return ResourceManager.GetString("MNIKALGE00069", resourceCulture);
            }
        }
        
        public static string MNIKALGE00070 {
            get {
                return ResourceManager.GetString("MNIKALGE00070", resourceCulture);
            }
        }
        
        public static string MNIKALGE00071 {
            get {
                return ResourceManager.GetString("MNIKALGE00071", resourceCulture);
            }
        }
        
        public static string MNIKALGE00072 {
            get {
                return ResourceManager.GetString("MNIKALGE00072", resourceCulture);
            }
        }
        
        public static string MNIKALGE00073 {
            get {
                return ResourceManager.GetString("MNIKALGE00073", resourceCulture);
            }
        }
        
        public static string MNIKALGE00080 {
            get {
                return ResourceManager.GetString("MNIKALGE00080", resourceCulture);
            }
        }
        
        public static string MNIKALGE00082 {
            get {
                return ResourceManager.GetString("MNIKALGE00082", resourceCulture);
            }
        }
        
        public static string MNIKALGE00083 {
            get {
                return ResourceManager.GetString("MNIKALGE00083", resourceCulture);
            }
        }
        
        public static string MNIKALGE00084 {
            get {
                return ResourceManager.GetString("MNIKALGE00084", resourceCulture);
            }
        }
        
        public static string MNIKALGE00085 {
            get {
                return ResourceManager.GetString("MNIKALGE00085", resourceCulture);
            }
        }
        
        public static string MNIKALGE00086 {
            get {
                return ResourceManager.GetString("MNIKALGE00086", resourceCulture);
            }
        }
        
        public static string MNIKALGE00087 {
            get {
                return ResourceManager.GetString("MNIKALGE00087", resourceCulture);
            }
        }
        
        /// <summary>
        /// MNIVAURW names sit among MNIVAURE ones with an identical getter, so any difference
        /// between them lives only in the resource data.
        /// </summary>
        public static string MNIVAURE00002 {
            get {
                return ResourceManager.GetString("MNIVAURE00002", resourceCulture);
            }
        }
        
        public static string MNIVAURE00003 {
            get {
                return ResourceManager.GetString("MNIVAURE00003", resourceCulture);
            }
        }
        
        public static string MNIVAURE00011 {
            get {
                return ResourceManager.GetString("MNIVAURE00011", resourceCulture);
            }
        }
        
        public static string MNIVAURW00006 {
            get {
                return ResourceManager.GetString("MNIVAURW00006", resourceCulture);
            }
        }
        
        public static string MNIVAURW00008 {
            get {
                return ResourceManager.GetString("MNIVAURW00008", resourceCulture);
            }
        }
        
        public static string MNIVAURE00001 {
            get {
                return ResourceManager.GetString("MNIVAURE00001", resourceCulture);
            }
        }
        
        public static string MNIVAURW00004 {
            get {
                return ResourceManager.GetString("MNIVAURW00004", resourceCulture);
            }
        }
        
        public static string MNIVAURW00005 {
            get {
                return ResourceManager.GetString("MNIVAURW00005", resourceCulture);
            }
        }
        
        public static string MNIVAURW00007 {
            get {
                return ResourceManager.GetString("MNIVAURW00007", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here fills in placeholders, trims or escapes the text; whatever the entry stores
        /// is what the caller receives.
        /// </summary>
        public static string MNICMLBE00011 {
            get {
                return ResourceManager.GetString("MNICMLBE00011", resourceCulture);
            }
        }
        
        public static string MNICMLBE00015 {
            get {
                return ResourceManager.GetString("MNICMLBE00015", resourceCulture);
            }
        }
        
        public static string MNICMLBE00025 {
            get {
                return ResourceManager.GetString("MNICMLBE00025", resourceCulture);
            }
        }
        
        public static string MNICMLBE00026 {
            get {
                return ResourceManager.GetString("MNICMLBE00026", resourceCulture);
            }
        }
        
        public static string MNICMLBE00027 {
            get {
                return ResourceManager.GetString("MNICMLBE00027", resourceCulture);
            }
        }
        
        public static string MNICMLBE00031 {
            get {
                return ResourceManager.GetString("MNICMLBE00031", resourceCulture);
            }
        }
        
        public static string MNICMLBE00012 {
            get {
                return ResourceManager.GetString("MNICMLBE00012", resourceCulture);
            }
        }
        
        public static string MNICMLBE00014 {
            get {
                return ResourceManager.GetString("MNICMLBE00014", resourceCulture);
            }
        }
        
        public static string MNICMLBE00016 {
            get {
                return ResourceManager.GetString("MNICMLBE00016", resourceCulture);
            }
        }
        
        public static string MNICMLBE00018 {
            get {
                return ResourceManager.GetString("MNICMLBE00018", resourceCulture);
            }
        }
        
        public static string MNICMLBE00028 {
            get {
                return ResourceManager.GetString("MNICMLBE00028", resourceCulture);
            }
        }
        
        public static string MNICMLBE00030 {
            get {
                return ResourceManager.GetString("MNICMLBE00030", resourceCulture);
            }
        }
        
        public static string MNICMLBE00013 {
            get {
                return ResourceManager.GetString("MNICMLBE00013", resourceCulture);
            }
        }
        
        public static string MNICMLBE00019 {
            get {
                return ResourceManager.GetString("MNICMLBE00019", resourceCulture);
            }
        }
        
        public static string MNICMLBE00023 {
            get {
                return ResourceManager.GetString("MNICMLBE00023", resourceCulture);
            }
        }
        
        public static string MNICMLBE00004 {
            get {
                return ResourceManager.GetString("MNICMLBE00004", resourceCulture);
            }
        }
        
        public static string MNICMLBE00005 {
            get {
                return ResourceManager.GetString("MNICMLBE00005", resourceCulture);
            }
        }
        
        public static string MNICMLBE00010 {
            get {
                return ResourceManager.GetString("MNICMLBE00010", resourceCulture);
            }
        }
        
        public static string MNICMLBE00033 {
            get {
                return ResourceManager.GetString("MNICMLBE00033", resourceCulture);
            }
        }
        
        public static string MNICMLBE00034 {
            get {
                return ResourceManager.GetString("MNICMLBE00034", resourceCulture);
            }
        }
        
        public static string MNICMLBE00038 {
            get {
                return ResourceManager.GetString("MNICMLBE00038", resourceCulture);
            }
        }
        
        public static string MNICMLBE00039 {
            get {
                return ResourceManager.GetString("MNICMLBE00039", resourceCulture);
            }
        }
        
        public static string MNICMLBE00002 {
            get {
                return ResourceManager.GetString("MNICMLBE00002", resourceCulture);
            }
        }
        
        public static string MNICMLBE00040 {
            get {
                return ResourceManager.GetString("MNICMLBE00040", resourceCulture);
            }
        }
        
        public static string MNICMLBE00017 {
            get {
                return ResourceManager.GetString("MNICMLBE00017", resourceCulture);
            }
        }
        
        public static string MNICMLBE00020 {
            get {
                return ResourceManager.GetString("MNICMLBE00020", resourceCulture);
            }
        }
        
        public static string MNICMLBE00024 {
            get {
                return ResourceManager.GetString("MNICMLBE00024", resourceCulture);
            }
        }
        
        public static string MNICMLBE00029 {
            get {
                return ResourceManager.GetString("MNICMLBE00029", resourceCulture);
            }
        }
        
        public static string MNICMLBE00022 {
            get {
                return ResourceManager.GetString("MNICMLBE00022", resourceCulture);
            }
        }
        
        public static string MNICMLBE00035 {
            get {
                return ResourceManager.GetString("MNICMLBE00035", resourceCulture);
            }
        }
        
        /// <summary>
        /// The jump to 10001 has no effect on lookup; the key is matched as a whole string, not
        /// parsed as a number.
        /// </summary>
        public static string MNICMLBE10001 {
            get {
                return ResourceManager.GetString("MNICMLBE10001", resourceCulture);
            }
        }
        
        public static string MNXXXXXX00000 {
            get {
                return ResourceManager.GetString("MNXXXXXX00000", resourceCulture);
            }
        }
        
        public static string MSKCLLBE00001 {
            get {
                return ResourceManager.GetString("MSKCLLBE00001", resourceCulture);
            }
        }
        
        public static string MSKCLLBE00002 {
            get {
                return ResourceManager.GetString("MSKCLLBE00002", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the names are shorter and vary in length (MTKE5W900, MTKI4L404I01); the lookup
        /// has no length rule, only an exact string match.
        /// </summary>
        public static string MTKE5W900 {
            get {
                return ResourceManager.GetString("MTKE5W900", resourceCulture);
            }
        }
        
        public static string MTKE5M908 {
            get {
                return ResourceManager.GetString("MTKE5M908", resourceCulture);
            }
        }
        
        public static string MTKE5L101 {
            get {
                return ResourceManager.GetString("MTKE5L101", resourceCulture);
            }
        }
        
        public static string MTKE5L102 {
            get {
                return ResourceManager.GetString("MTKE5L102", resourceCulture);
            }
        }
        
        public static string MTKE5L103 {
            get {
                return ResourceManager.GetString("MTKE5L103", resourceCulture);
            }
        }
        
        public static string MTKE5L201 {
            get {
                return ResourceManager.GetString("MTKE5L201", resourceCulture);
            }
        }
        
        public static string MTKE5L202 {
            get {
                return ResourceManager.GetString("MTKE5L202", resourceCulture);
            }
        }
        
        public static string MTKE5L203 {
            get {
                return ResourceManager.GetString("MTKE5L203", resourceCulture);
            }
        }
        
        public static string MTKE5L301 {
            get {
                return ResourceManager.GetString("MTKE5L301", resourceCulture);
            }
        }
        
        public static string MTKE5L302 {
            get {
                return ResourceManager.GetString("MTKE5L302", resourceCulture);
            }
        }
        
        public static string MTKI5L401 {
            get {
                return ResourceManager.GetString("MTKI5L401", resourceCulture);
            }
        }
        
        public static string MTKI5L402 {
            get {
                return ResourceManager.GetString("MTKI5L402", resourceCulture);
            }
        }
        
        public static string MTKI4L403 {
            get {
                return ResourceManager.GetString("MTKI4L403", resourceCulture);
            }
        }
        
        public static string MTKI4L404 {
            get {
                return ResourceManager.GetString("MTKI4L404", resourceCulture);
            }
        }
        
        /// <summary>
        /// The I01 suffix makes this a separate key from MTKI4L404; the lookup does no prefix
        /// matching, so reading MTKI4L404 never returns this entry's text.
        /// </summary>
        public static string MTKI4L404I01 {
            get {
                return ResourceManager.GetString("MTKI4L404I01", resourceCulture);
            }
        }
        
        public static string MTKI4L405 {
            get {
                return ResourceManager.GetString("MTKI4L405", resourceCulture);
            }
        }
        
        public static string MTKI4L405I01 {
            get {
                return ResourceManager.GetString("MTKI4L405I01", resourceCulture);
            }
        }
        
        public static string MTKE5M901 {
            get {
                return ResourceManager.GetString("MTKE5M901", resourceCulture);
            }
        }
        
        public static string MTKE5M902 {
            get {
                return ResourceManager.GetString("MTKE5M902", resourceCulture);
            }
        }
        
        public static string MTKE5M903 {
            get {
                return ResourceManager.GetString("MTKE5M903", resourceCulture);
            }
        }
        
        public static string MTKE5M904 {
            get {
                return ResourceManager.GetString("MTKE5M904", resourceCulture);
            }
        }
        
        public static string MTKE5M905 {
            get {
                return ResourceManager.GetString("MTKE5M905", resourceCulture);
            }
        }
        
        public static string MTKE5M906 {
            get {
                return ResourceManager.GetString("MTKE5M906", resourceCulture);
            }
        }
        
        public static string MTKE5M907 {
            get {
                return ResourceManager.GetString("MTKE5M907", resourceCulture);
            }
        }
        
        /// <summary>
        /// Letters inside the name are part of the key string only; nothing parses or converts
        /// them.
        /// </summary>
        public static string MTKE5LFFF {
            get {
                return ResourceManager.GetString("MTKE5LFFF", resourceCulture);
            }
        }
        
        public static string MTKE50001 {
            get {
                return ResourceManager.GetString("MTKE50001", resourceCulture);
            }
        }
        
        public static string MTKE40003 {
            get {
                return ResourceManager.GetString("MTKE40003", resourceCulture);
            }
        }
        
        public static string MTKI30004 {
            get {
                return ResourceManager.GetString("MTKI30004", resourceCulture);
            }
        }
        
        public static string MTKE50004 {
            get {
                return ResourceManager.GetString("MTKE50004", resourceCulture);
            }
        }
        
        public static string MTKE50009 {
            get {
                return ResourceManager.GetString("MTKE50009", resourceCulture);
            }
        }
        
        public static string MTKE50013 {
            get {
                return ResourceManager.GetString("MTKE50013", resourceCulture);
            }
        }
        
        public static string MTKI40838 {
            get {
                return ResourceManager.GetString("MTKI40838", resourceCulture);
            }
        }
        
        public static string MTKI40851 {
            get {
                return ResourceManager.GetString("MTKI40851", resourceCulture);
            }
        }
        
        public static string MTKI40852 {
            get {
                return ResourceManager.GetString("MTKI40852", resourceCulture);
            }
        }
        
        public static string MTKI40853 {
            get {
                return ResourceManager.GetString("MTKI40853", resourceCulture);
            }
        }
        
        public static string MTKI40855 {
            get {
                return ResourceManager.GetString("MTKI40855", resourceCulture);
            }
        }
        
        public static string MTKI40858 {
            get {
                return ResourceManager.GetString("MTKI40858", resourceCulture);
            }
        }
        
        public static string MTKI40859 {
            get {
                return ResourceManager.GetString("MTKI40859", resourceCulture);
            }
        }
        
        public static string MTKI40860 {
            get {
                return ResourceManager.GetString("MTKI40860", resourceCulture);
            }
        }
        
        public static string MTKI40861 {
            get {
                return ResourceManager.GetString("MTKI40861", resourceCulture);
            }
        }
        
        public static string MTKE40862 {
            get {
                return ResourceManager.GetString("MTKE40862", resourceCulture);
            }
        }
        
        public static string MTKE40863 {
            get {
                return ResourceManager.GetString("MTKE40863", resourceCulture);
            }
        }
        
        public static string MTKE40864 {
            get {
                return ResourceManager.GetString("MTKE40864", resourceCulture);
            }
        }
        
        public static string MTKE40865 {
            get {
                return ResourceManager.GetString("MTKE40865", resourceCulture);
            }
        }
        
        public static string MTKE40866 {
            get {
                return ResourceManager.GetString("MTKE40866", resourceCulture);
            }
        }
        
        public static string MTKE40867 {
            get {
                return ResourceManager.GetString("MTKE40867", resourceCulture);
            }
        }
        
        public static string MTKI40868 {
            get {
                return ResourceManager.GetString("MTKI40868", resourceCulture);
            }
        }
        
        public static string MTKI40869 {
            get {
                return ResourceManager.GetString("MTKI40869", resourceCulture);
            }
        }
        
        public static string MTKI40870 {
            get {
                return ResourceManager.GetString("MTKI40870", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries added after this one follow the same rule as every property above: the name and
        /// the literal change together.
        /// </summary>
        public static string MTKI40871 {
            get {
                return ResourceManager.GetString("MTKI40871", resourceCulture);
            }
        }
    }
}
