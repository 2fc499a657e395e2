/*
 * Each read-only static string property looks up and returns the resource entry whose key is
 * written as a literal in its getter; in every getter that literal equals the property name. Every
 * getter passes the same resourceCulture value to ResourceManager.GetString, so all messages
 * resolve against one shared culture setting. Nothing is cached or formatted here, so each access
 * performs a fresh lookup and returns its result unchanged. The properties do not depend on each
 * other and can be read in any order.
 */
namespace LANDENIA.Models.BusinessCommon.Resources {
    /// <summary>
    ///   Provides strongly typed access to localized resources.
    /// </summary>
    public partial class Message {
        
        /// <summary>
        ///   [業務共通エラーコード] MECL810101000 利用者は存在しません。
        /// </summary>
        public static string MECL810101000 {
            // The property has no setter, so callers can read this message text but cannot replace
            // it through the property.
            get {
                // The literal key is the only link between this property and its resource entry.
                // Renaming the property does not rename the key, so both must be changed together.
                return ResourceManager.GetString("MECL810101000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数の値がnull
        /// </summary>
        public static string MECL820001008 {
            get {
                // MECL830001008, further down, differs from this key in one digit. A one-digit
                // slip would fetch the other message instead of failing.
                return ResourceManager.GetString("MECL820001008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 引数不正エラー
        /// </summary>
        public static string MECL820001009 {
            get {
                // This key and MECL820001010 share the same summary but are separate entries. Each
                // lookup returns only the text stored under its own key, even if the two texts
                // differ.
                return ResourceManager.GetString("MECL820001009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 引数不正エラー
        /// </summary>
        public static string MECL820001010 {
            get {
                // The key string is different from MECL820001009, so the two codes stay distinct
                // for callers even though their summaries match.
                return ResourceManager.GetString("MECL820001010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された自動チャージ設定情報が未設定
        /// </summary>
        public static string MECL820001014 {
            get {
                // Like every getter here, this passes resourceCulture, so changing that shared
                // value changes the language of this message and all the others on the next read.
                return ResourceManager.GetString("MECL820001014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]当月分の交通費金額確定処理が完了していません
        /// </summary>
        public static string MECL820001020 {
            get {
                // Whatever GetString yields for this key is returned as is, with no trimming,
                // formatting or substitution at this level.
                return ResourceManager.GetString("MECL820001020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]会社情報が未入力
        /// </summary>
        public static string MECL820001028 {
            get {
                // This key and MECL820001029 are neighbours in the sequence but are looked up
                // separately, and neither falls back to the other.
                return ResourceManager.GetString("MECL820001028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された会社情報が未設定
        /// </summary>
        public static string MECL820001029 {
            get {
                // The lookup is by exact string, so the key literal must match the resource entry
                // name character for character.
                return ResourceManager.GetString("MECL820001029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]入力値の形式不正
        /// </summary>
        public static string MECL820001035 {
            get {
                // The text is fetched again on every read, so a caller that needs a stable value
                // for a whole operation has to keep the returned string itself.
                return ResourceManager.GetString("MECL820001035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]利用者情報が未設定
        /// </summary>
        public static string MECL820001044 {
            get {
                // Only this literal ties the property to its entry, and the same holds for the
                // neighbouring MECL82000104x keys.
                return ResourceManager.GetString("MECL820001044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された利用者情報が未設定
        /// </summary>
        public static string MECL820001047 {
            get {
                // MECL830001047 differs from this key in one digit. Keep the two literals distinct
                // when editing, because they point at different entries.
                return ResourceManager.GetString("MECL820001047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]自動チャージ請求情報詳細が未設定
        /// </summary>
        public static string MECL820001064 {
            get {
                // The message is returned unchanged. Composing it with record identifiers or other
                // values is left to the caller.
                return ResourceManager.GetString("MECL820001064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象データなし
        /// </summary>
        public static string MECL820002001 {
            get {
                // MECL820002001, 002, 003 and 005 carry identical summaries, but each getter reads
                // its own key. Callers pick one by code, not by text.
                return ResourceManager.GetString("MECL820002001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象データなし
        /// </summary>
        public static string MECL820002002 {
            get {
                // This is a separate key from MECL820002001 and MECL820002003, so the stored texts
                // can differ even though the summaries match.
                return ResourceManager.GetString("MECL820002002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象データなし
        /// </summary>
        public static string MECL820002003 {
            get {
                // There is no shared constant for this group of keys. Each getter spells its key
                // out in full.
                return ResourceManager.GetString("MECL820002003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象データなし
        /// </summary>
        public static string MECL820002005 {
            get {
                // The sequence skips 004 between MECL820002003 and this key. Nothing here depends
                // on the keys being contiguous.
                return ResourceManager.GetString("MECL820002005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]会社情報がDBに未登録
        /// </summary>
        public static string MECL820002037 {
            get {
                // MECL830002037 has the same last six digits but a different key. The two are
                // resolved independently.
                return ResourceManager.GetString("MECL820002037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード] 請求データがDBに未登録
        /// </summary>
        public static string MECL820002042 {
            get {
                // The lookup uses the current resourceCulture at the moment of the call, not the
                // value it had when the class was first used.
                return ResourceManager.GetString("MECL820002042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]副フォルダ情報が未登録
        /// </summary>
        public static string MECL820002049 {
            get {
                // This key pairs with MECL830002005 only by topic in the summaries. The code
                // treats them as unrelated entries.
                return ResourceManager.GetString("MECL820002049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]利用者情報がDBに未登録
        /// </summary>
        public static string MECL820002054 {
            get {
                // The value comes straight from GetString for this key and culture, with no
                // default substituted here.
                return ResourceManager.GetString("MECL820002054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]定期券コード情報がDBに未登録。
        /// </summary>
        public static string MECL820002059 {
            get {
                // The key literal matches the property name exactly. Keeping that match lets a
                // reader move from a code in a log to its property.
                return ResourceManager.GetString("MECL820002059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]自動チャージ請求情報がDBに未登録。
        /// </summary>
        public static string MECL820002153 {
            get {
                // MECL830002153 is a different entry with a different summary. Only one digit
                // separates the two literals.
                return ResourceManager.GetString("MECL820002153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象の副フォルダ情報が複数
        /// </summary>
        public static string MECL820003006 {
            get {
                // MECL830003006, further down, has the same tail digits but is a separate key. The
                // two are not interchangeable.
                return ResourceManager.GetString("MECL820003006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象の利用者情報が複数
        /// </summary>
        public static string MECL820003007 {
            get {
                // Each getter is independent, so reading this message does not trigger lookups of
                // any neighbouring keys.
                return ResourceManager.GetString("MECL820003007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]反映対象の会社情報が複数
        /// </summary>
        public static string MECL820003058 {
            get {
                // This key pairs with MECL830003058, which is a separate entry looked up on its
                // own.
                return ResourceManager.GetString("MECL820003058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 反映対象の請求データが複数
        /// </summary>
        public static string MECL820003060 {
            get {
                // The summary's category label differs from its neighbours', but the getter works
                // the same way as every other one here.
                return ResourceManager.GetString("MECL820003060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]重複データあり
        /// </summary>
        public static string MECL820003151 {
            get {
                // Returned text is whatever the resource set holds for this key. No de-duplication
                // or other logic happens at this level.
                return ResourceManager.GetString("MECL820003151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820004011 リクエスト情報不正。
        /// </summary>
        public static string MECL820004011 {
            get {
                // The summary cites a code with another prefix, but the lookup key is the MECL
                // string shown here. The resource entry must be stored under this name.
                return ResourceManager.GetString("MECL820004011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820005011 権限なし。
        /// </summary>
        public static string MECL820005011 {
            get {
                // The summary cites a code with another prefix, but the getter looks up only the
                // MECL key.
                return ResourceManager.GetString("MECL820005011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820005012 サービス提供時間外。
        /// </summary>
        public static string MECL820005012 {
            get {
                // MECL820005011 to 5014 form a consecutive run of keys, each with its own getter
                // and its own entry.
                return ResourceManager.GetString("MECL820005012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820005013 実行中の異なる処理あり。
        /// </summary>
        public static string MECL820005013 {
            get {
                // The text is returned unmodified. Any message composition, such as adding a
                // process name, is done by the caller.
                return ResourceManager.GetString("MECL820005013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820005014 テナント停止中。
        /// </summary>
        public static string MECL820005014 {
            get {
                // Each read re-queries the resource manager with the shared culture, so culture
                // changes take effect at once.
                return ResourceManager.GetString("MECL820005014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006011 システムエラー。
        /// </summary>
        public static string MECL820006011 {
            get {
                // The summary cites a code with another prefix, but only the MECL literal is used
                // for the lookup.
                return ResourceManager.GetString("MECL820006011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006012 外部システムエラー。
        /// </summary>
        public static string MECL820006012 {
            get {
                // This key is separate from MECL820006011 just above it, even though both come
                // from the same numeric block.
                return ResourceManager.GetString("MECL820006012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006013 閉塞中。
        /// </summary>
        public static string MECL820006013 {
            get {
                // The 82000601x keys skip 014. Nothing depends on the numbering being contiguous.
                return ResourceManager.GetString("MECL820006013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006015 アプリ接続情報がDB未登録。
        /// </summary>
        public static string MECL820006015 {
            get {
                // The literal key is the only binding to the entry, so a typo here would fetch
                // another message or none.
                return ResourceManager.GetString("MECL820006015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006016 DB接続エラー。
        /// </summary>
        public static string MECL820006016 {
            get {
                // The lookup performs no database access. It returns stored message text only.
                return ResourceManager.GetString("MECL820006016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006017 見なし簡易承認エラー。
        /// </summary>
        public static string MECL820006017 {
            get {
                // This getter follows the same pattern: an exact key plus the shared
                // resourceCulture, returned directly.
                return ResourceManager.GetString("MECL820006017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006018 クレジットカード3Dセキュア認証。
        /// </summary>
        public static string MECL820006018 {
            get {
                // The message is fetched per read. Callers displaying it repeatedly may hold the
                // returned string instead of re-reading.
                return ResourceManager.GetString("MECL820006018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006019 不正リクエストエラー。
        /// </summary>
        public static string MECL820006019 {
            get {
                // The key is distinct from its neighbours in the 82000601x–2x run. Each entry is
                // resolved independently.
                return ResourceManager.GetString("MECL820006019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006020 同時実行制御エラー。
        /// </summary>
        public static string MECL820006020 {
            get {
                // MECL820028064, further down, has a related summary topic but is a different key
                // and entry.
                return ResourceManager.GetString("MECL820006020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820006021 バリデーションエラー。
        /// </summary>
        public static string MECL820006021 {
            get {
                // The text is returned as stored, with no validation detail appended here.
                return ResourceManager.GetString("MECL820006021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL820007028 マスタ更新連携エラー。
        /// </summary>
        public static string MECL820007028 {
            get {
                // This getter stands alone in the 820007 block and relies on its own entry.
                return ResourceManager.GetString("MECL820007028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] IFEL820008031 異なる更新者
        /// </summary>
        public static string MECL820008031 {
            get {
                // MECL830008031 shares the last six digits but is a separate entry. Keep the two
                // literals apart when editing.
                return ResourceManager.GetString("MECL820008031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] IFEL820008055 請求済み。
        /// </summary>
        public static string MECL820008055 {
            get {
                // MECL830008055 has the same tail but a different key. The two are looked up
                // independently.
                return ResourceManager.GetString("MECL820008055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [危険な操作検知エラー]不正なデータの登録を検知しました。
        /// </summary>
        public static string MECL820010011 {
            get {
                // The summary's category label is unlike the others', but the getter is identical
                // in form: key literal plus resourceCulture.
                return ResourceManager.GetString("MECL820010011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [危険な操作検知エラー]許可されていない組織にデータを登録しようとしました。
        /// </summary>
        public static string MECL820010035 {
            get {
                // Only the key literal selects this message. The category in the summary plays no
                // part in the lookup.
                return ResourceManager.GetString("MECL820010035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [続行の際に権限が不十分でした]利用者-交通費申請情報に対する操作権限がありません。
        /// </summary>
        public static string MECL820012032 {
            get {
                // This key is separate from MECL820012038 and MECL820012050, with one getter and
                // one entry each.
                return ResourceManager.GetString("MECL820012032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [続行の際に権限が不十分でした]交通費権限マスタに対する操作権限がありません。
        /// </summary>
        public static string MECL820012038 {
            get {
                // MECL830012038 differs from this key in one digit. The two point at different
                // entries.
                return ResourceManager.GetString("MECL820012038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [続行の際に権限が不十分でした]利用者権限マスタに対する操作権限がありません。
        /// </summary>
        public static string MECL820012050 {
            get {
                // The message text is returned verbatim for the current culture.
                return ResourceManager.GetString("MECL820012050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [同時実行制御エラー]データが他ユーザーによって更新されました。
        /// </summary>
        public static string MECL820028064 {
            get {
                // This is the only key in the 820028 block. Its getter follows the common pattern.
                return ResourceManager.GetString("MECL820028064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 入力項目の桁数不正
        /// </summary>
        public static string MECL830001008 {
            get {
                // MECL820001008 differs from this key in one digit. A slip between them would
                // return the wrong message silently.
                return ResourceManager.GetString("MECL830001008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]引数に指定された利用者-交通費申請情報が未設定
        /// </summary>
        public static string MECL830001047 {
            get {
                // This is a counterpart of MECL820001047 with a different key. The two entries are
                // independent.
                return ResourceManager.GetString("MECL830001047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]市区町村コードが未設定
        /// </summary>
        public static string MECL830001150 {
            get {
                // The lookup returns stored text only. No check on the value it describes happens
                // here.
                return ResourceManager.GetString("MECL830001150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]承認状態が未設定
        /// </summary>
        public static string MECL830001162 {
            get {
                // MECL830001162 and MECL830001165 are adjacent topics but separate keys, each read
                // on its own.
                return ResourceManager.GetString("MECL830001162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]承認状態番号にnullは指定できません
        /// </summary>
        public static string MECL830001165 {
            get {
                // The text is returned exactly as stored for the active culture.
                return ResourceManager.GetString("MECL830001165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]データ状態が未設定
        /// </summary>
        public static string MECL830001172 {
            get {
                // MECL830001172 and MECL830001173 are separate keys even though their summaries
                // are related.
                return ResourceManager.GetString("MECL830001172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]データ状態番号にnullは指定できません
        /// </summary>
        public static string MECL830001173 {
            get {
                // Each access re-reads with the shared resourceCulture, like every other getter
                // here.
                return ResourceManager.GetString("MECL830001173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード] 引数に指定された副フォルダ情報のデータ状態が不正
        /// </summary>
        public static string MECL830002005 {
            get {
                // MECL820002005 has the same tail digits but is a different entry with a different
                // summary.
                return ResourceManager.GetString("MECL830002005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された会社情報のデータ状態が不正
        /// </summary>
        public static string MECL830002037 {
            get {
                // MECL820002037 shares the tail digits with this key. Each literal must stay
                // exact.
                return ResourceManager.GetString("MECL830002037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された請求データのデータ状態が不正
        /// </summary>
        public static string MECL830002039 {
            get {
                // The key is unique within this class and is not derived from any other value.
                return ResourceManager.GetString("MECL830002039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された利用者-交通費申請情報のデータ状態が不正
        /// </summary>
        public static string MECL830002152 {
            get {
                // The MECL83000215x keys each map to their own entry. None falls back to another.
                return ResourceManager.GetString("MECL830002152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された利用者情報のデータ状態が不正
        /// </summary>
        public static string MECL830002153 {
            get {
                // MECL820002153 differs from this key in one digit, and the two entries are
                // unrelated.
                return ResourceManager.GetString("MECL830002153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された自動チャージ請求情報のデータ状態が不正
        /// </summary>
        public static string MECL830002154 {
            get {
                // The message comes back unchanged from GetString for this key.
                return ResourceManager.GetString("MECL830002154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された利用者-定期区間情報のデータ状態が不正
        /// </summary>
        public static string MECL830002159 {
            get {
                // The keys jump from 154 to 159 here. Nothing relies on the numbering having no
                // gaps.
                return ResourceManager.GetString("MECL830002159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]引数に指定された定期券コード情報のデータ状態が不正
        /// </summary>
        public static string MECL830002160 {
            get {
                // This is the last of the MECL83000215x–16x run. Its getter follows the same
                // pattern.
                return ResourceManager.GetString("MECL830002160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]1つの副フォルダ情報しか取得できない取得条件で副フォルダ情報が複数取得
        /// </summary>
        public static string MECL830003006 {
            get {
                // MECL820003006 is the counterpart key. The two differ in one digit and resolve
                // separately.
                return ResourceManager.GetString("MECL830003006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]1つの会社情報しか取得できない取得条件で会社情報が複数取得
        /// </summary>
        public static string MECL830003058 {
            get {
                // MECL820003058 differs from this key in one digit, and each keeps its own text.
                return ResourceManager.GetString("MECL830003058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]請求データは取得できない設定で請求書・明細書番号が指定
        /// </summary>
        public static string MECL830003161 {
            get {
                // The text is returned as is. The caller decides how to combine it with the
                // offending number.
                return ResourceManager.GetString("MECL830003161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード] 異なる更新者
        /// </summary>
        public static string MECL830008031 {
            get {
                // This key shares the tail digits with MECL820008031 but is a distinct entry.
                return ResourceManager.GetString("MECL830008031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務共通エラーコード]副フォルダ情報が操作対象外
        /// </summary>
        public static string MECL830008055 {
            get {
                // MECL820008055 has the same tail but a different key and summary.
                return ResourceManager.GetString("MECL830008055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [続行の際に権限が不十分でした]副フォルダ情報に対する操作権限がありません。
        /// </summary>
        public static string MECL830012038 {
            get {
                // This is a one-digit-different counterpart of MECL820012038. Edit the two
                // literals independently.
                return ResourceManager.GetString("MECL830012038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [続行の際に権限が不十分でした]交通費-定期区間情報に対する操作権限がありません。
        /// </summary>
        public static string MECL830012170 {
            get {
                // The text is fetched each time with the current resourceCulture.
                return ResourceManager.GetString("MECL830012170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [排他エラーコード] 整合性不正のため排他チェックエラー
        /// </summary>
        public static string MECL830101156 {
            get {
                // MECL830101156, 830103164 and 830105171 are three separate keys, each read
                // through its own getter.
                return ResourceManager.GetString("MECL830101156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [排他エラーコード] 楽観的排他チェック
        /// </summary>
        public static string MECL830103164 {
            get {
                // The returned string is exactly what the resources hold for this key.
                return ResourceManager.GetString("MECL830103164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [排他エラーコード] 悲観的排他チェック
        /// </summary>
        public static string MECL830105171 {
            get {
                // The lookup is independent of the other two keys in this group, so a caller can
                // read any one alone.
                return ResourceManager.GetString("MECL830105171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000006 処理時間外。
        /// </summary>
        public static string MECL840000006 {
            get {
                // The summary cites a code with another prefix, but only the MECL key is looked
                // up.
                return ResourceManager.GetString("MECL840000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000008 不正な操作。
        /// </summary>
        public static string MECL840000008 {
            get {
                // The text is returned verbatim. No caller context is added here.
                return ResourceManager.GetString("MECL840000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000031 ファイルサイズ上限
        /// </summary>
        public static string MECL840000031 {
            get {
                // The message text comes only from resources. No size value is inserted at this
                // level.
                return ResourceManager.GetString("MECL840000031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000055 取消、削除不可
        /// </summary>
        public static string MECL840000055 {
            get {
                // Each getter in the 840000 block uses its own literal. Keep the property names
                // and literals in step.
                return ResourceManager.GetString("MECL840000055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000157 反映日不正
        /// </summary>
        public static string MECL840000157 {
            get {
                // The lookup uses the exact key and the current resourceCulture.
                return ResourceManager.GetString("MECL840000157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000158 汎用入力項目設定情報不正
        /// </summary>
        public static string MECL840000158 {
            get {
                // The text is returned unchanged for this key.
                return ResourceManager.GetString("MECL840000158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000171 支給タイミング不正
        /// </summary>
        public static string MECL840000171 {
            get {
                // This getter has no dependency on any other property here.
                return ResourceManager.GetString("MECL840000171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000200 部署情報の操作権限不正
        /// </summary>
        public static string MECL840000200 {
            get {
                // The MECL840000200–245 run gives each entity its own key and entry. Gaps such as
                // 201, 220 and 222 are simply absent.
                return ResourceManager.GetString("MECL840000200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000202 利用者-交通費申請情報の操作権限不正
        /// </summary>
        public static string MECL840000202 {
            get {
                // The key is distinct from MECL840000203, which sits next to it with a related
                // summary.
                return ResourceManager.GetString("MECL840000202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000203 閲覧執行可能な交通費申請情報の操作権限不正
        /// </summary>
        public static string MECL840000203 {
            get {
                // The text is fetched each time for the current culture, like all the others.
                return ResourceManager.GetString("MECL840000203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000204 交通費権限マスタの操作権限不正
        /// </summary>
        public static string MECL840000204 {
            get {
                // This key pairs by topic with MECL840000206, but the two are separate entries.
                return ResourceManager.GetString("MECL840000204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000205 交通費グループマスタの操作権限不正
        /// </summary>
        public static string MECL840000205 {
            get {
                // The message is returned as stored. Nothing is cached in this class.
                return ResourceManager.GetString("MECL840000205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000206 利用者権限マスタの操作権限不正
        /// </summary>
        public static string MECL840000206 {
            get {
                // Only this literal binds the property to its text.
                return ResourceManager.GetString("MECL840000206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000207 利用者グループマスタの操作権限不正
        /// </summary>
        public static string MECL840000207 {
            get {
                // This entry is resolved independently of MECL840000206 just above.
                return ResourceManager.GetString("MECL840000207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000208 利用者情報の操作権限不正
        /// </summary>
        public static string MECL840000208 {
            get {
                // The text is returned verbatim for the active culture.
                return ResourceManager.GetString("MECL840000208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000209 権限情報ビューの操作権限不正
        /// </summary>
        public static string MECL840000209 {
            get {
                // Each getter in this run follows the same two-part lookup: the key plus
                // resourceCulture.
                return ResourceManager.GetString("MECL840000209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000210 交通費-定期区間情報の操作権限不正
        /// </summary>
        public static string MECL840000210 {
            get {
                // This key is separate from MECL840000211 below, though both concern related
                // records in the summaries.
                return ResourceManager.GetString("MECL840000210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000211 定期券コード情報の操作権限不正
        /// </summary>
        public static string MECL840000211 {
            get {
                // The literal must match the stored resource name exactly.
                return ResourceManager.GetString("MECL840000211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000212 連携設定情報の操作権限不正
        /// </summary>
        public static string MECL840000212 {
            get {
                // MECL840000223 and MECL840000224 are related by topic in the summaries but are
                // separate keys.
                return ResourceManager.GetString("MECL840000212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000213 分類タグ情報の操作権限不正
        /// </summary>
        public static string MECL840000213 {
            get {
                // Returned text is unmodified. Callers add any entity identifiers themselves.
                return ResourceManager.GetString("MECL840000213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000214 会社連携管理情報の操作権限不正
        /// </summary>
        public static string MECL840000214 {
            get {
                // Nothing in this getter depends on MECL840000215 or any other property.
                return ResourceManager.GetString("MECL840000214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000215 会社情報の操作権限不正
        /// </summary>
        public static string MECL840000215 {
            get {
                // The lookup happens on each read with whatever culture is current.
                return ResourceManager.GetString("MECL840000215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000216 会社交通費停止設定情報の操作権限不正
        /// </summary>
        public static string MECL840000216 {
            get {
                // The text comes only from the resource entry for this key.
                return ResourceManager.GetString("MECL840000216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000217 閲覧執行可能な組織コードに紐づいた会社情報の操作権限不正
        /// </summary>
        public static string MECL840000217 {
            get {
                // MECL840000217 and MECL840000218 are adjacent keys, each read separately.
                return ResourceManager.GetString("MECL840000217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000218 根元組織・取得対象組織に紐づく会社情報の操作権限不正
        /// </summary>
        public static string MECL840000218 {
            get {
                // The message is returned as stored, without composition.
                return ResourceManager.GetString("MECL840000218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000219 会社交通費設定情報の操作権限不正
        /// </summary>
        public static string MECL840000219 {
            get {
                // Key 840000220 is skipped in this run. Nothing depends on the numbering being
                // contiguous.
                return ResourceManager.GetString("MECL840000219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000221 国税庁法人番号-ひらがな住所データの操作権限不正
        /// </summary>
        public static string MECL840000221 {
            get {
                // Only the literal key selects the message. The summary text is not used at
                // runtime.
                return ResourceManager.GetString("MECL840000221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000223 連携設定取得情報の操作権限不正
        /// </summary>
        public static string MECL840000223 {
            get {
                // Key 840000222 is absent between this one and the previous key, which changes
                // nothing for the lookup.
                return ResourceManager.GetString("MECL840000223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000224 利用者-連携設定情報の操作権限不正
        /// </summary>
        public static string MECL840000224 {
            get {
                // The text is fetched fresh each time with the shared culture.
                return ResourceManager.GetString("MECL840000224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000225 ICカード種別情報の操作権限不正
        /// </summary>
        public static string MECL840000225 {
            get {
                // MECL840000225 and MECL840000226 are separate keys with separate entries.
                return ResourceManager.GetString("MECL840000225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000226 ICカード情報の操作権限不正
        /// </summary>
        public static string MECL840000226 {
            get {
                // The returned string is exactly the stored resource text.
                return ResourceManager.GetString("MECL840000226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000227 カード管理情報の操作権限不正
        /// </summary>
        public static string MECL840000227 {
            get {
                // Each getter here is self-contained, with no shared state beyond ResourceManager
                // and resourceCulture.
                return ResourceManager.GetString("MECL840000227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000228 交通系ICカード履歴取得情報の操作権限不正
        /// </summary>
        public static string MECL840000228 {
            get {
                // MECL840000228 and MECL840000229 differ by one digit. Keep them distinct when
                // editing.
                return ResourceManager.GetString("MECL840000228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000229 交通系ICカード履歴情報の操作権限不正
        /// </summary>
        public static string MECL840000229 {
            get {
                // The text is returned for the current culture with no further processing.
                return ResourceManager.GetString("MECL840000229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000230 自動チャージ設定情報の操作権限不正
        /// </summary>
        public static string MECL840000230 {
            get {
                // MECL840000230 and MECL840000231 are separate entries, each with its own getter.
                return ResourceManager.GetString("MECL840000230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000231 自動チャージ請求情報の操作権限不正
        /// </summary>
        public static string MECL840000231 {
            get {
                // The message is read through the same lookup pattern as the rest of the class.
                return ResourceManager.GetString("MECL840000231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000232 バッチ処理連携情報の操作権限不正
        /// </summary>
        public static string MECL840000232 {
            get {
                // Only this literal ties the property to its entry.
                return ResourceManager.GetString("MECL840000232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000233 処理履歴の操作権限不正
        /// </summary>
        public static string MECL840000233 {
            get {
                // The returned string is exactly what the resources hold.
                return ResourceManager.GetString("MECL840000233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000234 サインイン履歴情報の操作権限不正
        /// </summary>
        public static string MECL840000234 {
            get {
                // The lookup is per access and uses the shared resourceCulture.
                return ResourceManager.GetString("MECL840000234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000235 IPアドレス一致済み利用者マスタの操作権限不正
        /// </summary>
        public static string MECL840000235 {
            get {
                // The text is returned as stored. Callers supply any context.
                return ResourceManager.GetString("MECL840000235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000236 自動チャージ予約情報の操作権限不正
        /// </summary>
        public static string MECL840000236 {
            get {
                // This key is independent of MECL840000230, despite the related summary topic.
                return ResourceManager.GetString("MECL840000236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000237 自動運賃計算検索駅情報の操作権限不正
        /// </summary>
        public static string MECL840000237 {
            get {
                // The key literal must match the resource name exactly.
                return ResourceManager.GetString("MECL840000237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000238 駅情報の操作権限不正
        /// </summary>
        public static string MECL840000238 {
            get {
                // Each getter here repeats the same lookup and shares no logic beyond the key and
                // culture.
                return ResourceManager.GetString("MECL840000238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000239 組織単位経自動精算設定情報の操作権限不正
        /// </summary>
        public static string MECL840000239 {
            get {
                // The text is returned unchanged for this key.
                return ResourceManager.GetString("MECL840000239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000240 メール管理情報の操作権限不正
        /// </summary>
        public static string MECL840000240 {
            get {
                // MECL840000240 and MECL840000241 are adjacent separate keys.
                return ResourceManager.GetString("MECL840000240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000241 メール配信設定情報の操作権限不正
        /// </summary>
        public static string MECL840000241 {
            get {
                // The message is fetched fresh on each read.
                return ResourceManager.GetString("MECL840000241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000242 eカード設定情報の操作権限不正
        /// </summary>
        public static string MECL840000242 {
            get {
                // Only this literal selects the entry. The property name is not used at runtime.
                return ResourceManager.GetString("MECL840000242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000243 旅費申請情報の操作権限不正
        /// </summary>
        public static string MECL840000243 {
            get {
                // MECL840000243 and MECL840000244 are separate keys, resolved independently.
                return ResourceManager.GetString("MECL840000243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000244 旅費支給情報の操作権限不正
        /// </summary>
        public static string MECL840000244 {
            get {
                // The returned string is the stored text for the active culture.
                return ResourceManager.GetString("MECL840000244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL840000245 利用者手当情報の操作権限不正
        /// </summary>
        public static string MECL840000245 {
            get {
                // This is the last key of the 840000 run and follows the same lookup pattern.
                return ResourceManager.GetString("MECL840000245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000001 ICOCA定期連携エラー
        /// </summary>
        public static string MECL851000001 {
            get {
                // This key is declared ahead of MECL850000000, which shows that property order
                // does not affect any lookup.
                return ResourceManager.GetString("MECL851000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000000 ログイン失敗回数超過。
        /// </summary>
        public static string MECL850000000 {
            get {
                // The summary cites a code with another prefix, but the lookup uses only this MECL
                // key.
                return ResourceManager.GetString("MECL850000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000002 管理画面ログイン認証エラー。
        /// </summary>
        public static string MECL850000002 {
            get {
                // The keys skip 850000001 here because that number belongs to no property. Nothing
                // depends on the keys being contiguous.
                return ResourceManager.GetString("MECL850000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000003 SAML設定エラー。
        /// </summary>
        public static string MECL850000003 {
            get {
                // The text is returned as stored. Configuration details are not added here.
                return ResourceManager.GetString("MECL850000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000004 企業情報登録チェックでエラー。
        /// </summary>
        public static string MECL850000004 {
            get {
                // MECL850000004 to 850000007 form a consecutive run, each with its own entry.
                return ResourceManager.GetString("MECL850000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000005 部署情報登録チェックでエラー。
        /// </summary>
        public static string MECL850000005 {
            get {
                // The lookup uses the shared resourceCulture, like every other getter.
                return ResourceManager.GetString("MECL850000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000006 利用者情報登録チェックでエラー。
        /// </summary>
        public static string MECL850000006 {
            get {
                // Returned text is unchanged. The caller attaches any row or field detail.
                return ResourceManager.GetString("MECL850000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000007 権限情報登録チェックでエラー。
        /// </summary>
        public static string MECL850000007 {
            get {
                // Each key in this run is independent, and reading one does not load the others.
                return ResourceManager.GetString("MECL850000007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000008 取込結果ファイル取得エラー。
        /// </summary>
        public static string MECL850000008 {
            get {
                // MECL850000008 and MECL850000009 are separate keys with related summaries.
                return ResourceManager.GetString("MECL850000008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]IFEL850000009 取込結果ファイルダウンロードエラー。
        /// </summary>
        public static string MECL850000009 {
            get {
                // The text is fetched fresh on each access.
                return ResourceManager.GetString("MECL850000009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000001 面板ログイン認証エラー。
        /// </summary>
        public static string MECL860000001 {
            get {
                // MECL860000001 to 860000006 are consecutive keys, each with its own getter.
                return ResourceManager.GetString("MECL860000001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000002 ICカードログイン不正エラー。
        /// </summary>
        public static string MECL860000002 {
            get {
                // The literal must match the stored resource name exactly.
                return ResourceManager.GetString("MECL860000002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000003 ICカード未アクティベートエラー。
        /// </summary>
        public static string MECL860000003 {
            get {
                // The text is returned verbatim for the active culture.
                return ResourceManager.GetString("MECL860000003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000004 不正チャージ。
        /// </summary>
        public static string MECL860000004 {
            get {
                // Only this key selects the message. The summary does not take part in the lookup.
                return ResourceManager.GetString("MECL860000004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000005 交通費に未登録の特殊チャージ分類。
        /// </summary>
        public static string MECL860000005 {
            get {
                // The returned string is the stored entry, with no classification value inserted.
                return ResourceManager.GetString("MECL860000005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] IFEL860000006 交通系ICカード処理履歴に記録されていない請求処理。
        /// </summary>
        public static string MECL860000006 {
            get {
                // This key closes the 860000 run and follows the same lookup pattern.
                return ResourceManager.GetString("MECL860000006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 選択外の自動精算設定は申請できません。
        /// </summary>
        public static string MNAVASPE00024 {
            get {
                // This key is declared before MNAVASPE00001, so the MNAVASPE keys are not in
                // numeric order. Nothing relies on declaration order.
                return ResourceManager.GetString("MNAVASPE00024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 請求超過エラー
        /// </summary>
        public static string MNAVASPE00001 {
            get {
                // The lookup is by this exact literal, independent of the other MNAVASPE keys.
                return ResourceManager.GetString("MNAVASPE00001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 残高超過エラー
        /// </summary>
        public static string MNAVASPE00002 {
            get {
                // MNAVASPE00002 and MNAVASPE00003 are separate entries even though their summaries
                // are closely related.
                return ResourceManager.GetString("MNAVASPE00002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 残高不足エラー
        /// </summary>
        public static string MNAVASPE00003 {
            get {
                // The text is returned as stored. No amounts are inserted at this level.
                return ResourceManager.GetString("MNAVASPE00003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 外部連携エラー
        /// </summary>
        public static string MNAVASPE00021 {
            get {
                // The message comes from resources only, and no external call happens in this
                // getter.
                return ResourceManager.GetString("MNAVASPE00021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [バッチ終了コード] チャージ請求処理でエラー発生IDを含む処理履歴データが取得できなかった
        /// </summary>
        public static string MNAIQCIE00001 {
            get {
                // The summary's category label differs from its neighbours', but the getter is
                // identical in form.
                return ResourceManager.GetString("MNAIQCIE00001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 特殊チャージ分類未登録エラー
        /// </summary>
        public static string MNAIQCIE00002 {
            get {
                // MNAIQCIE00002 is a separate key from MNAIQCIE00001, with its own entry.
                return ResourceManager.GetString("MNAIQCIE00002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]処理履歴情報がDBに未登録
        /// </summary>
        public static string MNAKAENE00179 {
            get {
                // MNAKAENE00179 to 00181 are consecutive keys, each read independently.
                return ResourceManager.GetString("MNAKAENE00179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]政府HPデータ更新済み
        /// </summary>
        public static string MNAKAENE00180 {
            get {
                // The text is fetched for the current culture on every access.
                return ResourceManager.GetString("MNAKAENE00180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]政府HPデータ未更新
        /// </summary>
        public static string MNAKAENE00181 {
            get {
                // This key is separate from MNAKAENE00180 despite the related summary.
                return ResourceManager.GetString("MNAKAENE00181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署コードに不正な文字が含まれている
        /// </summary>
        public static string MNAKAENI00033 {
            get {
                // The MNAKAENI keys for department fields are spread across the class but are
                // resolved the same way.
                return ResourceManager.GetString("MNAKAENI00033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署コードがTV_部署.部署コード　最大長を超えている
        /// </summary>
        public static string MNAKAENI00034 {
            get {
                // The message is returned verbatim. No maximum length value is inserted here.
                return ResourceManager.GetString("MNAKAENI00034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署コードは”000”は指定できません
        /// </summary>
        public static string MNAKAENI00046 {
            get {
                // Only the key literal selects this text. The value named in the summary is not
                // checked here.
                return ResourceManager.GetString("MNAKAENI00046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]レベル番号が必要な部署コードにnullが指定されている
        /// </summary>
        public static string MNAKALGE00012 {
            get {
                // The MNAKALGE keys appear in several places in the class, and order has no effect
                // on lookups.
                return ResourceManager.GetString("MNAKALGE00012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]利用者情報に存在しない部署コードを設定
        /// </summary>
        public static string MNAKAENE00063 {
            get {
                // The text is returned as stored for the current culture.
                return ResourceManager.GetString("MNAKAENE00063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報で自分以上の部署コードを設定
        /// </summary>
        public static string MNAKAENE00127 {
            get {
                // This key is distinct from MNAKAENE00128, which has a related summary.
                return ResourceManager.GetString("MNAKAENE00127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の子部署に対して部署コードを変更
        /// </summary>
        public static string MNAKAENE00175 {
            get {
                // The lookup is per access with the shared resourceCulture.
                return ResourceManager.GetString("MNAKAENE00175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署コードのパターンが不正
        /// </summary>
        public static string MNAKALGE00013 {
            get {
                // MNAKALGE00013 is separate from MNAKALGE00012, declared earlier.
                return ResourceManager.GetString("MNAKALGE00013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署のレベル番号が5段階以下でない
        /// </summary>
        public static string MNAKALGE00036 {
            get {
                // The text is returned unchanged. The limit named in the summary is not applied by
                // this getter.
                return ResourceManager.GetString("MNAKALGE00036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]被参照データが存在する部署に対してレベル番号を変更
        /// </summary>
        public static string MNAKALGE00037 {
            get {
                // Each getter is independent, and this one reads only its own key.
                return ResourceManager.GetString("MNAKALGE00037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 組織情報の根元組織を自組織配下以外に変更
        /// </summary>
        public static string MNAVASPE00005 {
            get {
                // This MNAVASPE key is declared apart from the others in its group, which is
                // harmless because each lookup stands alone.
                return ResourceManager.GetString("MNAVASPE00005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]割当済のICカードのカード種別を「交通系ICカード「自社使用」物理」に変更
        /// </summary>
        public static string MNAKAENE00068 {
            get {
                // MNAKAENE00068 and 00069 are separate keys with parallel summaries.
                return ResourceManager.GetString("MNAKAENE00068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]割当済のICカードのカード種別を「交通系ICカード「自社使用」バーチャル」に変更
        /// </summary>
        public static string MNAKAENE00069 {
            get {
                // The text is returned as stored. No card type value is inserted here.
                return ResourceManager.GetString("MNAKAENE00069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]イシュ会社情報登録時に無効な会社を指定
        /// </summary>
        public static string MNAKAENE00138 {
            get {
                // The literal must match the resource name exactly.
                return ResourceManager.GetString("MNAKAENE00138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]利用者情報で存在するカード管理情報を割当
        /// </summary>
        public static string MNAKAENE00049 {
            get {
                // The MNAKAENE keys in this block are not in numeric order, and nothing depends on
                // their order.
                return ResourceManager.GetString("MNAKAENE00049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]利用者情報で連番６以下のICカードを登録
        /// </summary>
        public static string MNAKAENE00051 {
            get {
                // The text is fetched fresh each time with the current culture.
                return ResourceManager.GetString("MNAKAENE00051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]定期券選択区間情報で「1.米子発」以外の定期券コードを設定
        /// </summary>
        public static string MNAKAENE00052 {
            get {
                // The returned string is exactly the stored resource text for this key.
                return ResourceManager.GetString("MNAKAENE00052", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]HIC用ICカードIDが設定されていない
        /// </summary>
        public static string MNAKAENE00064 {
            get {
                // MNAKAENE00064 and 00065 are parallel keys, each resolved separately.
                return ResourceManager.GetString("MNAKAENE00064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]FeriCa用ICカードIDが設定されていない
        /// </summary>
        public static string MNAKAENE00065 {
            get {
                // The literal selects the message, and the summary is not used at runtime.
                return ResourceManager.GetString("MNAKAENE00065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]有効期限が無効な有効期限を指定
        /// </summary>
        public static string MNAKAENE00066 {
            get {
                // The text is returned unchanged. No date value is inserted here.
                return ResourceManager.GetString("MNAKAENE00066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードの使用者が利用者情報に未設定
        /// </summary>
        public static string MNAKAENE00117 {
            get {
                // MNAKAENE00117 to 00120 are consecutive keys, each with its own entry.
                return ResourceManager.GetString("MNAKAENE00117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードの使用者が存在している
        /// </summary>
        public static string MNAKAENE00118 {
            get {
                // The lookup uses the shared resourceCulture like every other getter.
                return ResourceManager.GetString("MNAKAENE00118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードの使用者が利用者情報に設定されていない
        /// </summary>
        public static string MNAKAENE00119 {
            get {
                // This key is distinct from MNAKAENE00117 despite the similar summary.
                return ResourceManager.GetString("MNAKAENE00119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードの使用者が他の利用者の交通費申請情報が閲覧執行不可能
        /// </summary>
        public static string MNAKAENE00120 {
            get {
                // The message is returned verbatim for the active culture.
                return ResourceManager.GetString("MNAKAENE00120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードが他者帰属物理ICカードに対して使用不可能な操作
        /// </summary>
        public static string MNAKAENE00125 {
            get {
                // MNAKAENE00125 and 00126 have identical summaries but are separate keys, and each
                // returns its own stored text.
                return ResourceManager.GetString("MNAKAENE00125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードが他者帰属物理ICカードに対して使用不可能な操作
        /// </summary>
        public static string MNAKAENE00126 {
            get {
                // This key is separate from MNAKAENE00125, so callers choose between them by code.
                return ResourceManager.GetString("MNAKAENE00126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]交通系ICカードを自会社以外に帰属
        /// </summary>
        public static string MNAKAENE00131 {
            get {
                // The text is fetched fresh on each read.
                return ResourceManager.GetString("MNAKAENE00131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]帰属会社が存在しない物理ICカードに交通系ICカードを割当
        /// </summary>
        public static string MNAKAENE00137 {
            get {
                // Only this literal binds the property to its entry.
                return ResourceManager.GetString("MNAKAENE00137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]未割当ICカードを申請ICカードに選択
        /// </summary>
        public static string MNAKAENE00176 {
            get {
                // The returned string is the stored text, unchanged.
                return ResourceManager.GetString("MNAKAENE00176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の部署コードに""が指定されている
        /// </summary>
        public static string MNAKAENI00030 {
            get {
                // MNAKAENI00030 to 00038, with 00033 and 00034 declared earlier, cover department
                // fields, and each key is read on its own.
                return ResourceManager.GetString("MNAKAENI00030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報のレベル番号に""が指定されている
        /// </summary>
        public static string MNAKAENI00031 {
            get {
                // The text is returned as stored for the current culture.
                return ResourceManager.GetString("MNAKAENI00031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の部署名にnullが指定されている
        /// </summary>
        public static string MNAKAENI00032 {
            get {
                // The key literal must match the resource name exactly.
                return ResourceManager.GetString("MNAKAENI00032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報のレベル番号が最大長を超えている
        /// </summary>
        public static string MNAKAENI00035 {
            get {
                // No maximum length is inserted here, and the text is returned as is.
                return ResourceManager.GetString("MNAKAENI00035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の部署名が最大長を超えている
        /// </summary>
        public static string MNAKAENI00036 {
            get {
                // This key is separate from MNAKAENI00035 just above, though their summaries are
                // parallel.
                return ResourceManager.GetString("MNAKAENI00036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の削除フラグに""が指定されている
        /// </summary>
        public static string MNAKAENI00037 {
            get {
                // MNAKAENI00037 and 00038 are separate keys for related field checks.
                return ResourceManager.GetString("MNAKAENI00037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]部署情報の削除フラグに不正な値が指定されている
        /// </summary>
        public static string MNAKAENI00038 {
            get {
                // The lookup is per access and uses the shared resourceCulture.
                return ResourceManager.GetString("MNAKAENI00038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]利用者.所属部署コードは最上位の部署以下で構成されること
        /// </summary>
        public static string MNAKAENE00128 {
            get {
                // MNAKAENE00127, earlier, has a related topic but is a different key.
                return ResourceManager.GetString("MNAKAENE00128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]利用者情報で最下層の部署を設定していない
        /// </summary>
        public static string MNAKAENE00130 {
            get {
                // The text is returned unchanged for this key.
                return ResourceManager.GetString("MNAKAENE00130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]テーブルサイズ制限値が0以下の値
        /// </summary>
        public static string MNAKALGE00029 {
            get {
                // The message is static text, and no limit value is substituted by this getter.
                return ResourceManager.GetString("MNAKALGE00029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]有料道路の定期券を申請
        /// </summary>
        public static string MNAKAENE00062 {
            get {
                // Only this literal selects the message.
                return ResourceManager.GetString("MNAKAENE00062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]URL・ログイン情報が登録されていない
        /// </summary>
        public static string MNAKAENE00047 {
            get {
                // MNAKAENE00047 and 00048 are related by topic but are resolved independently.
                return ResourceManager.GetString("MNAKAENE00047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]企業情報の会社IDにnull が指定されている
        /// </summary>
        public static string MNAKAENI00027 {
            get {
                // MNAKAENI00027 to 00029 are consecutive keys for the same field, each with its
                // own entry.
                return ResourceManager.GetString("MNAKAENI00027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]企業情報の会社IDに&quot;&quot;が指定されている
        /// </summary>
        public static string MNAKAENI00028 {
            get {
                // This key is separate from MNAKAENI00027, and each returns its own stored text.
                return ResourceManager.GetString("MNAKAENI00028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]企業情報の会社IDに最大長を超えた値が指定されている
        /// </summary>
        public static string MNAKAENI00029 {
            get {
                // The text is returned as stored, with no length value inserted.
                return ResourceManager.GetString("MNAKAENI00029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]URLに会社IDに紐づく会社IDが指定されていない
        /// </summary>
        public static string MNAKAENE00048 {
            get {
                // The lookup uses the shared resourceCulture like every other getter.
                return ResourceManager.GetString("MNAKAENE00048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]定期券コード情報に存在しない定期区間情報を設定
        /// </summary>
        public static string MNAKAENE00178 {
            get {
                // This key is declared before MNAKAENE00177, and order has no effect on lookups.
                return ResourceManager.GetString("MNAKAENE00178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード]定期券コード情報で連番６以下の交通費-定期区間情報を登録
        /// </summary>
        public static string MNAKAENE00177 {
            get {
                // The text is fetched fresh on each access.
                return ResourceManager.GetString("MNAKAENE00177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 利用者IDは必須
        /// </summary>
        public static string MNAKHSFW00005 {
            get {
                // MNAKHSFW00005 to 00018 are separate keys, and the gaps in their numbering do not
                // matter.
                return ResourceManager.GetString("MNAKHSFW00005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 必須入力エラー
        /// </summary>
        public static string MNAKHSFW00006 {
            get {
                // The message is returned verbatim. The caller names the missing field if needed.
                return ResourceManager.GetString("MNAKHSFW00006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 経路の形式誤り
        /// </summary>
        public static string MNAKHSFW00011 {
            get {
                // MNAKHSFW00011 to 00013 are adjacent keys, each read independently.
                return ResourceManager.GetString("MNAKHSFW00011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 経路の経由地不足
        /// </summary>
        public static string MNAKHSFW00012 {
            get {
                // The text is returned unchanged for the current culture.
                return ResourceManager.GetString("MNAKHSFW00012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 経路に自駅が含まれない
        /// </summary>
        public static string MNAKHSFW00013 {
            get {
                // Only this literal binds the property to its entry.
                return ResourceManager.GetString("MNAKHSFW00013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 申請日形式誤り
        /// </summary>
        public static string MNAKHSFW00016 {
            get {
                // MNAKHSFW00016 and 00017 are separate keys with related summaries.
                return ResourceManager.GetString("MNAKHSFW00016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 申請日誤り
        /// </summary>
        public static string MNAKHSFW00017 {
            get {
                // The text is fetched on each read with the shared culture.
                return ResourceManager.GetString("MNAKHSFW00017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [業務エラーコード] 金額が上限値オーバー
        /// </summary>
        public static string MNAKHSFW00018 {
            get {
                // No limit value is inserted here, and the text is returned as stored.
                return ResourceManager.GetString("MNAKHSFW00018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00019 交通費権限データなし。
        /// </summary>
        public static string MNAKHSFE00019 {
            get {
                // The summary cites a code with another prefix, but the lookup uses only the
                // MNAKHSFE key. Several keys here share this summary and stay separate entries.
                return ResourceManager.GetString("MNAKHSFE00019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00020 利用者-定期区間情報データなし。
        /// </summary>
        public static string MNAKHSFE00020 {
            get {
                // The text is returned as stored for the active culture.
                return ResourceManager.GetString("MNAKHSFE00020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00031 交通費権限データなし。
        /// </summary>
        public static string MNAKHSFE00031 {
            get {
                // This key shares its summary with MNAKHSFE00019, 00015, 00014 and 00030 but is a
                // distinct entry.
                return ResourceManager.GetString("MNAKHSFE00031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00036 属性不整合エラー（会社違い）。
        /// </summary>
        public static string MNAKHSFE00036 {
            get {
                // The MNAKHSFE keys are declared out of numeric order, which does not affect any
                // lookup.
                return ResourceManager.GetString("MNAKHSFE00036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00040 利用者-定期区間情報削除エラー。
        /// </summary>
        public static string MNAKHSFE00040 {
            get {
                // The message is returned verbatim.
                return ResourceManager.GetString("MNAKHSFE00040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード]TNAKHSFE00041 定期券コード存在チェックエラー。
        /// </summary>
        public static string MNAKHSFE00041 {
            get {
                // Only this literal selects the message.
                return ResourceManager.GetString("MNAKHSFE00041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNACMSBI10004 権限エラー（グループ）。
        /// </summary>
        public static string MNACMSBI10004 {
            get {
                // MNACMSBI10004 and MNACMSBI10001 share a summary but are separate keys.
                return ResourceManager.GetString("MNACMSBI10004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00047 路線図取得エラー。
        /// </summary>
        public static string MNAKHSFE00047 {
            get {
                // The text is fetched fresh each time with the current culture.
                return ResourceManager.GetString("MNAKHSFE00047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00015 交通費権限データなし。
        /// </summary>
        public static string MNAKHSFE00015 {
            get {
                // This key shares its summary with several other MNAKHSFE keys. Callers choose by
                // code.
                return ResourceManager.GetString("MNAKHSFE00015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00035 属性不整合エラー（企業違い）。
        /// </summary>
        public static string MNAKHSFE00035 {
            get {
                // MNAKHSFE00035 and 00036 have parallel summaries and resolve independently.
                return ResourceManager.GetString("MNAKHSFE00035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00037 入力チェックエラー（企業）。
        /// </summary>
        public static string MNAKHSFE00037 {
            get {
                // The text is returned unchanged for this key.
                return ResourceManager.GetString("MNAKHSFE00037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNACMSBI10001 権限エラー（グループ）。
        /// </summary>
        public static string MNACMSBI10001 {
            get {
                // This key is separate from MNACMSBI10004 despite the identical summary.
                return ResourceManager.GetString("MNACMSBI10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00032 属性不整合エラー（企業ID違い）。
        /// </summary>
        public static string MNAKHSFE00032 {
            get {
                // MNAKHSFE00032 to 00034 are consecutive keys, each with its own entry.
                return ResourceManager.GetString("MNAKHSFE00032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00033 属性不整合エラー（親組織最上位違い）。
        /// </summary>
        public static string MNAKHSFE00033 {
            get {
                // The lookup uses the shared resourceCulture.
                return ResourceManager.GetString("MNAKHSFE00033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00034 属性不整合エラー（組織コード最上位桁数違い）。
        /// </summary>
        public static string MNAKHSFE00034 {
            get {
                // The text is returned as stored, with no digit counts inserted.
                return ResourceManager.GetString("MNAKHSFE00034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00038 入力チェックエラー（グループ）。
        /// </summary>
        public static string MNAKHSFE00038 {
            get {
                // This key is separate from MNAKHSFE00037, which has a parallel summary.
                return ResourceManager.GetString("MNAKHSFE00038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00042 存在チェックエラー（グループコード）。
        /// </summary>
        public static string MNAKHSFE00042 {
            get {
                // MNAKHSFE00042 and 00043 are adjacent keys resolved independently.
                return ResourceManager.GetString("MNAKHSFE00042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00043 存在チェックエラー（権限コード）。
        /// </summary>
        public static string MNAKHSFE00043 {
            get {
                // Only this literal binds the property to its entry.
                return ResourceManager.GetString("MNAKHSFE00043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00044 属性整合性エラー（企業ID:利用者グループ情報）。
        /// </summary>
        public static string MNAKHSFE00044 {
            get {
                // MNAKHSFE00044 and 00045 have parallel summaries but are separate entries.
                return ResourceManager.GetString("MNAKHSFE00044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00045 属性整合性エラー（企業ID:権限情報）。
        /// </summary>
        public static string MNAKHSFE00045 {
            get {
                // The text is fetched fresh on each access.
                return ResourceManager.GetString("MNAKHSFE00045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00046 存在チェックエラー（企業ビュー）。
        /// </summary>
        public static string MNAKHSFE00046 {
            get {
                // The message is returned verbatim for the active culture.
                return ResourceManager.GetString("MNAKHSFE00046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNACMSBI10002 権限エラー（企業）。
        /// </summary>
        public static string MNACMSBI10002 {
            get {
                // MNACMSBI10002 and 10003 share a summary but are separate keys with separate
                // stored texts.
                return ResourceManager.GetString("MNACMSBI10002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNACMSBI10003 権限エラー（企業）。
        /// </summary>
        public static string MNACMSBI10003 {
            get {
                // This key is independent of MNACMSBI10002 despite the identical summary.
                return ResourceManager.GetString("MNACMSBI10003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00014 交通費権限データなし。
        /// </summary>
        public static string MNAKHSFE00014 {
            get {
                // This is another key sharing the same summary as several MNAKHSFE entries, and it
                // is looked up only by its own literal.
                return ResourceManager.GetString("MNAKHSFE00014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] TNAKHSFE00030 交通費権限データなし。
        /// </summary>
        public static string MNAKHSFE00030 {
            get {
                // This key is distinct from MNAKHSFE00031, which has the same summary.
                return ResourceManager.GetString("MNAKHSFE00030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00005 他処理実行中
        /// </summary>
        public static string MNAVAMCE00005 {
            get {
                // The MNAVAMCE keys skip numbers such as 00006 and 00009, and nothing depends on
                // them being contiguous.
                return ResourceManager.GetString("MNAVAMCE00005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00007 自動チャージ処理待機終了。
        /// </summary>
        public static string MNAVAMCE00007 {
            get {
                // The text is returned as stored. No wait duration is inserted here.
                return ResourceManager.GetString("MNAVAMCE00007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00008 定期取引情報取得エラー。
        /// </summary>
        public static string MNAVAMCE00008 {
            get {
                // Only this literal selects the message.
                return ResourceManager.GetString("MNAVAMCE00008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00011 カード番号存在エラー
        /// </summary>
        public static string MNAVAMCE00011 {
            get {
                // The text is fetched fresh on each read with the shared culture.
                return ResourceManager.GetString("MNAVAMCE00011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00016 本人認証エラー
        /// </summary>
        public static string MNAVAMCE00016 {
            get {
                // MNAVAMCE00016 to 00023 are consecutive keys, each read independently.
                return ResourceManager.GetString("MNAVAMCE00016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00017 閉塞カード
        /// </summary>
        public static string MNAVAMCE00017 {
            get {
                // The message is returned verbatim.
                return ResourceManager.GetString("MNAVAMCE00017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00018 取引不正
        /// </summary>
        public static string MNAVAMCE00018 {
            get {
                // The literal must match the resource name exactly.
                return ResourceManager.GetString("MNAVAMCE00018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00019 ポイント利用エラー
        /// </summary>
        public static string MNAVAMCE00019 {
            get {
                // The text is returned unchanged for this key.
                return ResourceManager.GetString("MNAVAMCE00019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00020 有効期限切れ
        /// </summary>
        public static string MNAVAMCE00020 {
            get {
                // No date is inserted into the message at this level.
                return ResourceManager.GetString("MNAVAMCE00020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00021 未請求データ入力エラー
        /// </summary>
        public static string MNAVAMCE00021 {
            get {
                // The lookup uses the shared resourceCulture like every other getter.
                return ResourceManager.GetString("MNAVAMCE00021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00022 残高不足エラー
        /// </summary>
        public static string MNAVAMCE00022 {
            get {
                // This key is separate from MNAVASPE00003, which has a similar summary, and the
                // two are resolved independently.
                return ResourceManager.GetString("MNAVAMCE00022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [エラーコード] MNAVAMCE00023 アプリケーション領域エラー
        /// </summary>
        public static string MNAVAMCE00023 {
            get {
                // This is the last getter in the class and follows the same pattern: the exact key
                // plus resourceCulture, returned unchanged.
                return ResourceManager.GetString("MNAVAMCE00023", resourceCulture);
            }
        }
    }
}
