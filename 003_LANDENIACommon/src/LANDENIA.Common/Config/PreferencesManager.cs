/*
 * Keeps app settings in the platform Preferences store under the shared name FwPreferences. The
 * constructor runs Initialize to completion. Initialize reads Preference.json, flattens it with
 * JsonCollectProperty into path keys such as "Server.Timeout", and writes each value only where
 * that key is not yet stored, so the JSON acts as defaults. After that, ContainsKey, Get, SetValue
 * and RemoveKey work on the same store under one lock, and each rejects a null key with
 * FwException. Get and SetValue handle only bool, string, int, double, float, long and DateTime
 * values.
 */
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LANDENIA.Common.Config
{
	/// <summary>
	/// プリファレンス管理クラス(シングルトン)
	/// </summary>
	internal class PreferencesManager : IPreferencesManager {
		/// <summary>
		/// FwPreferences共有名
		/// </summary>
		private const string FwPreferencesSharedName = @"FwPreferences";
		/// <summary>
		/// プリファレンスファイル名(Resourcesフォルダ直下)
		/// </summary>
		private const string PreferencesFileName = @"Preference.json";

		/// <summary>
		/// 排他制御用のロックオブジェクト
		/// </summary>
		private readonly object _lockObj;
		/// <summary>
		/// ログ出力処理
		/// </summary>
		private readonly ILogger _logger;

		/// <summary>
		/// デバッグログ用キーリスト
		/// </summary>
		private readonly List<string> _debuglst = new List<string>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="logger">ログ出力処理</param>
		public PreferencesManager(ILogger logger) {
			_logger = logger;
			_lockObj = new object();
			// Blocks until the JSON defaults are written, so every later call sees them; an
			// exception from Initialize reaches the caller wrapped in an AggregateException by
			// Wait.
			Task.Run(() => Initialize()).Wait();
		}

		/// <summary>
		/// プリファレンスに指定したキーが存在するかを返します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <returns>プリファレンスが存在しているかを返却</returns>
		public bool ContainsKey(string key) {
			if (key == null) {
				throw new FwException($@"引数のKeyがNullです。");
			}
			lock (_lockObj) {
				return Preferences.ContainsKey(key, FwPreferencesSharedName);
			}
		}

		/// <summary>
		/// プリファレンスから指定したキーを使用して取得を行います。
		/// </summary>
		/// <typeparam name="T">型</typeparam>
		/// <param name="key">キー</param>
		/// <exception cref="FwException">key引数がnull</exception>
		/// <returns>指定のKey値から取得した値</returns>
		public T Get<T>(string key) {
			if (key == null) {
				throw new FwException($@"引数のKeyがNullです。");
			}
			lock (_lockObj) {
				// TryGet throws FwException itself when the key is absent or T is not one of the
				// seven supported types.
				if (TryGet(key, out T val))
					return val;
				throw new FwException($@"指定したKeyの値が存在しません。{key}");
			}
		}



		/// <summary>
		/// プリファレンスに値を保存します。
		/// </summary>
		/// <typeparam name="T">型</typeparam>
		/// <param name="key">キー</param>
		/// <param name="val">値</param>
		public void SetValue<T>(string key, T val)
		{
			if (key == null)
			{
				throw new FwException($@"引数のKeyがNullです。");
			}
			lock (_lockObj)
			{
				// With T unconstrained this binds to the object overload, never the JValue one, so
				// a value of any other type throws FwException before the debug log.
				SetSharedPreferences(key, val);
				_logger.Debug(GetType().FullName, $"★Preferences変更 Key:{key} Val:{val}");
			}
		}

		/// <summary>
		/// キー値削除
		/// </summary>
		/// <param name="key">キー値</param>
		public void RemoveKey(string key)
		{
			if (key == null)
			{
				throw new FwException($@"引数のKeyがNullです。");
			}
			lock (_lockObj)
			{
				// Checked first so removing an absent key is silent and logs nothing.
				if (Preferences.ContainsKey(key, FwPreferencesSharedName))
				{
					Preferences.Remove(key, FwPreferencesSharedName);
					_logger.Debug(GetType().FullName, $"★Preferences削除 Key:{key}");
				}
			}
		}

		/// <summary>
		/// プリファレンス情報の外だし情報を取得し、保存します。
		/// </summary>
		/// <returns>プリファレンス情報の外だし情報</returns>
		public async Task<bool> Initialize() {
			//アプリケーション独自の定義情報からKey:Value を作成
			var buf = "";

			buf = await Utility.FileManager.GetAssetsFileString(PreferencesFileName);

			//Keyの重複チェック
			if (!SetConfigData(buf))
			{
				return false;
			}
			return true;
		}

		//個々の情報ファイルの中身からSetConfigDataに登録
		private bool SetConfigData(string buf, bool debugflg = false) {
			// With debugflg true every key is rewritten from the JSON and recorded in _debuglst,
			// instead of only missing keys being seeded.
			if (debugflg) {
				_debuglst.Clear();
			}
			if (string.IsNullOrEmpty(buf)) {
				//★AssetsPrivateのPreference.jsonファイルの中身なし(DEBUG=debudflg）
				_logger.Debug(GetType().FullName, $"★Preference.jsonファイルの中身なし(DEBUG={debugflg})");
				// Empty text counts as success only in debug mode.
				return debugflg;
			}

			//Jsonファイル（リソース）に指定されたアプリ独自の定義情報を先行し、Key:ValueをDictionaryに格納する。
			var collect = new JsonCollectProperty();
			//Jsonファイル外だし情報比較用データの作成
			collect.Execute(buf);

			//Jsonファイルのキーをもとに、共有プリファレンスファイルのデータが存在しなかったら、データをセットする。
			foreach (var data in new Dictionary<string, JValue>(collect.JsonDic)) {
				if (debugflg)
				{
					//デバッグ用
					SetSharedPreferences(data.Key, data.Value);
					_debuglst.Add(data.Key);
				}
				else if (!Preferences.ContainsKey(data.Key, FwPreferencesSharedName))
				{
					SetSharedPreferences(data.Key, data.Value);
				}
			}
			return true;
		}
		/// <summary>
		/// プリファレンスから指定したキーを使用して取得を行います。
		/// </summary>
		/// <typeparam name="T">型</typeparam>
		/// <param name="key">キー</param>
		/// <param name="result">(out)プリファレンスの値</param>
		/// <returns>プリファレンスからキーを使用して値を取得出来た場合はtrueを返します。</returns>
		private static bool TryGet<T>(string key, out T result) {
			//値が存在しない場合は、例外
			if (!Preferences.ContainsKey(key, FwPreferencesSharedName)) {
				// A missing key fails here, before any typed read.
				throw new FwException(@"Preferencesに指定したKeyが存在していません。(Key=" + key + ")");
			}

			object val;
			var objType = typeof(T);
			//指定された型の値を返す。
			//※当該共有プリファレンスから定義済みの型にキャストできない場合は、InvalidCastExceptionが発生する。
			if (typeof(bool).Equals(objType)) {
				// Each branch reads with a default of the requested type; Preferences returns that
				// default only when no value exists, which the check above rules out.
				val = Preferences.Get(key, false, FwPreferencesSharedName);
			} else if (typeof(string).Equals(objType)) {
				val = Preferences.Get(key, null, FwPreferencesSharedName);
			} else if (typeof(int).Equals(objType)) {
				val = Preferences.Get(key, 0, FwPreferencesSharedName);
			} else if (typeof(double).Equals(objType)) {
				val = Preferences.Get(key, 0.0, FwPreferencesSharedName);
			} else if (typeof(float).Equals(objType)) {
				val = Preferences.Get(key, 0f, FwPreferencesSharedName);
			} else if (typeof(long).Equals(objType)) {
				val = Preferences.Get(key, 0L, FwPreferencesSharedName);
			} else if (typeof(System.DateTime).Equals(objType)) {
				val = Preferences.Get(key, new System.DateTime(), FwPreferencesSharedName);
			} else {
				throw new FwException($"指定したValue値の型が無効です。(Key:{key} Value:{objType})");
			}

			// val holds a boxed value of exactly type T, so this cast matches.
			result = (T)val;
			return true;
		}

		/// <summary>
		/// プリファレンスに値を保存します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <param name="val">値</param>
		/// <exception cref="FwException">当該共有プリファレンスに定義済みの型以外を保存しようとすると、保存失敗にて、FwExceptionが発生する。</exception>
		private static void SetSharedPreferences(string key, object val) {
			// Pattern matching on the runtime type selects the typed Preferences.Set overload; a
			// null val matches no branch.
			if (val is bool bVal) {
				Preferences.Set(key, bVal, FwPreferencesSharedName);
			} else if (val is string sVal) {
				Preferences.Set(key, sVal, FwPreferencesSharedName);
			} else if (val is int iVal) {
				Preferences.Set(key, iVal, FwPreferencesSharedName);
			} else if (val is double dVal) {
				Preferences.Set(key, dVal, FwPreferencesSharedName);
			} else if (val is float fVal) {
				Preferences.Set(key, fVal, FwPreferencesSharedName);
			} else if (val is long lVal) {
				Preferences.Set(key, lVal, FwPreferencesSharedName);
			} else if (val is System.DateTime dtVal) {
				Preferences.Set(key, dtVal, FwPreferencesSharedName);
			} else {
				throw new FwException($"Value値の型が無効です。({val.GetType()})");
			}
		}

		/// <summary>
		/// プリファレンスに値を保存
		/// </summary>
		/// <param name="key"></param>
		/// <param name="val"></param>
		private void SetSharedPreferences(string key, JValue val) {
			//型ごとに保存を行う
			if (val.Type == JTokenType.Boolean) {
				Preferences.Set(key, val.ToObject<bool>(), FwPreferencesSharedName);
			} else if (val.Type == JTokenType.String) {
				Preferences.Set(key, val.ToObject<string>(), FwPreferencesSharedName);
			} else if (val.Type == JTokenType.Integer) {
				// JSON integers are stored as int and JSON floats as float, so a value seeded from
				// the JSON should be read back with Get<int> or Get<float> to match the stored
				// type, not long or double.
				Preferences.Set(key, val.ToObject<int>(), FwPreferencesSharedName);
			} else if (val.Type == JTokenType.Float) {
				Preferences.Set(key, val.ToObject<float>(), FwPreferencesSharedName);
			} else if (val.Type == JTokenType.Date) {
				Preferences.Set(key, val.ToObject<System.DateTime>(), FwPreferencesSharedName);
			} else {
				// Other token types, such as a JSON null, are logged and left unstored instead of
				// thrown.
				_logger.Debug(GetType().FullName, $"★Value値の型が無効です。(Key:{key})");
			}
		}
	}
}
