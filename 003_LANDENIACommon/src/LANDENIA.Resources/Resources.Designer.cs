namespace LANDENIA.Resources {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは ResGen または Visual Studio のようなツールを使用して StronglyTypedResourceBuilder
    // クラスから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に ResGen を
    // 実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LANDENIA.Resources.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        public static string CIFW000000001 {
            get {
                return ResourceManager.GetString("CIFW000000001", resourceCulture);
            }
        }
        
        public static string CIFW000000002 {
            get {
                return ResourceManager.GetString("CIFW000000002", resourceCulture);
            }
        }
        
        public static string CIFW000000003 {
            get {
                return ResourceManager.GetString("CIFW000000003", resourceCulture);
            }
        }

        public static string CIFW000000004 {
            get {
                return ResourceManager.GetString("CIFW000000004", resourceCulture);
            }
        }

        public static string CIFW000000005 {
            get {
                return ResourceManager.GetString("CIFW000000005", resourceCulture);
            }
        }

        public static string CIFW000000006 {
            get {
                return ResourceManager.GetString("CIFW000000006", resourceCulture);
            }
        }
        
        public static string MWFW000000001 {
            get {
                return ResourceManager.GetString("MWFW000000001", resourceCulture);
            }
        }
    }
}
