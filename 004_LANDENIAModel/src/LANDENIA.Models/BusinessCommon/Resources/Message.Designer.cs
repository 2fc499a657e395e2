namespace LANDENIA.Models.BusinessCommon.Resources {
    /// <summary>
    ///   指定された型のローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LANDENIA.Models.BusinessCommon.Resources.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string MWCL000000148 {
            get {
                return ResourceManager.GetString("MWCL000000148", resourceCulture);
            }
        }
        
        public static string MWCL000000149 {
            get {
                return ResourceManager.GetString("MWCL000000149", resourceCulture);
            }
        }
        
        public static string MWCL000000150 {
            get {
                return ResourceManager.GetString("MWCL000000150", resourceCulture);
            }
        }
        
        public static string MWCL000000151 {
            get {
                return ResourceManager.GetString("MWCL000000151", resourceCulture);
            }
        }
        
        public static string MWCL000000043 {
            get {
                return ResourceManager.GetString("MWCL000000043", resourceCulture);
            }
        }
        
        public static string MWCL000000044 {
            get {
                return ResourceManager.GetString("MWCL000000044", resourceCulture);
            }
        }
        
        public static string MWCL000000045 {
            get {
                return ResourceManager.GetString("MWCL000000045", resourceCulture);
            }
        }
        
        public static string MICL000000242 {
            get {
                return ResourceManager.GetString("MICL000000242", resourceCulture);
            }
        }
        
        public static string MICL000000243 {
            get {
                return ResourceManager.GetString("MICL000000243", resourceCulture);
            }
        }
        
        public static string MICL000000244 {
            get {
                return ResourceManager.GetString("MICL000000244", resourceCulture);
            }
        }
        
        public static string MICL000000245 {
            get {
                return ResourceManager.GetString("MICL000000245", resourceCulture);
            }
        }
        
        public static string MICL000000258 {
            get {
                return ResourceManager.GetString("MICL000000258", resourceCulture);
            }
        }
        
        public static string MICL000000259 {
            get {
                return ResourceManager.GetString("MICL000000259", resourceCulture);
            }
        }
        
        public static string MICL000000147 {
            get {
                return ResourceManager.GetString("MICL000000147", resourceCulture);
            }
        }
        
        public static string MICL000000148 {
            get {
                return ResourceManager.GetString("MICL000000148", resourceCulture);
            }
        }
        
        public static string MICL000000137 {
            get {
                return ResourceManager.GetString("MICL000000137", resourceCulture);
            }
        }
        
        public static string MICL000000128 {
            get {
                return ResourceManager.GetString("MICL000000128", resourceCulture);
            }
        }
        
        public static string MICL000000182 {
            get {
                return ResourceManager.GetString("MICL000000182", resourceCulture);
            }
        }
        
        public static string MICL000000129 {
            get {
                return ResourceManager.GetString("MICL000000129", resourceCulture);
            }
        }
        
        public static string MICL000000130 {
            get {
                return ResourceManager.GetString("MICL000000130", resourceCulture);
            }
        }
        
        public static string MICL000000183 {
            get {
                return ResourceManager.GetString("MICL000000183", resourceCulture);
            }
        }
        
        public static string MICL000000184 {
            get {
                return ResourceManager.GetString("MICL000000184", resourceCulture);
            }
        }
        
        public static string MICL000000131 {
            get {
                return ResourceManager.GetString("MICL000000131", resourceCulture);
            }
        }
        
        public static string MICL000000185 {
            get {
                return ResourceManager.GetString("MICL000000185", resourceCulture);
            }
        }
        
        public static string MICL000000132 {
            get {
                return ResourceManager.GetString("MICL000000132", resourceCulture);
            }
        }
        
        public static string MICL000000133 {
            get {
                return ResourceManager.GetString("MICL000000133", resourceCulture);
            }
        }
        
        public static string MICL000000134 {
            get {
                return ResourceManager.GetString("MICL000000134", resourceCulture);
            }
        }
        
        public static string MICL000000188 {
            get {
                return ResourceManager.GetString("MICL000000188", resourceCulture);
            }
        }
        
        public static string MICL000000135 {
            get {
                return ResourceManager.GetString("MICL000000135", resourceCulture);
            }
        }
        
        public static string MICL000000136 {
            get {
                return ResourceManager.GetString("MICL000000136", resourceCulture);
            }
        }
        
        public static string MICL000000186 {
            get {
                return ResourceManager.GetString("MICL000000186", resourceCulture);
            }
        }
        
        public static string MICL000000187 {
            get {
                return ResourceManager.GetString("MICL000000187", resourceCulture);
            }
        }
        
        public static string MICL000000189 {
            get {
                return ResourceManager.GetString("MICL000000189", resourceCulture);
            }
        }
        
        public static string MICL000000149 {
            get {
                return ResourceManager.GetString("MICL000000149", resourceCulture);
            }
        }
        
        public static string MICL000000449 {
            get {
                return ResourceManager.GetString("MICL000000449", resourceCulture);
            }
        }
        
        public static string MICL000000450 {
            get {
                return ResourceManager.GetString("MICL000000450", resourceCulture);
            }
        }
        
        public static string MICL000000138 {
            get {
                return ResourceManager.GetString("MICL000000138", resourceCulture);
            }
        }
        
        public static string MICL000000139 {
            get {
                return ResourceManager.GetString("MICL000000139", resourceCulture);
            }
        }
        
        public static string MICL000000140 {
            get {
                return ResourceManager.GetString("MICL000000140", resourceCulture);
            }
        }
        
        public static string MICL000000141 {
            get {
                return ResourceManager.GetString("MICL000000141", resourceCulture);
            }
        }
        
        public static string MICL000000142 {
            get {
                return ResourceManager.GetString("MICL000000142", resourceCulture);
            }
        }
        
        public static string MICL000000143 {
            get {
                return ResourceManager.GetString("MICL000000143", resourceCulture);
            }
        }
        
        public static string MICL000000144 {
            get {
                return ResourceManager.GetString("MICL000000144", resourceCulture);
            }
        }
        
        public static string MICL000000145 {
            get {
                return ResourceManager.GetString("MICL000000145", resourceCulture);
            }
        }
        
        public static string MICL000000194 {
            get {
                return ResourceManager.GetString("MICL000000194", resourceCulture);
            }
        }
        
        public static string MICL000000195 {
            get {
                return ResourceManager.GetString("MICL000000195", resourceCulture);
            }
        }
        
        public static string MICL000000196 {
            get {
                return ResourceManager.GetString("MICL000000196", resourceCulture);
            }
        }
        
        public static string MICL000000197 {
            get {
                return ResourceManager.GetString("MICL000000197", resourceCulture);
            }
        }
        
        public static string MICL000000198 {
            get {
                return ResourceManager.GetString("MICL000000198", resourceCulture);
            }
        }
        
        public static string MICL000000199 {
            get {
                return ResourceManager.GetString("MICL000000199", resourceCulture);
            }
        }
        
        public static string MICL000000200 {
            get {
                return ResourceManager.GetString("MICL000000200", resourceCulture);
            }
        }
        
        public static string MICL000000201 {
            get {
                return ResourceManager.GetString("MICL000000201", resourceCulture);
            }
        }
        
        public static string MICL000000202 {
            get {
                return ResourceManager.GetString("MICL000000202", resourceCulture);
            }
        }
        
        public static string MICL000000203 {
            get {
                return ResourceManager.GetString("MICL000000203", resourceCulture);
            }
        }
        
        public static string MICL000000204 {
            get {
                return ResourceManager.GetString("MICL000000204", resourceCulture);
            }
        }
        
        public static string MICL000000205 {
            get {
                return ResourceManager.GetString("MICL000000205", resourceCulture);
            }
        }
        
        public static string MWCL000000046 {
            get {
                return ResourceManager.GetString("MWCL000000046", resourceCulture);
            }
        }
        
        public static string MWCL000000047 {
            get {
                return ResourceManager.GetString("MWCL000000047", resourceCulture);
            }
        }
        
        public static string MWCL000000048 {
            get {
                return ResourceManager.GetString("MWCL000000048", resourceCulture);
            }
        }
        
        public static string MWCL000000049 {
            get {
                return ResourceManager.GetString("MWCL000000049", resourceCulture);
            }
        }
        
        public static string MWCL000000050 {
            get {
                return ResourceManager.GetString("MWCL000000050", resourceCulture);
            }
        }
        
        public static string MWCL000000164 {
            get {
                return ResourceManager.GetString("MWCL000000164", resourceCulture);
            }
        }
        
        public static string MWCL000000165 {
            get {
                return ResourceManager.GetString("MWCL000000165", resourceCulture);
            }
        }
        
        public static string MICL000000181 {
            get {
                return ResourceManager.GetString("MICL000000181", resourceCulture);
            }
        }
        
        public static string MICL000000319 {
            get {
                return ResourceManager.GetString("MICL000000319", resourceCulture);
            }
        }
        
        public static string MICL000000320 {
            get {
                return ResourceManager.GetString("MICL000000320", resourceCulture);
            }
        }
        
        public static string MICL000000321 {
            get {
                return ResourceManager.GetString("MICL000000321", resourceCulture);
            }
        }
        
        public static string MWCL000000152 {
            get {
                return ResourceManager.GetString("MWCL000000152", resourceCulture);
            }
        }
        
        public static string MWCL000000153 {
            get {
                return ResourceManager.GetString("MWCL000000153", resourceCulture);
            }
        }
        
        public static string MWCL000000154 {
            get {
                return ResourceManager.GetString("MWCL000000154", resourceCulture);
            }
        }
        
        public static string MICL000000153 {
            get {
                return ResourceManager.GetString("MICL000000153", resourceCulture);
            }
        }
        
        public static string MICL000000333 {
            get {
                return ResourceManager.GetString("MICL000000333", resourceCulture);
            }
        }
        
        public static string MICL000000334 {
            get {
                return ResourceManager.GetString("MICL000000334", resourceCulture);
            }
        }
        
        public static string MICL000000335 {
            get {
                return ResourceManager.GetString("MICL000000335", resourceCulture);
            }
        }
        
        public static string MICL000000158 {
            get {
                return ResourceManager.GetString("MICL000000158", resourceCulture);
            }
        }
        
        public static string MICL000000276 {
            get {
                return ResourceManager.GetString("MICL000000276", resourceCulture);
            }
        }
        
        public static string MICL000000159 {
            get {
                return ResourceManager.GetString("MICL000000159", resourceCulture);
            }
        }
        
        public static string MICL000000160 {
            get {
                return ResourceManager.GetString("MICL000000160", resourceCulture);
            }
        }
        
        public static string MICL000000280 {
            get {
                return ResourceManager.GetString("MICL000000280", resourceCulture);
            }
        }
        
        public static string MICL000000154 {
            get {
                return ResourceManager.GetString("MICL000000154", resourceCulture);
            }
        }
        
        public static string MICL000000155 {
            get {
                return ResourceManager.GetString("MICL000000155", resourceCulture);
            }
        }
        
        public static string MICL000000156 {
            get {
                return ResourceManager.GetString("MICL000000156", resourceCulture);
            }
        }
        
        public static string MICL000000157 {
            get {
                return ResourceManager.GetString("MICL000000157", resourceCulture);
            }
        }
        
        public static string MICL000000179 {
            get {
                return ResourceManager.GetString("MICL000000179", resourceCulture);
            }
        }
        
        public static string MICL000000180 {
            get {
                return ResourceManager.GetString("MICL000000180", resourceCulture);
            }
        }
        
        public static string MWCL000000051 {
            get {
                return ResourceManager.GetString("MWCL000000051", resourceCulture);
            }
        }
        
        public static string MWCL000000023 {
            get {
                return ResourceManager.GetString("MWCL000000023", resourceCulture);
            }
        }
        
        public static string MWCL000000052 {
            get {
                return ResourceManager.GetString("MWCL000000052", resourceCulture);
            }
        }
        
        public static string MWCL000000053 {
            get {
                return ResourceManager.GetString("MWCL000000053", resourceCulture);
            }
        }
        
        public static string MICL000000018 {
            get {
                return ResourceManager.GetString("MICL000000018", resourceCulture);
            }
        }
        
        public static string MWCL000000054 {
            get {
                return ResourceManager.GetString("MWCL000000054", resourceCulture);
            }
        }
        
        public static string MWCL000000003 {
            get {
                return ResourceManager.GetString("MWCL000000003", resourceCulture);
            }
        }
        
        public static string MWCL000000055 {
            get {
                return ResourceManager.GetString("MWCL000000055", resourceCulture);
            }
        }
        
        public static string MWCL000000056 {
            get {
                return ResourceManager.GetString("MWCL000000056", resourceCulture);
            }
        }
        
        public static string MWCL000000057 {
            get {
                return ResourceManager.GetString("MWCL000000057", resourceCulture);
            }
        }
        
        public static string MWCL000000004 {
            get {
                return ResourceManager.GetString("MWCL000000004", resourceCulture);
            }
        }
        
        public static string MWCL000000058 {
            get {
                return ResourceManager.GetString("MWCL000000058", resourceCulture);
            }
        }
        
        public static string MWCL000000059 {
            get {
                return ResourceManager.GetString("MWCL000000059", resourceCulture);
            }
        }
        
        public static string MICL000000438 {
            get {
                return ResourceManager.GetString("MICL000000438", resourceCulture);
            }
        }
        
        public static string MICL000000439 {
            get {
                return ResourceManager.GetString("MICL000000439", resourceCulture);
            }
        }
        
        public static string MICL000000043 {
            get {
                return ResourceManager.GetString("MICL000000043", resourceCulture);
            }
        }
        
        public static string MICL000000044 {
            get {
                return ResourceManager.GetString("MICL000000044", resourceCulture);
            }
        }
        
        public static string MICL000000045 {
            get {
                return ResourceManager.GetString("MICL000000045", resourceCulture);
            }
        }
        
        public static string MICL000000173 {
            get {
                return ResourceManager.GetString("MICL000000173", resourceCulture);
            }
        }
        
        public static string MICL000000284 {
            get {
                return ResourceManager.GetString("MICL000000284", resourceCulture);
            }
        }
        
        public static string MICL000000293 {
            get {
                return ResourceManager.GetString("MICL000000293", resourceCulture);
            }
        }
        
        public static string MICL000000294 {
            get {
                return ResourceManager.GetString("MICL000000294", resourceCulture);
            }
        }
        
        public static string MICL000000295 {
            get {
                return ResourceManager.GetString("MICL000000295", resourceCulture);
            }
        }
        
        public static string MICL000000441 {
            get {
                return ResourceManager.GetString("MICL000000441", resourceCulture);
            }
        }
        
        public static string MICL000000329 {
            get {
                return ResourceManager.GetString("MICL000000329", resourceCulture);
            }
        }
        
        public static string MICL000000330 {
            get {
                return ResourceManager.GetString("MICL000000330", resourceCulture);
            }
        }
        
        public static string MICL000000037 {
            get {
                return ResourceManager.GetString("MICL000000037", resourceCulture);
            }
        }
        
        public static string MICL000000331 {
            get {
                return ResourceManager.GetString("MICL000000331", resourceCulture);
            }
        }
        
        public static string MICL000000332 {
            get {
                return ResourceManager.GetString("MICL000000332", resourceCulture);
            }
        }
        
        public static string MICL000000038 {
            get {
                return ResourceManager.GetString("MICL000000038", resourceCulture);
            }
        }
        
        public static string MICL000000039 {
            get {
                return ResourceManager.GetString("MICL000000039", resourceCulture);
            }
        }
        
        public static string MICL000000040 {
            get {
                return ResourceManager.GetString("MICL000000040", resourceCulture);
            }
        }
        
        public static string MICL000000080 {
            get {
                return ResourceManager.GetString("MICL000000080", resourceCulture);
            }
        }
        
        public static string MICL000000223 {
            get {
                return ResourceManager.GetString("MICL000000223", resourceCulture);
            }
        }
        
        public static string MWCL000000060 {
            get {
                return ResourceManager.GetString("MWCL000000060", resourceCulture);
            }
        }
        
        public static string MWCL000000020 {
            get {
                return ResourceManager.GetString("MWCL000000020", resourceCulture);
            }
        }
        
        public static string MWCL000000061 {
            get {
                return ResourceManager.GetString("MWCL000000061", resourceCulture);
            }
        }
        
        public static string MWCL000000062 {
            get {
                return ResourceManager.GetString("MWCL000000062", resourceCulture);
            }
        }
        
        public static string MWCL000000063 {
            get {
                return ResourceManager.GetString("MWCL000000063", resourceCulture);
            }
        }
        
        public static string MWCL000000021 {
            get {
                return ResourceManager.GetString("MWCL000000021", resourceCulture);
            }
        }
        
        public static string MWCL000000064 {
            get {
                return ResourceManager.GetString("MWCL000000064", resourceCulture);
            }
        }
        
        public static string MWCL000000065 {
            get {
                return ResourceManager.GetString("MWCL000000065", resourceCulture);
            }
        }
        
        public static string MICL000000081 {
            get {
                return ResourceManager.GetString("MICL000000081", resourceCulture);
            }
        }
        
        public static string MICL000000336 {
            get {
                return ResourceManager.GetString("MICL000000336", resourceCulture);
            }
        }
        
        public static string MICL000000337 {
            get {
                return ResourceManager.GetString("MICL000000337", resourceCulture);
            }
        }
        
        public static string MICL000000082 {
            get {
                return ResourceManager.GetString("MICL000000082", resourceCulture);
            }
        }
        
        public static string MICL000000235 {
            get {
                return ResourceManager.GetString("MICL000000235", resourceCulture);
            }
        }
        
        public static string MICL000000322 {
            get {
                return ResourceManager.GetString("MICL000000322", resourceCulture);
            }
        }
        
        public static string MWCL000000066 {
            get {
                return ResourceManager.GetString("MWCL000000066", resourceCulture);
            }
        }
        
        public static string MWCL000000067 {
            get {
                return ResourceManager.GetString("MWCL000000067", resourceCulture);
            }
        }
        
        public static string MWCL000000068 {
            get {
                return ResourceManager.GetString("MWCL000000068", resourceCulture);
            }
        }
        
        public static string MWCL000000069 {
            get {
                return ResourceManager.GetString("MWCL000000069", resourceCulture);
            }
        }
        
        public static string MWCL000000070 {
            get {
                return ResourceManager.GetString("MWCL000000070", resourceCulture);
            }
        }
        
        public static string MWCL000000071 {
            get {
                return ResourceManager.GetString("MWCL000000071", resourceCulture);
            }
        }
        
        public static string MWCL000000026 {
            get {
                return ResourceManager.GetString("MWCL000000026", resourceCulture);
            }
        }
        
        public static string MWCL000000072 {
            get {
                return ResourceManager.GetString("MWCL000000072", resourceCulture);
            }
        }
        
        public static string MWCL000000073 {
            get {
                return ResourceManager.GetString("MWCL000000073", resourceCulture);
            }
        }
        
        public static string MWCL000000074 {
            get {
                return ResourceManager.GetString("MWCL000000074", resourceCulture);
            }
        }
        
        public static string MWCL000000027 {
            get {
                return ResourceManager.GetString("MWCL000000027", resourceCulture);
            }
        }
        
        public static string MWCL000000075 {
            get {
                return ResourceManager.GetString("MWCL000000075", resourceCulture);
            }
        }
        
        public static string MWCL000000076 {
            get {
                return ResourceManager.GetString("MWCL000000076", resourceCulture);
            }
        }
        
        public static string MICL000000084 {
            get {
                return ResourceManager.GetString("MICL000000084", resourceCulture);
            }
        }
        
        public static string MICL000000229 {
            get {
                return ResourceManager.GetString("MICL000000229", resourceCulture);
            }
        }
        
        public static string MWCL000000077 {
            get {
                return ResourceManager.GetString("MWCL000000077", resourceCulture);
            }
        }
        
        public static string MWCL000000024 {
            get {
                return ResourceManager.GetString("MWCL000000024", resourceCulture);
            }
        }
        
        public static string MWCL000000078 {
            get {
                return ResourceManager.GetString("MWCL000000078", resourceCulture);
            }
        }
        
        public static string MWCL000000079 {
            get {
                return ResourceManager.GetString("MWCL000000079", resourceCulture);
            }
        }
        
        public static string MWCL000000080 {
            get {
                return ResourceManager.GetString("MWCL000000080", resourceCulture);
            }
        }
        
        public static string MWCL000000025 {
            get {
                return ResourceManager.GetString("MWCL000000025", resourceCulture);
            }
        }
        
        public static string MWCL000000081 {
            get {
                return ResourceManager.GetString("MWCL000000081", resourceCulture);
            }
        }
        
        public static string MWCL000000082 {
            get {
                return ResourceManager.GetString("MWCL000000082", resourceCulture);
            }
        }
        
        public static string MICL000000085 {
            get {
                return ResourceManager.GetString("MICL000000085", resourceCulture);
            }
        }
        
        public static string MICL000000086 {
            get {
                return ResourceManager.GetString("MICL000000086", resourceCulture);
            }
        }
        
        public static string MICL000000087 {
            get {
                return ResourceManager.GetString("MICL000000087", resourceCulture);
            }
        }
        
        public static string MICL000000088 {
            get {
                return ResourceManager.GetString("MICL000000088", resourceCulture);
            }
        }
        
        public static string MICL000000089 {
            get {
                return ResourceManager.GetString("MICL000000089", resourceCulture);
            }
        }
        
        public static string MICL000000260 {
            get {
                return ResourceManager.GetString("MICL000000260", resourceCulture);
            }
        }
        
        public static string MICL000000093 {
            get {
                return ResourceManager.GetString("MICL000000093", resourceCulture);
            }
        }
        
        public static string MICL000000094 {
            get {
                return ResourceManager.GetString("MICL000000094", resourceCulture);
            }
        }
        
        public static string MICL000000095 {
            get {
                return ResourceManager.GetString("MICL000000095", resourceCulture);
            }
        }
        
        public static string MICL000000248 {
            get {
                return ResourceManager.GetString("MICL000000248", resourceCulture);
            }
        }
        
        public static string MICL000000091 {
            get {
                return ResourceManager.GetString("MICL000000091", resourceCulture);
            }
        }
        
        public static string MICL000000092 {
            get {
                return ResourceManager.GetString("MICL000000092", resourceCulture);
            }
        }
        
        public static string MICL000000249 {
            get {
                return ResourceManager.GetString("MICL000000249", resourceCulture);
            }
        }
        
        public static string MICL000000097 {
            get {
                return ResourceManager.GetString("MICL000000097", resourceCulture);
            }
        }
        
        public static string MICL000000250 {
            get {
                return ResourceManager.GetString("MICL000000250", resourceCulture);
            }
        }
        
        public static string MICL000000251 {
            get {
                return ResourceManager.GetString("MICL000000251", resourceCulture);
            }
        }
        
        public static string MICL000000252 {
            get {
                return ResourceManager.GetString("MICL000000252", resourceCulture);
            }
        }
        
        public static string MICL000000261 {
            get {
                return ResourceManager.GetString("MICL000000261", resourceCulture);
            }
        }
        
        public static string MWCL000000086 {
            get {
                return ResourceManager.GetString("MWCL000000086", resourceCulture);
            }
        }
        
        public static string MWCL000000028 {
            get {
                return ResourceManager.GetString("MWCL000000028", resourceCulture);
            }
        }
        
        public static string MWCL000000087 {
            get {
                return ResourceManager.GetString("MWCL000000087", resourceCulture);
            }
        }
        
        public static string MWCL000000088 {
            get {
                return ResourceManager.GetString("MWCL000000088", resourceCulture);
            }
        }
        
        public static string MICL000000098 {
            get {
                return ResourceManager.GetString("MICL000000098", resourceCulture);
            }
        }
        
        public static string MICL000000099 {
            get {
                return ResourceManager.GetString("MICL000000099", resourceCulture);
            }
        }
        
        public static string MICL000000451 {
            get {
                return ResourceManager.GetString("MICL000000451", resourceCulture);
            }
        }
        
        public static string MICL000000100 {
            get {
                return ResourceManager.GetString("MICL000000100", resourceCulture);
            }
        }
        
        public static string MICL000000444 {
            get {
                return ResourceManager.GetString("MICL000000444", resourceCulture);
            }
        }
        
        public static string MICL000000328 {
            get {
                return ResourceManager.GetString("MICL000000328", resourceCulture);
            }
        }
        
        public static string MICL000000101 {
            get {
                return ResourceManager.GetString("MICL000000101", resourceCulture);
            }
        }
        
        public static string MICL000000102 {
            get {
                return ResourceManager.GetString("MICL000000102", resourceCulture);
            }
        }
        
        public static string MICL000000324 {
            get {
                return ResourceManager.GetString("MICL000000324", resourceCulture);
            }
        }
        
        public static string MWCL000000092 {
            get {
                return ResourceManager.GetString("MWCL000000092", resourceCulture);
            }
        }
        
        public static string MWCL000000041 {
            get {
                return ResourceManager.GetString("MWCL000000041", resourceCulture);
            }
        }
        
        public static string MWCL000000093 {
            get {
                return ResourceManager.GetString("MWCL000000093", resourceCulture);
            }
        }
        
        public static string MICL000000298 {
            get {
                return ResourceManager.GetString("MICL000000298", resourceCulture);
            }
        }
        
        public static string MICL000000299 {
            get {
                return ResourceManager.GetString("MICL000000299", resourceCulture);
            }
        }
        
        public static string MICL000000300 {
            get {
                return ResourceManager.GetString("MICL000000300", resourceCulture);
            }
        }
        
        public static string MICL000000106 {
            get {
                return ResourceManager.GetString("MICL000000106", resourceCulture);
            }
        }
        
        public static string MICL000000096 {
            get {
                return ResourceManager.GetString("MICL000000096", resourceCulture);
            }
        }
        
        public static string MWCL000000094 {
            get {
                return ResourceManager.GetString("MWCL000000094", resourceCulture);
            }
        }
        
        public static string MWCL000000018 {
            get {
                return ResourceManager.GetString("MWCL000000018", resourceCulture);
            }
        }
        
        public static string MWCL000000095 {
            get {
                return ResourceManager.GetString("MWCL000000095", resourceCulture);
            }
        }
        
        public static string MWCL000000096 {
            get {
                return ResourceManager.GetString("MWCL000000096", resourceCulture);
            }
        }
        
        public static string MICL000000265 {
            get {
                return ResourceManager.GetString("MICL000000265", resourceCulture);
            }
        }
        
        public static string MICL000000107 {
            get {
                return ResourceManager.GetString("MICL000000107", resourceCulture);
            }
        }
        
        public static string MICL000000109 {
            get {
                return ResourceManager.GetString("MICL000000109", resourceCulture);
            }
        }
        
        public static string MICL000000110 {
            get {
                return ResourceManager.GetString("MICL000000110", resourceCulture);
            }
        }
        
        public static string MICL000000282 {
            get {
                return ResourceManager.GetString("MICL000000282", resourceCulture);
            }
        }
        
        public static string MICL000000283 {
            get {
                return ResourceManager.GetString("MICL000000283", resourceCulture);
            }
        }
        
        public static string MICL000000316 {
            get {
                return ResourceManager.GetString("MICL000000316", resourceCulture);
            }
        }
        
        public static string MICL000000240 {
            get {
                return ResourceManager.GetString("MICL000000240", resourceCulture);
            }
        }
        
        public static string MICL000000241 {
            get {
                return ResourceManager.GetString("MICL000000241", resourceCulture);
            }
        }
        
        public static string MICL000000119 {
            get {
                return ResourceManager.GetString("MICL000000119", resourceCulture);
            }
        }
        
        public static string MICL000000206 {
            get {
                return ResourceManager.GetString("MICL000000206", resourceCulture);
            }
        }
        
        public static string MWCL000000158 {
            get {
                return ResourceManager.GetString("MWCL000000158", resourceCulture);
            }
        }
        
        public static string MWCL000000159 {
            get {
                return ResourceManager.GetString("MWCL000000159", resourceCulture);
            }
        }
        
        public static string MWCL000000160 {
            get {
                return ResourceManager.GetString("MWCL000000160", resourceCulture);
            }
        }
        
        public static string MICL000000029 {
            get {
                return ResourceManager.GetString("MICL000000029", resourceCulture);
            }
        }
        
        public static string MICL000000030 {
            get {
                return ResourceManager.GetString("MICL000000030", resourceCulture);
            }
        }
        
        public static string MICL000000208 {
            get {
                return ResourceManager.GetString("MICL000000208", resourceCulture);
            }
        }
        
        public static string MICL000000325 {
            get {
                return ResourceManager.GetString("MICL000000325", resourceCulture);
            }
        }
        
        public static string MICL000000326 {
            get {
                return ResourceManager.GetString("MICL000000326", resourceCulture);
            }
        }
        
        public static string MICL000000121 {
            get {
                return ResourceManager.GetString("MICL000000121", resourceCulture);
            }
        }
        
        public static string MICL000000006 {
            get {
                return ResourceManager.GetString("MICL000000006", resourceCulture);
            }
        }
        
        public static string MICL000000007 {
            get {
                return ResourceManager.GetString("MICL000000007", resourceCulture);
            }
        }
        
        public static string MICL000000008 {
            get {
                return ResourceManager.GetString("MICL000000008", resourceCulture);
            }
        }
        
        public static string MICL000000009 {
            get {
                return ResourceManager.GetString("MICL000000009", resourceCulture);
            }
        }
        
        public static string MICL000000277 {
            get {
                return ResourceManager.GetString("MICL000000277", resourceCulture);
            }
        }
        
        public static string MICL000000172 {
            get {
                return ResourceManager.GetString("MICL000000172", resourceCulture);
            }
        }
        
        public static string MICL000000301 {
            get {
                return ResourceManager.GetString("MICL000000301", resourceCulture);
            }
        }
        
        public static string MICL000000302 {
            get {
                return ResourceManager.GetString("MICL000000302", resourceCulture);
            }
        }
        
        public static string MICL000000303 {
            get {
                return ResourceManager.GetString("MICL000000303", resourceCulture);
            }
        }
        
        public static string MICL000000304 {
            get {
                return ResourceManager.GetString("MICL000000304", resourceCulture);
            }
        }
        
        public static string MICL000000442 {
            get {
                return ResourceManager.GetString("MICL000000442", resourceCulture);
            }
        }
        
        public static string MICL000000034 {
            get {
                return ResourceManager.GetString("MICL000000034", resourceCulture);
            }
        }
        
        public static string MICL000000272 {
            get {
                return ResourceManager.GetString("MICL000000272", resourceCulture);
            }
        }
        
        public static string MICL000000065 {
            get {
                return ResourceManager.GetString("MICL000000065", resourceCulture);
            }
        }
        
        public static string MICL000000312 {
            get {
                return ResourceManager.GetString("MICL000000312", resourceCulture);
            }
        }
        
        public static string MICL000000025 {
            get {
                return ResourceManager.GetString("MICL000000025", resourceCulture);
            }
        }
        
        public static string MICL000000058 {
            get {
                return ResourceManager.GetString("MICL000000058", resourceCulture);
            }
        }
        
        public static string MICL000000059 {
            get {
                return ResourceManager.GetString("MICL000000059", resourceCulture);
            }
        }
        
        public static string MICL000000064 {
            get {
                return ResourceManager.GetString("MICL000000064", resourceCulture);
            }
        }
        
        public static string MWCL000000155 {
            get {
                return ResourceManager.GetString("MWCL000000155", resourceCulture);
            }
        }
        
        public static string MWCL000000156 {
            get {
                return ResourceManager.GetString("MWCL000000156", resourceCulture);
            }
        }
        
        public static string MWCL000000166 {
            get {
                return ResourceManager.GetString("MWCL000000166", resourceCulture);
            }
        }
        
        public static string MWCL000000157 {
            get {
                return ResourceManager.GetString("MWCL000000157", resourceCulture);
            }
        }
        
        public static string MICL000000209 {
            get {
                return ResourceManager.GetString("MICL000000209", resourceCulture);
            }
        }
        
        public static string MICL000000210 {
            get {
                return ResourceManager.GetString("MICL000000210", resourceCulture);
            }
        }
        
        public static string MICL000000211 {
            get {
                return ResourceManager.GetString("MICL000000211", resourceCulture);
            }
        }
        
        public static string MICL000000278 {
            get {
                return ResourceManager.GetString("MICL000000278", resourceCulture);
            }
        }
        
        public static string MICL000000447 {
            get {
                return ResourceManager.GetString("MICL000000447", resourceCulture);
            }
        }
        
        public static string MICL000000448 {
            get {
                return ResourceManager.GetString("MICL000000448", resourceCulture);
            }
        }
    }
}
