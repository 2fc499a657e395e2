using LANDENIA.Common.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace LANDENIA.Common.Session
{
	/// <summary>
	/// ISessionStoreの汎用クラス。
	/// </summary>
	internal abstract class BaseSessionStore : ISessionStore {
		/// <summary>
		/// セッション情報のログ出力可能性
		/// 無効にする場合はオーバーライドしてfalseを返してください。
		/// </summary>
		public virtual bool IsEnabledLogging => true;

		/// <summary>
		/// セッション情報
		/// </summary>
		protected Dictionary<string, object> Store;

		/// <summary>
		/// セッション情報バックアップ
		/// </summary>
		protected Dictionary<string, object> BackupStore;
		/// <summary>
		/// ログ出力無効対象キーリスト
		/// </summary>
		protected List<string> IgnoreLoggingKeys;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BaseSessionStore() {
			Store = new Dictionary<string, object>();
			IgnoreLoggingKeys = new List<string>();
		}

		/// <summary>
		/// 指定されたキーが存在するかを返します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <returns>成功した場合はtrueを返します。</returns>
		public bool ContainsKey(string key) {
			return Store.ContainsKey(key);
		}

		/// <summary>
		/// 指定されたキーに値を保存します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="value">値</param>
		/// <param name="ignoreLogging">ログ出力の無効可性</param>
		public void Put(string key, object value, bool ignoreLogging = false)
		{
			if (ignoreLogging)
			{
				if (!IgnoreLoggingKeys.Contains(key))
				{
					IgnoreLoggingKeys.Add(key);
				}
			}

			Store[key] = value;
		}

		/// <summary>
		/// 指定されたキーの値を返します。
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public T Get<T>(string key) {
			TryGet(key, out T result);
			return result;
		}

		/// <summary>
		/// 指定されたキーの値を返します。
		/// ただし、Sessionにキーが存在しない場合は、キーに対してdefaultValueをSessionに登録し、defaultValueを返します。
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key"></param>
		/// <param name="defaultValue"></param>
		/// <returns></returns>
		public T Get<T>(string key, T defaultValue) {
			if (TryGet(key, out T result))
				return result;
			Put(key, defaultValue);
			return defaultValue;
		}

		/// <summary>
		/// 指定されたキーの値を削除を行います。
		/// </summary>
		/// <param name="key"></param>
		public void Remove(string key) {
			Store.Remove(key);
			IgnoreLoggingKeys.Remove(key);
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public virtual void Initialize() {
			Store = new Dictionary<string, object>();
			IgnoreLoggingKeys = new List<string>();
		}

		/// <summary>
		/// StoreをString変換した結果を返します。
		/// </summary>
		/// <returns>キーと値の文字列</returns>
		public override string ToString()
		{
			var storeTexts = Store.Where(kv => !IgnoreLoggingKeys.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => kv.Value);
			return JsonConvert.SerializeObject(storeTexts, Formatting.Indented);
		}

		/// <summary>
		/// セッション退避
		/// </summary>
		public void Backup() {
			BackupStore = Store.ToDictionary(kv => kv.Key, kv => kv.Value == null ? null : (object)JToken.FromObject(kv.Value));
		}

		/// <summary>
		/// セッション削除
		/// </summary>
		public void DeleteBackup() {
			if (BackupStore != null && !ReferenceEquals(BackupStore, Store))
				BackupStore.Clear();
			BackupStore = null;
		}

		/// <summary>
		/// バックアップからの復元
		/// </summary>
		public void RestoreFromBackup() {
			Store = BackupStore ?? Store;
		}

		private bool TryGet<T>(string key, out T result) {
			if (Store?.ContainsKey(key) == true) {
				var value = Store[key] as JToken;
				if (value != null) {
					result = value.ToObject<T>();
					Store[key] = result;
				} else {
					result = (T)Store[key];
				}
				return true;
			}
			result = default;
			return false;
		}
	}
}
