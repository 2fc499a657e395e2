using System.ComponentModel;

namespace LANDENIA.Common.Session
{
	/// <summary>
	/// セッション管理クラスインターフェースクラス
	/// </summary>
	public interface ISessionManager : ISingletonService
	{
		/// <summary>
		/// キーを指定して値を取得する
		/// </summary>
		/// <typeparam name="TSessionStore">セッションストアの型</typeparam>
		/// <typeparam name="TValue">取得したい値の型</typeparam>
		/// <param name="key">キー</param>
		/// <returns>値</returns>
		TValue Get<TSessionStore, TValue>(string key) where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションキーありクエリ
		/// </summary>
		/// <typeparam name="TSessionStore">セッションストアの型</typeparam>
		/// <typeparam name="TValue">取得したい値の型</typeparam>
		/// <returns></returns>
		TValue Get<TSessionStore, TValue>() where TSessionStore : ISessionStore where TValue : class;

		/// <summary>
		/// セッションキーありクエリ
		/// </summary>
		/// <typeparam name="TSessionStore">セッションストアの型</typeparam>
		/// <typeparam name="TValue">取得したい値の型</typeparam>
		/// <param name="defaultValue">初期値</param>
		/// <returns></returns>
		TValue Get<TSessionStore, TValue>(TValue defaultValue) where TSessionStore : ISessionStore where TValue : class;

		/// <summary>
		/// セッションキー指定クエリ
		/// </summary>
		/// <typeparam name="TSessionStore">セッションストアの型</typeparam>
		/// <typeparam name="TValue">取得したい値の型</typeparam>
		/// <param name="key">セッションキー</param>
		/// <param name="defaultValue">初期値</param>
		/// <returns></returns>
		TValue Get<TSessionStore, TValue>(string key, TValue defaultValue) where TSessionStore : ISessionStore;

		/// <summary>
		/// 値を保存する
		/// </summary>
		/// <typeparam name="TSessionStore">保存先のセッションストアを指定する</typeparam>
		/// <param name="key">値を保存するキー</param>
		/// <param name="value">保存する値</param>
		/// <param name="ignoreLogging">処理概要レベルでのログ出力無視フラグ</param>
		void Put<TSessionStore>(string key, object value, bool ignoreLogging = false) where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションキー存在前提クエリ
		/// </summary>
		/// <typeparam name="TSessionStore">格納先のセッションストアを指定する</typeparam>
		/// <param name="value">起動時に格納されるvalue</param>
		/// <param name="ignoreLogging">処理概要レベルでのログ出力無視フラグ</param>
		public void Put<TSessionStore>(object value, bool ignoreLogging = false) where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションキー存在前提クエリ
		/// </summary>
		/// <typeparam name="TSessionStore">格納先のセッションストアを指定する</typeparam>
		/// <typeparam name="TValue">格納するvalueの型</typeparam>
		/// <param name="value">起動時に格納されるvalue</param>
		/// <param name="ignoreLogging">処理概要レベルでのログ出力無視フラグ</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		void Put<TSessionStore, TValue>(TValue value, bool ignoreLogging = false) where TSessionStore : ISessionStore where TValue : class;

		/// <summary>
		/// キーを指定して値を削除する
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		/// <param name="key">キー</param>
		void Remove<TSessionStore>(string key) where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションキー存在前提クエリ
		/// </summary>
		/// <typeparam name="TSessionStore">格納先のセッションストアを指定する</typeparam>
		/// <typeparam name="TValue">削除するバリューの型</typeparam>
		void Remove<TSessionStore, TValue>() where TSessionStore : ISessionStore where TValue : class;
		/// <summary>
		/// セッション情報参照対象のセッションストア初期化
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		void InitializeSession<TSessionStore>() where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションストアで現在セッションに保存されているキー値を羅列して文字列を返すメソッド
		/// </summary>
		/// <returns></returns>
		public string GetCurrentSessionsState();

		/// <summary>
		/// セッションに保存値が存在するか判定
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		/// <param name="key"></param>
		/// <returns>
		/// true :保存値が存在する
		/// false:保存値が存在しない
		/// </returns>
		public bool ContainsKey<TSessionStore>(string key) where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションバックアップ
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		public void Backup<TSessionStore>() where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションバックアップ削除
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		public void DeleteBackup<TSessionStore>() where TSessionStore : ISessionStore;

		/// <summary>
		/// セッションバックアップからセッションストア初期化
		/// </summary>
		/// <typeparam name="TSessionStore"></typeparam>
		public void RestoreFromBackup<TSessionStore>() where TSessionStore : ISessionStore;
	}
}
