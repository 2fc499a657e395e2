namespace LANDENIA.Models.BusinessCommon.Resources {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Message {
        
        /// <summary>
        /// Being an expression-bodied getter, this runs the lookup on every access, not once. A
        /// caller that stores the returned string keeps the text for the culture in effect when it
        /// was read. A later change to resourceCulture shows only on the next read of the property.
        /// Renaming the property does not touch the string literal, so the key asked for stays the
        /// same unless the literal is edited too.
        /// </summary>
        public static string MNAKAMDI00055 => ResourceManager.GetString("MNAKAMDI00055", resourceCulture);
        
        public static string MNAKAMDI00056 => ResourceManager.GetString("MNAKAMDI00056", resourceCulture);
        
        public static string MNAKAMDI00057 => ResourceManager.GetString("MNAKAMDI00057", resourceCulture);
        
        public static string MNAKAMDE00069 => ResourceManager.GetString("MNAKAMDE00069", resourceCulture);
        
        public static string MNAKAMDE00104 => ResourceManager.GetString("MNAKAMDE00104", resourceCulture);
        
        public static string MNAKAMDE00066 => ResourceManager.GetString("MNAKAMDE00066", resourceCulture);
        
        public static string MNAKAMDE00182 => ResourceManager.GetString("MNAKAMDE00182", resourceCulture);
        
        /// <summary>
        /// From here the keys switch to the MNACMSB prefix. The prefix is just part of the key
        /// string, not a separate table or namespace, so all families are fetched through the same
        /// ResourceManager and resourceCulture.
        /// </summary>
        public static string MNACMSBE12016 => ResourceManager.GetString("MNACMSBE12016", resourceCulture);
        
        public static string MNACMSBE12022 => ResourceManager.GetString("MNACMSBE12022", resourceCulture);
        
        /// <summary>
        /// MNACMSBE12050 through MNACMSBE12069 are declared as an unbroken run of 20 keys, but no
        /// code relies on that. Each property stands alone, and removing one affects only the
        /// callers that name it, which then fail to compile.
        /// </summary>
        public static string MNACMSBE12050 => ResourceManager.GetString("MNACMSBE12050", resourceCulture);
        
        public static string MNACMSBE12051 => ResourceManager.GetString("MNACMSBE12051", resourceCulture);
        
        public static string MNACMSBE12052 => ResourceManager.GetString("MNACMSBE12052", resourceCulture);
        
        public static string MNACMSBE12053 => ResourceManager.GetString("MNACMSBE12053", resourceCulture);
        
        public static string MNACMSBE12054 => ResourceManager.GetString("MNACMSBE12054", resourceCulture);
        
        public static string MNACMSBE12055 => ResourceManager.GetString("MNACMSBE12055", resourceCulture);
        
        public static string MNACMSBE12056 => ResourceManager.GetString("MNACMSBE12056", resourceCulture);
        
        public static string MNACMSBE12057 => ResourceManager.GetString("MNACMSBE12057", resourceCulture);
        
        public static string MNACMSBE12058 => ResourceManager.GetString("MNACMSBE12058", resourceCulture);
        
        public static string MNACMSBE12059 => ResourceManager.GetString("MNACMSBE12059", resourceCulture);
        
        public static string MNACMSBE12060 => ResourceManager.GetString("MNACMSBE12060", resourceCulture);
        
        public static string MNACMSBE12061 => ResourceManager.GetString("MNACMSBE12061", resourceCulture);
        
        public static string MNACMSBE12062 => ResourceManager.GetString("MNACMSBE12062", resourceCulture);
        
        public static string MNACMSBE12063 => ResourceManager.GetString("MNACMSBE12063", resourceCulture);
        
        public static string MNACMSBE12064 => ResourceManager.GetString("MNACMSBE12064", resourceCulture);
        
        public static string MNACMSBE12065 => ResourceManager.GetString("MNACMSBE12065", resourceCulture);
        
        public static string MNACMSBE12066 => ResourceManager.GetString("MNACMSBE12066", resourceCulture);
        
        public static string MNACMSBE12067 => ResourceManager.GetString("MNACMSBE12067", resourceCulture);
        
        public static string MNACMSBE12068 => ResourceManager.GetString("MNACMSBE12068", resourceCulture);
        
        public static string MNACMSBE12069 => ResourceManager.GetString("MNACMSBE12069", resourceCulture);
        
        public static string MNACMSBE12071 => ResourceManager.GetString("MNACMSBE12071", resourceCulture);
        
        /// <summary>
        /// MNACMSBI12004 sits among E keys and ahead of MNACMSBI12001 to MNACMSBI12003. Members are
        /// bound by name, so moving or reordering declarations changes no result.
        /// </summary>
        public static string MNACMSBI12004 => ResourceManager.GetString("MNACMSBI12004", resourceCulture);
        
        public static string MNACMSBE12042 => ResourceManager.GetString("MNACMSBE12042", resourceCulture);
        
        public static string MNACMSBE12047 => ResourceManager.GetString("MNACMSBE12047", resourceCulture);
        
        public static string MNACMSBE12012 => ResourceManager.GetString("MNACMSBE12012", resourceCulture);
        
        public static string MNACMSBE12013 => ResourceManager.GetString("MNACMSBE12013", resourceCulture);
        
        public static string MNACMSBE12043 => ResourceManager.GetString("MNACMSBE12043", resourceCulture);
        
        public static string MNACMSBE12046 => ResourceManager.GetString("MNACMSBE12046", resourceCulture);
        
        public static string MNACMSBI12001 => ResourceManager.GetString("MNACMSBI12001", resourceCulture);
        
        public static string MNACMSBI12002 => ResourceManager.GetString("MNACMSBI12002", resourceCulture);
        
        public static string MNACMSBI12003 => ResourceManager.GetString("MNACMSBI12003", resourceCulture);
        
        public static string MNACMSBI12005 => ResourceManager.GetString("MNACMSBI12005", resourceCulture);
        
        public static string MNACMSBI12006 => ResourceManager.GetString("MNACMSBI12006", resourceCulture);
        
        public static string MNACMSBI12007 => ResourceManager.GetString("MNACMSBI12007", resourceCulture);
        
        public static string MNACMSBI12008 => ResourceManager.GetString("MNACMSBI12008", resourceCulture);
        
        public static string MNACMSBE12028 => ResourceManager.GetString("MNACMSBE12028", resourceCulture);
        
        public static string MNACMSBE12048 => ResourceManager.GetString("MNACMSBE12048", resourceCulture);
        
        public static string MNACMSBE12049 => ResourceManager.GetString("MNACMSBE12049", resourceCulture);
        
        public static string MNACMSBE12020 => ResourceManager.GetString("MNACMSBE12020", resourceCulture);
        
        public static string MNACMSBE12027 => ResourceManager.GetString("MNACMSBE12027", resourceCulture);
        
        public static string MNACMSBE12019 => ResourceManager.GetString("MNACMSBE12019", resourceCulture);
        
        public static string MNACMSBE12029 => ResourceManager.GetString("MNACMSBE12029", resourceCulture);
        
        /// <summary>
        /// MNAKAMD keys resume here from MNAKAMDI00001, after other MNAKAMD properties near the
        /// top. C# rejects two members of the same name in Message. So while every literal equals
        /// its property name, no two properties can fetch the same key.
        /// </summary>
        public static string MNAKAMDI00001 => ResourceManager.GetString("MNAKAMDI00001", resourceCulture);
        
        public static string MNAKAMDI00002 => ResourceManager.GetString("MNAKAMDI00002", resourceCulture);
        
        public static string MNAKAMDI00003 => ResourceManager.GetString("MNAKAMDI00003", resourceCulture);
        
        public static string MNAKAMDI00004 => ResourceManager.GetString("MNAKAMDI00004", resourceCulture);
        
        public static string MNAKAMDI00005 => ResourceManager.GetString("MNAKAMDI00005", resourceCulture);
        
        public static string MNAKAMDI00006 => ResourceManager.GetString("MNAKAMDI00006", resourceCulture);
        
        public static string MNAKAMDI00007 => ResourceManager.GetString("MNAKAMDI00007", resourceCulture);
        
        public static string MNAKAMDI00008 => ResourceManager.GetString("MNAKAMDI00008", resourceCulture);
        
        public static string MNAKAMDI00009 => ResourceManager.GetString("MNAKAMDI00009", resourceCulture);
        
        public static string MNAKAMDI00010 => ResourceManager.GetString("MNAKAMDI00010", resourceCulture);
        
        public static string MNAKAMDI00011 => ResourceManager.GetString("MNAKAMDI00011", resourceCulture);
        
        public static string MNAKAMDI00012 => ResourceManager.GetString("MNAKAMDI00012", resourceCulture);
        
        public static string MNAKAMDI00013 => ResourceManager.GetString("MNAKAMDI00013", resourceCulture);
        
        public static string MNAKAMDI00014 => ResourceManager.GetString("MNAKAMDI00014", resourceCulture);
        
        public static string MNAKAMDI00015 => ResourceManager.GetString("MNAKAMDI00015", resourceCulture);
        
        public static string MNAKAMDI00016 => ResourceManager.GetString("MNAKAMDI00016", resourceCulture);
        
        public static string MNAKAMDI00017 => ResourceManager.GetString("MNAKAMDI00017", resourceCulture);
        
        public static string MNAKAMDI00018 => ResourceManager.GetString("MNAKAMDI00018", resourceCulture);
        
        public static string MNAKAMDI00019 => ResourceManager.GetString("MNAKAMDI00019", resourceCulture);
        
        /// <summary>
        /// Numbering here does not follow declaration order; 00036 to 00038 come before 00027. The
        /// lookup uses only the exact key text, so the numbers carry no meaning to this code.
        /// </summary>
        public static string MNAKAMDI00036 => ResourceManager.GetString("MNAKAMDI00036", resourceCulture);
        
        public static string MNAKAMDI00037 => ResourceManager.GetString("MNAKAMDI00037", resourceCulture);
        
        public static string MNAKAMDI00038 => ResourceManager.GetString("MNAKAMDI00038", resourceCulture);
        
        /// <summary>
        /// Each accessor returns the fetched string as it is, with no formatting. If a stored text
        /// holds placeholders, filling them is left to the caller, for example with string.Format.
        /// </summary>
        public static string MNAKAMDE00042 => ResourceManager.GetString("MNAKAMDE00042", resourceCulture);
        
        public static string MNAKAMDI00027 => ResourceManager.GetString("MNAKAMDI00027", resourceCulture);
        
        public static string MNAKAMDI00028 => ResourceManager.GetString("MNAKAMDI00028", resourceCulture);
        
        public static string MNAKAMDI00029 => ResourceManager.GetString("MNAKAMDI00029", resourceCulture);
        
        public static string MNAKAMDI00030 => ResourceManager.GetString("MNAKAMDI00030", resourceCulture);
        
        public static string MNAKAMDI00031 => ResourceManager.GetString("MNAKAMDI00031", resourceCulture);
        
        public static string MNAKAMDE00047 => ResourceManager.GetString("MNAKAMDE00047", resourceCulture);
        
        public static string MNAKAMDI00032 => ResourceManager.GetString("MNAKAMDI00032", resourceCulture);
        
        public static string MNAKAMDI00033 => ResourceManager.GetString("MNAKAMDI00033", resourceCulture);
        
        public static string MNAKAMDI00034 => ResourceManager.GetString("MNAKAMDI00034", resourceCulture);
        
        public static string MNAKAMDI00035 => ResourceManager.GetString("MNAKAMDI00035", resourceCulture);
        
        public static string MNAKAMDI00105 => ResourceManager.GetString("MNAKAMDI00105", resourceCulture);
        
        public static string MNAKAMDI00106 => ResourceManager.GetString("MNAKAMDI00106", resourceCulture);
        
        public static string MNAKAMDI00107 => ResourceManager.GetString("MNAKAMDI00107", resourceCulture);
        
        public static string MNAKAMDI00108 => ResourceManager.GetString("MNAKAMDI00108", resourceCulture);
        
        public static string MNAKAMDI00109 => ResourceManager.GetString("MNAKAMDI00109", resourceCulture);
        
        public static string MNAKAMDI00110 => ResourceManager.GetString("MNAKAMDI00110", resourceCulture);
        
        public static string MNAKAMDI00111 => ResourceManager.GetString("MNAKAMDI00111", resourceCulture);
        
        public static string MNAKAMDI00112 => ResourceManager.GetString("MNAKAMDI00112", resourceCulture);
        
        public static string MNAKAMDI00113 => ResourceManager.GetString("MNAKAMDI00113", resourceCulture);
        
        public static string MNAKAMDI00114 => ResourceManager.GetString("MNAKAMDI00114", resourceCulture);
        
        public static string MNAKAMDI00115 => ResourceManager.GetString("MNAKAMDI00115", resourceCulture);
        
        public static string MNAKAMDI00116 => ResourceManager.GetString("MNAKAMDI00116", resourceCulture);
        
        public static string MNAKAMDI00117 => ResourceManager.GetString("MNAKAMDI00117", resourceCulture);
        
        public static string MNAKAMDI00118 => ResourceManager.GetString("MNAKAMDI00118", resourceCulture);
        
        public static string MNAKAMDI00119 => ResourceManager.GetString("MNAKAMDI00119", resourceCulture);
        
        public static string MNAKAMDI00120 => ResourceManager.GetString("MNAKAMDI00120", resourceCulture);
        
        public static string MNAKAMDI00121 => ResourceManager.GetString("MNAKAMDI00121", resourceCulture);
        
        public static string MNAKAMDI00122 => ResourceManager.GetString("MNAKAMDI00122", resourceCulture);
        
        public static string MNAKAMDI00123 => ResourceManager.GetString("MNAKAMDI00123", resourceCulture);
        
        public static string MNAKAMDI00124 => ResourceManager.GetString("MNAKAMDI00124", resourceCulture);
        
        public static string MNAKAMDI00125 => ResourceManager.GetString("MNAKAMDI00125", resourceCulture);
        
        public static string MNAKAMDI00126 => ResourceManager.GetString("MNAKAMDI00126", resourceCulture);
        
        public static string MNAKAMDI00127 => ResourceManager.GetString("MNAKAMDI00127", resourceCulture);
        
        public static string MNAKAMDI00128 => ResourceManager.GetString("MNAKAMDI00128", resourceCulture);
        
        public static string MNAKAMDI00129 => ResourceManager.GetString("MNAKAMDI00129", resourceCulture);
        
        public static string MNAKAMDI00130 => ResourceManager.GetString("MNAKAMDI00130", resourceCulture);
        
        public static string MNAKAMDI00131 => ResourceManager.GetString("MNAKAMDI00131", resourceCulture);
        
        public static string MNAKAMDI00132 => ResourceManager.GetString("MNAKAMDI00132", resourceCulture);
        
        public static string MNAKAMDI00133 => ResourceManager.GetString("MNAKAMDI00133", resourceCulture);
        
        /// <summary>
        /// The E keys that follow are out of numeric order: 00141 comes before 00138, and 00181 and
        /// 00183 sit among the 014x and 015x keys. Only the exact string decides what is fetched.
        /// </summary>
        public static string MNAKAMDE00134 => ResourceManager.GetString("MNAKAMDE00134", resourceCulture);
        
        public static string MNAKAMDE00135 => ResourceManager.GetString("MNAKAMDE00135", resourceCulture);
        
        public static string MNAKAMDE00136 => ResourceManager.GetString("MNAKAMDE00136", resourceCulture);
        
        public static string MNAKAMDE00137 => ResourceManager.GetString("MNAKAMDE00137", resourceCulture);
        
        public static string MNAKAMDE00141 => ResourceManager.GetString("MNAKAMDE00141", resourceCulture);
        
        public static string MNAKAMDE00138 => ResourceManager.GetString("MNAKAMDE00138", resourceCulture);
        
        public static string MNAKAMDE00139 => ResourceManager.GetString("MNAKAMDE00139", resourceCulture);
        
        public static string MNAKAMDE00140 => ResourceManager.GetString("MNAKAMDE00140", resourceCulture);
        
        public static string MNAKAMDE00148 => ResourceManager.GetString("MNAKAMDE00148", resourceCulture);
        
        public static string MNAKAMDE00181 => ResourceManager.GetString("MNAKAMDE00181", resourceCulture);
        
        public static string MNAKAMDE00144 => ResourceManager.GetString("MNAKAMDE00144", resourceCulture);
        
        public static string MNAKAMDE00145 => ResourceManager.GetString("MNAKAMDE00145", resourceCulture);
        
        public static string MNAKAMDE00146 => ResourceManager.GetString("MNAKAMDE00146", resourceCulture);
        
        public static string MNAKAMDE00147 => ResourceManager.GetString("MNAKAMDE00147", resourceCulture);
        
        public static string MNAKAMDE00149 => ResourceManager.GetString("MNAKAMDE00149", resourceCulture);
        
        public static string MNAKAMDE00150 => ResourceManager.GetString("MNAKAMDE00150", resourceCulture);
        
        public static string MNAKAMDE00151 => ResourceManager.GetString("MNAKAMDE00151", resourceCulture);
        
        public static string MNAKAMDE00152 => ResourceManager.GetString("MNAKAMDE00152", resourceCulture);
        
        public static string MNAKAMDE00153 => ResourceManager.GetString("MNAKAMDE00153", resourceCulture);
        
        public static string MNAKAMDE00154 => ResourceManager.GetString("MNAKAMDE00154", resourceCulture);
        
        public static string MNAKAMDE00183 => ResourceManager.GetString("MNAKAMDE00183", resourceCulture);
        
        public static string MNAKAMDE00180 => ResourceManager.GetString("MNAKAMDE00180", resourceCulture);
        
        /// <summary>
        /// Keys with the MNAKAQT prefix begin here. They share the same lookup call, so the culture
        /// given through resourceCulture applies to them as well.
        /// </summary>
        public static string MNAKAQTE00002 => ResourceManager.GetString("MNAKAQTE00002", resourceCulture);
        
        public static string MNAKAQTE00003 => ResourceManager.GetString("MNAKAQTE00003", resourceCulture);
        
        public static string MNAKAQTE00006 => ResourceManager.GetString("MNAKAQTE00006", resourceCulture);
        
        public static string MNAKAQTE00005 => ResourceManager.GetString("MNAKAQTE00005", resourceCulture);
        
        public static string MNAKAQTE00001 => ResourceManager.GetString("MNAKAQTE00001", resourceCulture);
        
        public static string MNAKAQTE00004 => ResourceManager.GetString("MNAKAQTE00004", resourceCulture);
        
        public static string MNAKAQTE00010 => ResourceManager.GetString("MNAKAQTE00010", resourceCulture);
        
        public static string MNAKAQTE00009 => ResourceManager.GetString("MNAKAQTE00009", resourceCulture);
        
        public static string MNAKAQTE00061 => ResourceManager.GetString("MNAKAQTE00061", resourceCulture);
        
        public static string MNAKAQTE00062 => ResourceManager.GetString("MNAKAQTE00062", resourceCulture);
        
        public static string MNAKAQTE00063 => ResourceManager.GetString("MNAKAQTE00063", resourceCulture);
        
        public static string MNAKAQTE00064 => ResourceManager.GetString("MNAKAQTE00064", resourceCulture);
        
        public static string MNAKAQTE00012 => ResourceManager.GetString("MNAKAQTE00012", resourceCulture);
        
        public static string MNAKAQTE00017 => ResourceManager.GetString("MNAKAQTE00017", resourceCulture);
        
        public static string MNAKAQTE00018 => ResourceManager.GetString("MNAKAQTE00018", resourceCulture);
        
        public static string MNAKAQTE00019 => ResourceManager.GetString("MNAKAQTE00019", resourceCulture);
        
        public static string MNAKAQTE00020 => ResourceManager.GetString("MNAKAQTE00020", resourceCulture);
        
        public static string MNAKAQTE00021 => ResourceManager.GetString("MNAKAQTE00021", resourceCulture);
        
        public static string MNAKAQTE00022 => ResourceManager.GetString("MNAKAQTE00022", resourceCulture);
        
        public static string MNAKAQTE00053 => ResourceManager.GetString("MNAKAQTE00053", resourceCulture);
        
        public static string MNAKAQTE00054 => ResourceManager.GetString("MNAKAQTE00054", resourceCulture);
        
        public static string MNAKAQTE00055 => ResourceManager.GetString("MNAKAQTE00055", resourceCulture);
        
        /// <summary>
        /// MNAKAQTI00023 to MNAKAQTI00038 run without gaps, 16 keys in ascending order.
        /// </summary>
        public static string MNAKAQTI00023 => ResourceManager.GetString("MNAKAQTI00023", resourceCulture);
        
        public static string MNAKAQTI00024 => ResourceManager.GetString("MNAKAQTI00024", resourceCulture);
        
        public static string MNAKAQTI00025 => ResourceManager.GetString("MNAKAQTI00025", resourceCulture);
        
        public static string MNAKAQTI00026 => ResourceManager.GetString("MNAKAQTI00026", resourceCulture);
        
        public static string MNAKAQTI00027 => ResourceManager.GetString("MNAKAQTI00027", resourceCulture);
        
        public static string MNAKAQTI00028 => ResourceManager.GetString("MNAKAQTI00028", resourceCulture);
        
        public static string MNAKAQTI00029 => ResourceManager.GetString("MNAKAQTI00029", resourceCulture);
        
        public static string MNAKAQTI00030 => ResourceManager.GetString("MNAKAQTI00030", resourceCulture);
        
        public static string MNAKAQTI00031 => ResourceManager.GetString("MNAKAQTI00031", resourceCulture);
        
        public static string MNAKAQTI00032 => ResourceManager.GetString("MNAKAQTI00032", resourceCulture);
        
        public static string MNAKAQTI00033 => ResourceManager.GetString("MNAKAQTI00033", resourceCulture);
        
        public static string MNAKAQTI00034 => ResourceManager.GetString("MNAKAQTI00034", resourceCulture);
        
        public static string MNAKAQTI00035 => ResourceManager.GetString("MNAKAQTI00035", resourceCulture);
        
        public static string MNAKAQTI00036 => ResourceManager.GetString("MNAKAQTI00036", resourceCulture);
        
        public static string MNAKAQTI00037 => ResourceManager.GetString("MNAKAQTI00037", resourceCulture);
        
        public static string MNAKAQTI00038 => ResourceManager.GetString("MNAKAQTI00038", resourceCulture);
        
        public static string MNAKAQTE00048 => ResourceManager.GetString("MNAKAQTE00048", resourceCulture);
        
        public static string MNAKAQTE00077 => ResourceManager.GetString("MNAKAQTE00077", resourceCulture);
        
        public static string MNAKAQTE00076 => ResourceManager.GetString("MNAKAQTE00076", resourceCulture);
        
        public static string MNAKAQTE00083 => ResourceManager.GetString("MNAKAQTE00083", resourceCulture);
        
        public static string MNAKAQTI00078 => ResourceManager.GetString("MNAKAQTI00078", resourceCulture);
        
        public static string MNAKAQTI00079 => ResourceManager.GetString("MNAKAQTI00079", resourceCulture);
        
        public static string MNAKAQTI00080 => ResourceManager.GetString("MNAKAQTI00080", resourceCulture);
        
        public static string MNAKAQTI00081 => ResourceManager.GetString("MNAKAQTI00081", resourceCulture);
        
        public static string MNAKAQTI00082 => ResourceManager.GetString("MNAKAQTI00082", resourceCulture);
        
        public static string MNAKAQTE00091 => ResourceManager.GetString("MNAKAQTE00091", resourceCulture);
        
        public static string MNAKAQTI00084 => ResourceManager.GetString("MNAKAQTI00084", resourceCulture);
        
        public static string MNAKAQTI00085 => ResourceManager.GetString("MNAKAQTI00085", resourceCulture);
        
        public static string MNAKAQTI00086 => ResourceManager.GetString("MNAKAQTI00086", resourceCulture);
        
        public static string MNAKAQTI00087 => ResourceManager.GetString("MNAKAQTI00087", resourceCulture);
        
        public static string MNAKAQTI00088 => ResourceManager.GetString("MNAKAQTI00088", resourceCulture);
        
        public static string MNAKAQTE00089 => ResourceManager.GetString("MNAKAQTE00089", resourceCulture);
        
        public static string MNAKAQTE00090 => ResourceManager.GetString("MNAKAQTE00090", resourceCulture);
        
        public static string MNAKAQTI00092 => ResourceManager.GetString("MNAKAQTI00092", resourceCulture);
        
        public static string MNAKAQTI00093 => ResourceManager.GetString("MNAKAQTI00093", resourceCulture);
        
        public static string MNAKAQTI00094 => ResourceManager.GetString("MNAKAQTI00094", resourceCulture);
        
        public static string MNAKAQTI00095 => ResourceManager.GetString("MNAKAQTI00095", resourceCulture);
        
        public static string MNAKAQTI00096 => ResourceManager.GetString("MNAKAQTI00096", resourceCulture);
        
        public static string MNAKAQTI00097 => ResourceManager.GetString("MNAKAQTI00097", resourceCulture);
        
        public static string MNAKAQTI00098 => ResourceManager.GetString("MNAKAQTI00098", resourceCulture);
        
        public static string MNAKAQTI00099 => ResourceManager.GetString("MNAKAQTI00099", resourceCulture);
        
        public static string MNAKAQTI00100 => ResourceManager.GetString("MNAKAQTI00100", resourceCulture);
        
        public static string MNAKAQTI00101 => ResourceManager.GetString("MNAKAQTI00101", resourceCulture);
        
        public static string MNAKAQTI00102 => ResourceManager.GetString("MNAKAQTI00102", resourceCulture);
        
        public static string MNAKAQTI00103 => ResourceManager.GetString("MNAKAQTI00103", resourceCulture);
        
        public static string MNAKAQTI00104 => ResourceManager.GetString("MNAKAQTI00104", resourceCulture);
        
        public static string MNAKAQTI00105 => ResourceManager.GetString("MNAKAQTI00105", resourceCulture);
        
        public static string MNAKAQTI00106 => ResourceManager.GetString("MNAKAQTI00106", resourceCulture);
        
        public static string MNAKAQTI00107 => ResourceManager.GetString("MNAKAQTI00107", resourceCulture);
        
        public static string MNAKAQTI00108 => ResourceManager.GetString("MNAKAQTI00108", resourceCulture);
        
        /// <summary>
        /// From here to the end, every key has E after MNAKAQT, and the keys are declared out of
        /// numeric order.
        /// </summary>
        public static string MNAKAQTE00109 => ResourceManager.GetString("MNAKAQTE00109", resourceCulture);
        
        public static string MNAKAQTE00113 => ResourceManager.GetString("MNAKAQTE00113", resourceCulture);
        
        public static string MNAKAQTE00115 => ResourceManager.GetString("MNAKAQTE00115", resourceCulture);
        
        public static string MNAKAQTE00116 => ResourceManager.GetString("MNAKAQTE00116", resourceCulture);
        
        public static string MNAKAQTE00119 => ResourceManager.GetString("MNAKAQTE00119", resourceCulture);
        
        public static string MNAKAQTE00120 => ResourceManager.GetString("MNAKAQTE00120", resourceCulture);
        
        public static string MNAKAQTE00112 => ResourceManager.GetString("MNAKAQTE00112", resourceCulture);
        
        public static string MNAKAQTE00127 => ResourceManager.GetString("MNAKAQTE00127", resourceCulture);
        
        public static string MNAKAQTE00160 => ResourceManager.GetString("MNAKAQTE00160", resourceCulture);
        
        public static string MNAKAQTE00161 => ResourceManager.GetString("MNAKAQTE00161", resourceCulture);
        
        public static string MNAKAQTE00162 => ResourceManager.GetString("MNAKAQTE00162", resourceCulture);
        
        public static string MNAKAQTE00163 => ResourceManager.GetString("MNAKAQTE00163", resourceCulture);
        
        public static string MNAKAQTE00158 => ResourceManager.GetString("MNAKAQTE00158", resourceCulture);
        
        public static string MNAKAQTE00118 => ResourceManager.GetString("MNAKAQTE00118", resourceCulture);
        
        public static string MNAKAQTE00122 => ResourceManager.GetString("MNAKAQTE00122", resourceCulture);
        
        public static string MNAKAQTE00157 => ResourceManager.GetString("MNAKAQTE00157", resourceCulture);
        
        /// <summary>
        /// This is the last accessor. Nothing here lists or discovers keys, so a new message needs
        /// its key in the resource data and a property in this same form, with the literal matching
        /// the name.
        /// </summary>
        public static string MNAKAQTE00114 => ResourceManager.GetString("MNAKAQTE00114", resourceCulture);
    }
}
