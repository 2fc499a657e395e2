using LANDENIA.Common.Logging;
using Newtonsoft.Json;

namespace LANDENIA.Common.Session
{
	/// <summary>
	/// セッションストアIF
	/// </summary>
	public interface ISessionStore
	{
		/// <summary>
		/// セッションの操作時にログを有効にするか ON/OFF
		/// </summary>
		bool IsEnabledLogging { get; }

		/// <summary>
		/// キーを指定して値を取得する
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key">キー</param>
		/// <returns>値</returns>
		T Get<T>(string key);

		/// <summary>
		/// キーを指定して値を取得する
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key"></param>
		/// <param name="defaultValue"></param>
		/// <returns></returns>
		T Get<T>(string key, T defaultValue);

		/// <summary>
		/// 値を保存する
		/// </summary>
		/// <param name="key">値を保存するキー</param>
		/// <param name="value">保存する値</param>
		/// <param name="ignoreLogging">処理概要レベルでのログ出力無視フラグ</param>
		void Put(string key, object value, bool ignoreLogging = false);

		/// <summary>
		/// キーを指定して値を削除する
		/// </summary>
		/// <param name="key">キー</param>
		void Remove(string key);

		/// <summary>
		/// 初期化する
		/// </summary>
		void Initialize();
		/// <summary>
		/// セッションの現在値にキーが登録されているか判定
		/// </summary>
		/// <param name="key"></param>
		/// <returns>
		/// true :キーが存在する
		/// false:キーが存在しない
		/// </returns>
		public bool ContainsKey(string key);

		/// <summary>
		/// セッション情報参照前にバックアップを取得する
		/// </summary>
		public void Backup();

		/// <summary>
		/// セッション情報から参照していたバックアップを削除する
		/// </summary>
		public void DeleteBackup();

		/// <summary>
		/// 遷移元セッション情報参照 + 自セッションを初期化する
		/// </summary>
		public void RestoreFromBackup();
	}
}
