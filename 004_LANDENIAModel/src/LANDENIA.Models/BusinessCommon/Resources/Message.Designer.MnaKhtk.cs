/*
 * Exposes a block of localized message texts as static read-only string properties on the partial
 * Message class, one property per resource key. Each getter passes its own name as a literal key,
 * together with the class-level resourceCulture, to the shared ResourceManager and returns
 * whatever that lookup yields, so no text is stored in the class itself. The properties share no
 * state other than those two members and do not depend on one another, so they can be read in any
 * order. The keys fall into families by an eight-character prefix, each followed by a five-digit
 * number.
 */
namespace LANDENIA.Models.BusinessCommon.Resources {
    
    
    /// <summary>
    ///   指定したカルチャに対するローカライズされた文字列などを検索する、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Message {

        /// <summary>
        /// Every getter here follows one pattern. ResourceManager.GetString resolves the key for
        /// resourceCulture by walking from the specific culture to its parent and then to the
        /// neutral resources whenever an entry is absent. So with resourceCulture set to ja-JP, a
        /// key found only in the neutral resources is still returned rather than null.
        /// </summary>
        public static string MNAKAQTE00117 {
            get {
                // The literal must stay identical to the property name and to the key in the
                // resources. Renaming either side alone means GetString finds no entry in any
                // culture, and the property then returns null rather than throwing.
                return ResourceManager.GetString("MNAKAQTE00117", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing is cached here, and each read performs a fresh lookup. If resourceCulture
        /// changes between two reads of MNAKAQTE00156, the second read returns the text for the new
        /// culture.
        /// </summary>
        public static string MNAKAQTE00156 {
            get {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture. The same property can therefore return different texts on
                // threads whose UI cultures differ.
                return ResourceManager.GetString("MNAKAQTE00156", resourceCulture);
            }
        }
        /// <summary>
        /// The members are not kept in numeric order: MNAKAQTE00159 precedes MNAKAQTE00193 here,
        /// while MNAKAQTE00192 appears further down. Each lookup is by key alone, so a property's
        /// position in the class has no effect on which text it returns.
        /// </summary>
        public static string MNAKAQTE00159 {
            get {
                return ResourceManager.GetString("MNAKAQTE00159", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKAQTE00193 through MNAKAQTE00196 are four consecutive keys, yet each is resolved
        /// independently. A missing translation for one of them falls back to the neutral text for
        /// that key only and does not affect its neighbours.
        /// </summary>
        public static string MNAKAQTE00193 {
            get {
                return ResourceManager.GetString("MNAKAQTE00193", resourceCulture);
            }
        }
        public static string MNAKAQTE00194 {
            get {
                return ResourceManager.GetString("MNAKAQTE00194", resourceCulture);
            }
        }
        /// <summary>
        /// Being static, these properties need no instance of Message. Each access goes straight to
        /// the static ResourceManager member, which holds the loaded resource sets for every
        /// property in the class.
        /// </summary>
        public static string MNAKAQTE00195 {
            get {
                return ResourceManager.GetString("MNAKAQTE00195", resourceCulture);
            }
        }
        public static string MNAKAQTE00196 {
            get {
                return ResourceManager.GetString("MNAKAQTE00196", resourceCulture);
            }
        }
        /// <summary>
        /// Because the class is partial, member names must be unique across every part of Message.
        /// Declaring MNAKAQTE00200 again in another part would be a compile error, which keeps each
        /// key exposed through exactly one property.
        /// </summary>
        public static string MNAKAQTE00200 {
            get {
                return ResourceManager.GetString("MNAKAQTE00200", resourceCulture);
            }
        }
        public static string MNAKAQTE00202 {
            get {
                return ResourceManager.GetString("MNAKAQTE00202", resourceCulture);
            }
        }
        /// <summary>
        /// GetString throws InvalidOperationException when an entry exists under the key but is not
        /// a string. A key such as MNAKAQTE00242 must therefore map to a string resource for this
        /// getter to return normally.
        /// </summary>
        public static string MNAKAQTE00242 {
            get {
                return ResourceManager.GetString("MNAKAQTE00242", resourceCulture);
            }
        }
        public static string MNAKAQTE00251 {
            get {
                return ResourceManager.GetString("MNAKAQTE00251", resourceCulture);
            }
        }
        /// <summary>
        /// If no resource set can be located even for the neutral culture, the lookup throws
        /// MissingManifestResourceException on the first read of a property such as MNAKAQTE00264,
        /// instead of returning null.
        /// </summary>
        public static string MNAKAQTE00264 {
            get {
                return ResourceManager.GetString("MNAKAQTE00264", resourceCulture);
            }
        }
        public static string MNAKAQTE00267 {
            get {
                return ResourceManager.GetString("MNAKAQTE00267", resourceCulture);
            }
        }
        public static string MNAKAQTE00192 {
            get {
                return ResourceManager.GetString("MNAKAQTE00192", resourceCulture);
            }
        }
        /// <summary>
        /// The getter returns the looked-up string unchanged and applies no formatting. Any
        /// placeholder inside the text is left for the caller to fill.
        /// </summary>
        public static string MNAKAQTE00197 {
            get {
                return ResourceManager.GetString("MNAKAQTE00197", resourceCulture);
            }
        }
        public static string MNAKAQTE00198 {
            get {
                return ResourceManager.GetString("MNAKAQTE00198", resourceCulture);
            }
        }
        public static string MNAKAQTE00199 {
            get {
                return ResourceManager.GetString("MNAKAQTE00199", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKAQTE00241 and its neighbours produce a new lookup result on every read. A caller
        /// that reads the same message in a tight loop repeats the key lookup each time, while
        /// ResourceManager's own per-culture resource-set cache spares it from reloading the
        /// resources.
        /// </summary>
        public static string MNAKAQTE00241 {
            get {
                return ResourceManager.GetString("MNAKAQTE00241", resourceCulture);
            }
        }
        public static string MNAKAQTE00245 {
            get {
                return ResourceManager.GetString("MNAKAQTE00245", resourceCulture);
            }
        }
        public static string MNAKAQTE00246 {
            get {
                return ResourceManager.GetString("MNAKAQTE00246", resourceCulture);
            }
        }
        public static string MNAKAQTE00270 {
            get {
                return ResourceManager.GetString("MNAKAQTE00270", resourceCulture);
            }
        }
        /// <summary>
        /// The run from MNAKAQTE00166 to MNAKAQTE00172 covers seven sequential numbers. Extending
        /// such a range means adding both a resource entry and a matching getter, because a key
        /// without a getter is reachable only by calling ResourceManager directly.
        /// </summary>
        public static string MNAKAQTE00166 {
            get {
                return ResourceManager.GetString("MNAKAQTE00166", resourceCulture);
            }
        }
        public static string MNAKAQTE00167 {
            get {
                return ResourceManager.GetString("MNAKAQTE00167", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKAQTE00168 is looked up with the same resourceCulture as its neighbours, and no
        /// property takes a culture of its own. All texts read at one moment therefore come from
        /// one culture setting.
        /// </summary>
        public static string MNAKAQTE00168 {
            get {
                return ResourceManager.GetString("MNAKAQTE00168", resourceCulture);
            }
        }
        public static string MNAKAQTE00169 {
            get {
                return ResourceManager.GetString("MNAKAQTE00169", resourceCulture);
            }
        }
        public static string MNAKAQTE00170 {
            get {
                return ResourceManager.GetString("MNAKAQTE00170", resourceCulture);
            }
        }
        public static string MNAKAQTE00171 {
            get {
                return ResourceManager.GetString("MNAKAQTE00171", resourceCulture);
            }
        }
        public static string MNAKAQTE00172 {
            get {
                return ResourceManager.GetString("MNAKAQTE00172", resourceCulture);
            }
        }
        /// <summary>
        /// Every property name and key literal in this block is thirteen characters long: an
        /// eight-letter prefix such as MNAKAQTE followed by five digits, as in 00189. A literal
        /// with a digit dropped or added would name a different resource entry.
        /// </summary>
        public static string MNAKAQTE00189 {
            get {
                return ResourceManager.GetString("MNAKAQTE00189", resourceCulture);
            }
        }
        public static string MNAKAQTE00190 {
            get {
                return ResourceManager.GetString("MNAKAQTE00190", resourceCulture);
            }
        }
        public static string MNAKAQTE00191 {
            get {
                return ResourceManager.GetString("MNAKAQTE00191", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKAQTE00201 sits between 00191 and 00203 in this stretch, while 00200 and 00202 were
        /// declared earlier. A number's absence from one stretch of the class does not mean it
        /// lacks a getter elsewhere in the class.
        /// </summary>
        public static string MNAKAQTE00201 {
            get {
                return ResourceManager.GetString("MNAKAQTE00201", resourceCulture);
            }
        }
        public static string MNAKAQTE00203 {
            get {
                return ResourceManager.GetString("MNAKAQTE00203", resourceCulture);
            }
        }
        /// <summary>
        /// Each getter body is a single return expression with no branches. No path in this class
        /// returns anything other than GetString's result, and any exception GetString raises
        /// passes straight to the caller.
        /// </summary>
        public static string MNAKAQTE00238 {
            get {
                return ResourceManager.GetString("MNAKAQTE00238", resourceCulture);
            }
        }
        public static string MNAKAQTE00243 {
            get {
                return ResourceManager.GetString("MNAKAQTE00243", resourceCulture);
            }
        }
        public static string MNAKAQTE00244 {
            get {
                return ResourceManager.GetString("MNAKAQTE00244", resourceCulture);
            }
        }
        public static string MNAKAQTE00247 {
            get {
                return ResourceManager.GetString("MNAKAQTE00247", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKAQTE00258 to MNAKAQTE00261 form four adjacent keys, each with its own literal.
        /// Creating a new getter by copying one of these requires changing both the property name
        /// and the string.
        /// </summary>
        public static string MNAKAQTE00258 {
            get {
                return ResourceManager.GetString("MNAKAQTE00258", resourceCulture);
            }
        }
        public static string MNAKAQTE00259 {
            get {
                return ResourceManager.GetString("MNAKAQTE00259", resourceCulture);
            }
        }
        public static string MNAKAQTE00260 {
            get {
                return ResourceManager.GetString("MNAKAQTE00260", resourceCulture);
            }
        }
        public static string MNAKAQTE00261 {
            get {
                return ResourceManager.GetString("MNAKAQTE00261", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAKAQTI keys share the MNAKAQT stem with the MNAKAQTE keys but differ in the eighth
        /// character, so they are distinct resource entries and a lookup of one never returns the
        /// other's text. MNAKAQTI00173 through MNAKAQTI00188 are sixteen consecutive numbers, each
        /// with its own getter.
        /// </summary>
        public static string MNAKAQTI00173 {
            get {
                return ResourceManager.GetString("MNAKAQTI00173", resourceCulture);
            }
        }
        public static string MNAKAQTI00174 {
            get {
                return ResourceManager.GetString("MNAKAQTI00174", resourceCulture);
            }
        }
        public static string MNAKAQTI00175 {
            get {
                return ResourceManager.GetString("MNAKAQTI00175", resourceCulture);
            }
        }
        public static string MNAKAQTI00176 {
            get {
                return ResourceManager.GetString("MNAKAQTI00176", resourceCulture);
            }
        }
        public static string MNAKAQTI00177 {
            get {
                return ResourceManager.GetString("MNAKAQTI00177", resourceCulture);
            }
        }
        public static string MNAKAQTI00178 {
            get {
                return ResourceManager.GetString("MNAKAQTI00178", resourceCulture);
            }
        }
        /// <summary>
        /// ResourceManager compares names case-sensitively unless its IgnoreCase flag is set. The
        /// upper-case literal must therefore match the resource name's case exactly, and an entry
        /// stored as mnakaqti00179 would not be found.
        /// </summary>
        public static string MNAKAQTI00179 {
            get {
                return ResourceManager.GetString("MNAKAQTI00179", resourceCulture);
            }
        }
        public static string MNAKAQTI00180 {
            get {
                return ResourceManager.GetString("MNAKAQTI00180", resourceCulture);
            }
        }
        public static string MNAKAQTI00181 {
            get {
                return ResourceManager.GetString("MNAKAQTI00181", resourceCulture);
            }
        }
        /// <summary>
        /// A culture fallback walk happens only when the specific culture lacks the key. For a
        /// culture whose resources contain MNAKAQTI00182 directly, the first resource set searched
        /// supplies the value.
        /// </summary>
        public static string MNAKAQTI00182 {
            get {
                return ResourceManager.GetString("MNAKAQTI00182", resourceCulture);
            }
        }
        public static string MNAKAQTI00183 {
            get {
                return ResourceManager.GetString("MNAKAQTI00183", resourceCulture);
            }
        }
        public static string MNAKAQTI00184 {
            get {
                return ResourceManager.GetString("MNAKAQTI00184", resourceCulture);
            }
        }
        public static string MNAKAQTI00185 {
            get {
                return ResourceManager.GetString("MNAKAQTI00185", resourceCulture);
            }
        }
        public static string MNAKAQTI00186 {
            get {
                return ResourceManager.GetString("MNAKAQTI00186", resourceCulture);
            }
        }
        public static string MNAKAQTI00187 {
            get {
                return ResourceManager.GetString("MNAKAQTI00187", resourceCulture);
            }
        }
        public static string MNAKAQTI00188 {
            get {
                return ResourceManager.GetString("MNAKAQTI00188", resourceCulture);
            }
        }
        /// <summary>
        /// From here the MNAKAQTE prefix resumes after the MNAKAQTI run. Placement in the class
        /// groups nothing: the full key string alone decides which entry is read.
        /// </summary>
        public static string MNAKAQTE00234 {
            get {
                return ResourceManager.GetString("MNAKAQTE00234", resourceCulture);
            }
        }
        public static string MNAKAQTE00240 {
            get {
                return ResourceManager.GetString("MNAKAQTE00240", resourceCulture);
            }
        }
        /// <summary>
        /// The lookup for MNAKAQTE00233 runs only when the property is read, not when the class is
        /// first used. A missing entry therefore surfaces only at the point of reading, as a null
        /// return.
        /// </summary>
        public static string MNAKAQTE00233 {
            get {
                return ResourceManager.GetString("MNAKAQTE00233", resourceCulture);
            }
        }
        public static string MNAKAQTE00249 {
            get {
                return ResourceManager.GetString("MNAKAQTE00249", resourceCulture);
            }
        }
        public static string MNAKAQTE00253 {
            get {
                return ResourceManager.GetString("MNAKAQTE00253", resourceCulture);
            }
        }
        public static string MNAKAQTE00266 {
            get {
                return ResourceManager.GetString("MNAKAQTE00266", resourceCulture);
            }
        }
        /// <summary>
        /// These getters only read and never write, so reading them from several threads at once
        /// adds no shared mutable data in this class. Any coordination between threads happens
        /// inside ResourceManager.
        /// </summary>
        public static string MNAKAQTE00232 {
            get {
                return ResourceManager.GetString("MNAKAQTE00232", resourceCulture);
            }
        }
        public static string MNAKAQTE00235 {
            get {
                return ResourceManager.GetString("MNAKAQTE00235", resourceCulture);
            }
        }
        /// <summary>
        /// Taken across the whole MNAKAQTE block, every number from 00238 to 00250 has a getter,
        /// thirteen in all. They are spread over several places in the class rather than declared
        /// together.
        /// </summary>
        public static string MNAKAQTE00239 {
            get {
                return ResourceManager.GetString("MNAKAQTE00239", resourceCulture);
            }
        }
        public static string MNAKAQTE00248 {
            get {
                return ResourceManager.GetString("MNAKAQTE00248", resourceCulture);
            }
        }
        public static string MNAKAQTE00250 {
            get {
                return ResourceManager.GetString("MNAKAQTE00250", resourceCulture);
            }
        }
        public static string MNAKAQTE00265 {
            get {
                return ResourceManager.GetString("MNAKAQTE00265", resourceCulture);
            }
        }
        public static string MNAKAQTE00268 {
            get {
                return ResourceManager.GetString("MNAKAQTE00268", resourceCulture);
            }
        }
        public static string MNAKAQTE00269 {
            get {
                return ResourceManager.GetString("MNAKAQTE00269", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAKHTKE family begins here with 00069 and continues in no numeric order, with
        /// 00014, 00042 and 00023 following directly after it.
        /// </summary>
        public static string MNAKHTKE00069 {
            get {
                return ResourceManager.GetString("MNAKHTKE00069", resourceCulture);
            }
        }
        /// <summary>
        /// A null result means the key is absent from the specific culture, its parents and the
        /// neutral resources alike. For MNAKHTKE00014 with resourceCulture set to en-US, the lookup
        /// tries en-US, then en, then the neutral resources.
        /// </summary>
        public static string MNAKHTKE00014 {
            get {
                return ResourceManager.GetString("MNAKHTKE00014", resourceCulture);
            }
        }
        public static string MNAKHTKE00042 {
            get {
                return ResourceManager.GetString("MNAKHTKE00042", resourceCulture);
            }
        }
        public static string MNAKHTKE00023 {
            get {
                return ResourceManager.GetString("MNAKHTKE00023", resourceCulture);
            }
        }
        public static string MNAKHTKE00024 {
            get {
                return ResourceManager.GetString("MNAKHTKE00024", resourceCulture);
            }
        }
        public static string MNAKHTKE00013 {
            get {
                return ResourceManager.GetString("MNAKHTKE00013", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKHTKE00018 to MNAKHTKE00020 are three consecutive entries. The getters carry no text
        /// of their own, so changing a message means editing only its resource entry.
        /// </summary>
        public static string MNAKHTKE00018 {
            get {
                return ResourceManager.GetString("MNAKHTKE00018", resourceCulture);
            }
        }
        public static string MNAKHTKE00019 {
            get {
                return ResourceManager.GetString("MNAKHTKE00019", resourceCulture);
            }
        }
        public static string MNAKHTKE00020 {
            get {
                return ResourceManager.GetString("MNAKHTKE00020", resourceCulture);
            }
        }
        public static string MNAKHTKE00025 {
            get {
                return ResourceManager.GetString("MNAKHTKE00025", resourceCulture);
            }
        }
        /// <summary>
        /// An empty string stored in the resources is returned as is, which differs from the null
        /// returned for an absent key. Callers can therefore tell a blank message from one that has
        /// no entry.
        /// </summary>
        public static string MNAKHTKE00049 {
            get {
                return ResourceManager.GetString("MNAKHTKE00049", resourceCulture);
            }
        }
        public static string MNAKHTKE00050 {
            get {
                return ResourceManager.GetString("MNAKHTKE00050", resourceCulture);
            }
        }
        public static string MNAKHTKE00054 {
            get {
                return ResourceManager.GetString("MNAKHTKE00054", resourceCulture);
            }
        }
        /// <summary>
        /// The suffix digits, leading zeros included, are part of the key string. A resource named
        /// MNAKHTKE55 would therefore not be found by the literal for MNAKHTKE00055.
        /// </summary>
        public static string MNAKHTKE00055 {
            get {
                return ResourceManager.GetString("MNAKHTKE00055", resourceCulture);
            }
        }
        public static string MNAKHTKE00016 {
            get {
                return ResourceManager.GetString("MNAKHTKE00016", resourceCulture);
            }
        }
        public static string MNAKHTKE00046 {
            get {
                return ResourceManager.GetString("MNAKHTKE00046", resourceCulture);
            }
        }
        /// <summary>
        /// Whether a key exists is not checked at compile time. A getter whose literal has no
        /// resource entry still compiles and only yields null when it is read.
        /// </summary>
        public static string MNAKHTKE00085 {
            get {
                return ResourceManager.GetString("MNAKHTKE00085", resourceCulture);
            }
        }
        public static string MNAKHTKE00097 {
            get {
                return ResourceManager.GetString("MNAKHTKE00097", resourceCulture);
            }
        }
        public static string MNAKHTKE00101 {
            get {
                return ResourceManager.GetString("MNAKHTKE00101", resourceCulture);
            }
        }
        public static string MNAKHTKE00102 {
            get {
                return ResourceManager.GetString("MNAKHTKE00102", resourceCulture);
            }
        }
        public static string MNAKHTKE00103 {
            get {
                return ResourceManager.GetString("MNAKHTKE00103", resourceCulture);
            }
        }
        /// <summary>
        /// The properties have no setters. Changing the text returned for MNAKHTKE00140 at run time
        /// means supplying different resources or a different resourceCulture, not assigning to the
        /// property.
        /// </summary>
        public static string MNAKHTKE00140 {
            get {
                return ResourceManager.GetString("MNAKHTKE00140", resourceCulture);
            }
        }
        public static string MNAKHTKE00099 {
            get {
                return ResourceManager.GetString("MNAKHTKE00099", resourceCulture);
            }
        }
        public static string MNAKHTKE00100 {
            get {
                return ResourceManager.GetString("MNAKHTKE00100", resourceCulture);
            }
        }
        public static string MNAKHTKE00080 {
            get {
                return ResourceManager.GetString("MNAKHTKE00080", resourceCulture);
            }
        }
        public static string MNAKHTKE00098 {
            get {
                return ResourceManager.GetString("MNAKHTKE00098", resourceCulture);
            }
        }
        public static string MNAKHTKE00104 {
            get {
                return ResourceManager.GetString("MNAKHTKE00104", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKHTKE00137 to MNAKHTKE00139 are three adjacent numbers. 00140 was declared earlier
        /// and 00141 comes at the end of this family.
        /// </summary>
        public static string MNAKHTKE00137 {
            get {
                return ResourceManager.GetString("MNAKHTKE00137", resourceCulture);
            }
        }
        public static string MNAKHTKE00138 {
            get {
                return ResourceManager.GetString("MNAKHTKE00138", resourceCulture);
            }
        }
        public static string MNAKHTKE00139 {
            get {
                return ResourceManager.GetString("MNAKHTKE00139", resourceCulture);
            }
        }
        public static string MNAKHTKE00081 {
            get {
                return ResourceManager.GetString("MNAKHTKE00081", resourceCulture);
            }
        }
        public static string MNAKHTKE00114 {
            get {
                return ResourceManager.GetString("MNAKHTKE00114", resourceCulture);
            }
        }
        public static string MNAKHTKE00096 {
            get {
                return ResourceManager.GetString("MNAKHTKE00096", resourceCulture);
            }
        }
        public static string MNAKHTKE00083 {
            get {
                return ResourceManager.GetString("MNAKHTKE00083", resourceCulture);
            }
        }
        public static string MNAKHTKE00123 {
            get {
                return ResourceManager.GetString("MNAKHTKE00123", resourceCulture);
            }
        }
        /// <summary>
        /// The run from MNAKHTKE00059 to MNAKHTKE00079 holds twenty getters declared here together.
        /// 00069 sits apart because it was declared at the start of this family, so that gap is
        /// only in placement, not in coverage.
        /// </summary>
        public static string MNAKHTKE00059 {
            get {
                return ResourceManager.GetString("MNAKHTKE00059", resourceCulture);
            }
        }
        public static string MNAKHTKE00060 {
            get {
                return ResourceManager.GetString("MNAKHTKE00060", resourceCulture);
            }
        }
        public static string MNAKHTKE00061 {
            get {
                return ResourceManager.GetString("MNAKHTKE00061", resourceCulture);
            }
        }
        public static string MNAKHTKE00062 {
            get {
                return ResourceManager.GetString("MNAKHTKE00062", resourceCulture);
            }
        }
        public static string MNAKHTKE00063 {
            get {
                return ResourceManager.GetString("MNAKHTKE00063", resourceCulture);
            }
        }
        public static string MNAKHTKE00064 {
            get {
                return ResourceManager.GetString("MNAKHTKE00064", resourceCulture);
            }
        }
        public static string MNAKHTKE00065 {
            get {
                return ResourceManager.GetString("MNAKHTKE00065", resourceCulture);
            }
        }
        public static string MNAKHTKE00066 {
            get {
                return ResourceManager.GetString("MNAKHTKE00066", resourceCulture);
            }
        }
        public static string MNAKHTKE00067 {
            get {
                return ResourceManager.GetString("MNAKHTKE00067", resourceCulture);
            }
        }
        public static string MNAKHTKE00068 {
            get {
                return ResourceManager.GetString("MNAKHTKE00068", resourceCulture);
            }
        }
        public static string MNAKHTKE00070 {
            get {
                return ResourceManager.GetString("MNAKHTKE00070", resourceCulture);
            }
        }
        /// <summary>
        /// Each getter makes one call and returns its result directly. Reading MNAKHTKE00071
        /// therefore costs exactly one ResourceManager.GetString call.
        /// </summary>
        public static string MNAKHTKE00071 {
            get {
                return ResourceManager.GetString("MNAKHTKE00071", resourceCulture);
            }
        }
        public static string MNAKHTKE00072 {
            get {
                return ResourceManager.GetString("MNAKHTKE00072", resourceCulture);
            }
        }
        public static string MNAKHTKE00073 {
            get {
                return ResourceManager.GetString("MNAKHTKE00073", resourceCulture);
            }
        }
        public static string MNAKHTKE00074 {
            get {
                return ResourceManager.GetString("MNAKHTKE00074", resourceCulture);
            }
        }
        public static string MNAKHTKE00075 {
            get {
                return ResourceManager.GetString("MNAKHTKE00075", resourceCulture);
            }
        }
        public static string MNAKHTKE00076 {
            get {
                return ResourceManager.GetString("MNAKHTKE00076", resourceCulture);
            }
        }
        public static string MNAKHTKE00077 {
            get {
                return ResourceManager.GetString("MNAKHTKE00077", resourceCulture);
            }
        }
        public static string MNAKHTKE00078 {
            get {
                return ResourceManager.GetString("MNAKHTKE00078", resourceCulture);
            }
        }
        public static string MNAKHTKE00079 {
            get {
                return ResourceManager.GetString("MNAKHTKE00079", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKHTKE00047 and MNAKHTKE00048 fill in between 00046 and 00049, which were declared
        /// higher up. As a result, every number from 00046 to 00050 has a getter in this family.
        /// </summary>
        public static string MNAKHTKE00047 {
            get {
                return ResourceManager.GetString("MNAKHTKE00047", resourceCulture);
            }
        }
        public static string MNAKHTKE00048 {
            get {
                return ResourceManager.GetString("MNAKHTKE00048", resourceCulture);
            }
        }
        public static string MNAKHTKE00082 {
            get {
                return ResourceManager.GetString("MNAKHTKE00082", resourceCulture);
            }
        }
        public static string MNAKHTKE00105 {
            get {
                return ResourceManager.GetString("MNAKHTKE00105", resourceCulture);
            }
        }
        public static string MNAKHTKE00112 {
            get {
                return ResourceManager.GetString("MNAKHTKE00112", resourceCulture);
            }
        }
        public static string MNAKHTKE00110 {
            get {
                return ResourceManager.GetString("MNAKHTKE00110", resourceCulture);
            }
        }
        public static string MNAKHTKE00107 {
            get {
                return ResourceManager.GetString("MNAKHTKE00107", resourceCulture);
            }
        }
        public static string MNAKHTKE00108 {
            get {
                return ResourceManager.GetString("MNAKHTKE00108", resourceCulture);
            }
        }
        public static string MNAKHTKE00106 {
            get {
                return ResourceManager.GetString("MNAKHTKE00106", resourceCulture);
            }
        }
        public static string MNAKHTKE00109 {
            get {
                return ResourceManager.GetString("MNAKHTKE00109", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKHTKE00124 to MNAKHTKE00136 form thirteen consecutive getters, the longest unbroken
        /// numeric run of this family in declaration order.
        /// </summary>
        public static string MNAKHTKE00124 {
            get {
                return ResourceManager.GetString("MNAKHTKE00124", resourceCulture);
            }
        }
        public static string MNAKHTKE00125 {
            get {
                return ResourceManager.GetString("MNAKHTKE00125", resourceCulture);
            }
        }
        public static string MNAKHTKE00126 {
            get {
                return ResourceManager.GetString("MNAKHTKE00126", resourceCulture);
            }
        }
        public static string MNAKHTKE00127 {
            get {
                return ResourceManager.GetString("MNAKHTKE00127", resourceCulture);
            }
        }
        public static string MNAKHTKE00128 {
            get {
                return ResourceManager.GetString("MNAKHTKE00128", resourceCulture);
            }
        }
        public static string MNAKHTKE00129 {
            get {
                return ResourceManager.GetString("MNAKHTKE00129", resourceCulture);
            }
        }
        public static string MNAKHTKE00130 {
            get {
                return ResourceManager.GetString("MNAKHTKE00130", resourceCulture);
            }
        }
        public static string MNAKHTKE00131 {
            get {
                return ResourceManager.GetString("MNAKHTKE00131", resourceCulture);
            }
        }
        public static string MNAKHTKE00132 {
            get {
                return ResourceManager.GetString("MNAKHTKE00132", resourceCulture);
            }
        }
        public static string MNAKHTKE00133 {
            get {
                return ResourceManager.GetString("MNAKHTKE00133", resourceCulture);
            }
        }
        public static string MNAKHTKE00134 {
            get {
                return ResourceManager.GetString("MNAKHTKE00134", resourceCulture);
            }
        }
        public static string MNAKHTKE00135 {
            get {
                return ResourceManager.GetString("MNAKHTKE00135", resourceCulture);
            }
        }
        public static string MNAKHTKE00136 {
            get {
                return ResourceManager.GetString("MNAKHTKE00136", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKHTKE00141 is the last key of this family in the class. Reading it before or after
        /// any other property gives the same result, because no getter depends on another.
        /// </summary>
        public static string MNAKHTKE00141 {
            get {
                return ResourceManager.GetString("MNAKHTKE00141", resourceCulture);
            }
        }
        /// <summary>
        /// The MNASPPRE family starts here. Its fifteen getters are numbered between 00001 and
        /// 00016 and declared in mixed order, and they resolve through the same ResourceManager and
        /// resourceCulture as every other member.
        /// </summary>
        public static string MNASPPRE00003 {
            get {
                return ResourceManager.GetString("MNASPPRE00003", resourceCulture);
            }
        }
        public static string MNASPPRE00004 {
            get {
                return ResourceManager.GetString("MNASPPRE00004", resourceCulture);
            }
        }
        public static string MNASPPRE00005 {
            get {
                return ResourceManager.GetString("MNASPPRE00005", resourceCulture);
            }
        }
        public static string MNASPPRE00006 {
            get {
                return ResourceManager.GetString("MNASPPRE00006", resourceCulture);
            }
        }
        public static string MNASPPRE00007 {
            get {
                return ResourceManager.GetString("MNASPPRE00007", resourceCulture);
            }
        }
        public static string MNASPPRE00010 {
            get {
                return ResourceManager.GetString("MNASPPRE00010", resourceCulture);
            }
        }
        public static string MNASPPRE00012 {
            get {
                return ResourceManager.GetString("MNASPPRE00012", resourceCulture);
            }
        }
        public static string MNASPPRE00013 {
            get {
                return ResourceManager.GetString("MNASPPRE00013", resourceCulture);
            }
        }
        public static string MNASPPRE00015 {
            get {
                return ResourceManager.GetString("MNASPPRE00015", resourceCulture);
            }
        }
        /// <summary>
        /// MNASPPRE00002 and the lower numbers after it are declared after 00015. Callers reference
        /// properties by name, so declaration order can change without affecting any caller.
        /// </summary>
        public static string MNASPPRE00002 {
            get {
                return ResourceManager.GetString("MNASPPRE00002", resourceCulture);
            }
        }
        public static string MNASPPRE00008 {
            get {
                return ResourceManager.GetString("MNASPPRE00008", resourceCulture);
            }
        }
        public static string MNASPPRE00009 {
            get {
                return ResourceManager.GetString("MNASPPRE00009", resourceCulture);
            }
        }
        public static string MNASPPRE00001 {
            get {
                return ResourceManager.GetString("MNASPPRE00001", resourceCulture);
            }
        }
        public static string MNASPPRE00014 {
            get {
                return ResourceManager.GetString("MNASPPRE00014", resourceCulture);
            }
        }
        public static string MNASPPRE00016 {
            get {
                return ResourceManager.GetString("MNASPPRE00016", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAPOCSE family has nine getters, one for each number from 00001 to 00009, declared
        /// beginning with 00008.
        /// </summary>
        public static string MNAPOCSE00008 {
            get {
                return ResourceManager.GetString("MNAPOCSE00008", resourceCulture);
            }
        }
        public static string MNAPOCSE00005 {
            get {
                return ResourceManager.GetString("MNAPOCSE00005", resourceCulture);
            }
        }
        public static string MNAPOCSE00004 {
            get {
                return ResourceManager.GetString("MNAPOCSE00004", resourceCulture);
            }
        }
        /// <summary>
        /// For MNAPOCSE00001, as for every getter here, an entry in a more specific culture hides
        /// the neutral text. With resourceCulture set to fr-FR and entries under both fr and
        /// neutral, the fr entry is returned.
        /// </summary>
        public static string MNAPOCSE00001 {
            get {
                return ResourceManager.GetString("MNAPOCSE00001", resourceCulture);
            }
        }
        public static string MNAPOCSE00002 {
            get {
                return ResourceManager.GetString("MNAPOCSE00002", resourceCulture);
            }
        }
        public static string MNAPOCSE00003 {
            get {
                return ResourceManager.GetString("MNAPOCSE00003", resourceCulture);
            }
        }
        public static string MNAPOCSE00009 {
            get {
                return ResourceManager.GetString("MNAPOCSE00009", resourceCulture);
            }
        }
        public static string MNAPOCSE00007 {
            get {
                return ResourceManager.GetString("MNAPOCSE00007", resourceCulture);
            }
        }
        public static string MNAPOCSE00006 {
            get {
                return ResourceManager.GetString("MNAPOCSE00006", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAIQIRE family has eight getters numbered between 00001 and 00009, declared
        /// beginning with 00006. They go through the same ResourceManager as the other families, so
        /// its cached resource set for a culture serves all of them.
        /// </summary>
        public static string MNAIQIRE00006 {
            get {
                return ResourceManager.GetString("MNAIQIRE00006", resourceCulture);
            }
        }
        public static string MNAIQIRE00001 {
            get {
                return ResourceManager.GetString("MNAIQIRE00001", resourceCulture);
            }
        }
        public static string MNAIQIRE00008 {
            get {
                return ResourceManager.GetString("MNAIQIRE00008", resourceCulture);
            }
        }
        public static string MNAIQIRE00007 {
            get {
                return ResourceManager.GetString("MNAIQIRE00007", resourceCulture);
            }
        }
        public static string MNAIQIRE00003 {
            get {
                return ResourceManager.GetString("MNAIQIRE00003", resourceCulture);
            }
        }
        public static string MNAIQIRE00005 {
            get {
                return ResourceManager.GetString("MNAIQIRE00005", resourceCulture);
            }
        }
        public static string MNAIQIRE00002 {
            get {
                return ResourceManager.GetString("MNAIQIRE00002", resourceCulture);
            }
        }
        public static string MNAIQIRE00009 {
            get {
                return ResourceManager.GetString("MNAIQIRE00009", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAKASIE family has eight getters, one for each number from 00001 to 00008, declared
        /// in mixed order beginning with 00001 and 00004.
        /// </summary>
        public static string MNAKASIE00001 {
            get {
                return ResourceManager.GetString("MNAKASIE00001", resourceCulture);
            }
        }
        public static string MNAKASIE00004 {
            get {
                return ResourceManager.GetString("MNAKASIE00004", resourceCulture);
            }
        }
        public static string MNAKASIE00006 {
            get {
                return ResourceManager.GetString("MNAKASIE00006", resourceCulture);
            }
        }
        public static string MNAKASIE00007 {
            get {
                return ResourceManager.GetString("MNAKASIE00007", resourceCulture);
            }
        }
        public static string MNAKASIE00002 {
            get {
                return ResourceManager.GetString("MNAKASIE00002", resourceCulture);
            }
        }
        public static string MNAKASIE00003 {
            get {
                return ResourceManager.GetString("MNAKASIE00003", resourceCulture);
            }
        }
        public static string MNAKASIE00005 {
            get {
                return ResourceManager.GetString("MNAKASIE00005", resourceCulture);
            }
        }
        public static string MNAKASIE00008 {
            get {
                return ResourceManager.GetString("MNAKASIE00008", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAKALGE family has twenty-one getters numbered between 00066 and 00088. Declaration
        /// begins with 00077 to 00079 and then 00075.
        /// </summary>
        public static string MNAKALGE00077 {
            get {
                return ResourceManager.GetString("MNAKALGE00077", resourceCulture);
            }
        }
        public static string MNAKALGE00078 {
            get {
                return ResourceManager.GetString("MNAKALGE00078", resourceCulture);
            }
        }
        public static string MNAKALGE00079 {
            get {
                return ResourceManager.GetString("MNAKALGE00079", resourceCulture);
            }
        }
        public static string MNAKALGE00075 {
            get {
                return ResourceManager.GetString("MNAKALGE00075", resourceCulture);
            }
        }
        public static string MNAKALGE00066 {
            get {
                return ResourceManager.GetString("MNAKALGE00066", resourceCulture);
            }
        }
        public static string MNAKALGE00067 {
            get {
                return ResourceManager.GetString("MNAKALGE00067", resourceCulture);
            }
        }
        public static string MNAKALGE00082 {
            get {
                return ResourceManager.GetString("MNAKALGE00082", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKALGE00068 starts a run up to 00074 declared in order. Together with 00066 and 00067
        /// above, every number from 00066 to 00074 has a getter.
        /// </summary>
        public static string MNAKALGE00068 {
            get {
                return ResourceManager.GetString("MNAKALGE00068", resourceCulture);
            }
        }
        public static string MNAKALGE00069 {
            get {
                return ResourceManager.GetString("MNAKALGE00069", resourceCulture);
            }
        }
        public static string MNAKALGE00070 {
            get {
                return ResourceManager.GetString("MNAKALGE00070", resourceCulture);
            }
        }
        public static string MNAKALGE00071 {
            get {
                return ResourceManager.GetString("MNAKALGE00071", resourceCulture);
            }
        }
        public static string MNAKALGE00072 {
            get {
                return ResourceManager.GetString("MNAKALGE00072", resourceCulture);
            }
        }
        public static string MNAKALGE00073 {
            get {
                return ResourceManager.GetString("MNAKALGE00073", resourceCulture);
            }
        }
        public static string MNAKALGE00074 {
            get {
                return ResourceManager.GetString("MNAKALGE00074", resourceCulture);
            }
        }
        public static string MNAKALGE00081 {
            get {
                return ResourceManager.GetString("MNAKALGE00081", resourceCulture);
            }
        }
        /// <summary>
        /// MNAKALGE00083 to MNAKALGE00088 are six consecutive getters at the end of this family.
        /// Another number would follow the same single-call pattern, backed by a resource entry of
        /// the same name.
        /// </summary>
        public static string MNAKALGE00083 {
            get {
                return ResourceManager.GetString("MNAKALGE00083", resourceCulture);
            }
        }
        public static string MNAKALGE00084 {
            get {
                return ResourceManager.GetString("MNAKALGE00084", resourceCulture);
            }
        }
        public static string MNAKALGE00085 {
            get {
                return ResourceManager.GetString("MNAKALGE00085", resourceCulture);
            }
        }
        public static string MNAKALGE00086 {
            get {
                return ResourceManager.GetString("MNAKALGE00086", resourceCulture);
            }
        }
        public static string MNAKALGE00087 {
            get {
                return ResourceManager.GetString("MNAKALGE00087", resourceCulture);
            }
        }
        public static string MNAKALGE00088 {
            get {
                return ResourceManager.GetString("MNAKALGE00088", resourceCulture);
            }
        }
        /// <summary>
        /// The MNAVAUR keys come in two forms, MNAVAURE and MNAVAURW, which differ in the eighth
        /// character. Their numbers do not overlap: MNAVAURE uses 00001 to 00003 and 00011, and
        /// MNAVAURW uses 00004 to 00010. The eleven getters together therefore cover 00001 to 00011
        /// once each.
        /// </summary>
        public static string MNAVAURE00002 {
            get {
                return ResourceManager.GetString("MNAVAURE00002", resourceCulture);
            }
        }
        public static string MNAVAURE00003 {
            get {
                return ResourceManager.GetString("MNAVAURE00003", resourceCulture);
            }
        }
        public static string MNAVAURE00011 {
            get {
                return ResourceManager.GetString("MNAVAURE00011", resourceCulture);
            }
        }
        /// <summary>
        /// GetString matches the full key, eighth character included, and falls back only across
        /// cultures, never across names. Reading MNAVAURW00006 therefore never returns the text of
        /// an MNAVAURE entry.
        /// </summary>
        public static string MNAVAURW00006 {
            get {
                return ResourceManager.GetString("MNAVAURW00006", resourceCulture);
            }
        }
        public static string MNAVAURW00008 {
            get {
                return ResourceManager.GetString("MNAVAURW00008", resourceCulture);
            }
        }
        public static string MNAVAURW00009 {
            get {
                return ResourceManager.GetString("MNAVAURW00009", resourceCulture);
            }
        }
        public static string MNAVAURE00001 {
            get {
                return ResourceManager.GetString("MNAVAURE00001", resourceCulture);
            }
        }
        public static string MNAVAURW00004 {
            get {
                return ResourceManager.GetString("MNAVAURW00004", resourceCulture);
            }
        }
        public static string MNAVAURW00005 {
            get {
                return ResourceManager.GetString("MNAVAURW00005", resourceCulture);
            }
        }
        public static string MNAVAURW00007 {
            get {
                return ResourceManager.GetString("MNAVAURW00007", resourceCulture);
            }
        }
        public static string MNAVAURW00010 {
            get {
                return ResourceManager.GetString("MNAVAURW00010", resourceCulture);
            }
        }
        /// <summary>
        /// MNACMLBE00011 and MNACMLBE00015 close the class. Neither depends on the other families,
        /// so they can be read without touching any earlier property.
        /// </summary>
        public static string MNACMLBE00011 {
            get {
                return ResourceManager.GetString("MNACMLBE00011", resourceCulture);
            }
        }
        /// <summary>
        /// As the last member, MNACMLBE00015 follows the same contract as the first: one GetString
        /// call with its own name and resourceCulture, the result returned directly, null when the
        /// key is absent from all cultures, and no caching in this class.
        /// </summary>
        public static string MNACMLBE00015 {
            get {
                return ResourceManager.GetString("MNACMLBE00015", resourceCulture);
            }
        }
    }
}
