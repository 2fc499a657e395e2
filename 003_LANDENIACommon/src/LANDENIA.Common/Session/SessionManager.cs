/*
 * Routes session reads and writes to one of three stores (app, user and business), chosen by the
 * TSessionStore type argument, and serializes them behind one shared lock. Typed overloads with no
 * key use the value type's full name as the key, so a value put with one of them is read back by
 * naming the same type. Backup, DeleteBackup and RestoreFromBackup forward to the chosen store,
 * and GetCurrentSessionsState joins the text of every store that allows logging.
 */
using LANDENIA.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LANDENIA.Common.Session
{
	/// <summary>
	/// セッション管理クラス
	/// </summary>
	internal class SessionManager : ISessionManager {

		/// <summary>
		/// <ISessionStoreレイヤ/インスタンス>の辞書
		/// </summary>
		private readonly Dictionary<Type, ISessionStore> _sessionDic = new Dictionary<Type, ISessionStore>();

		/// <summary>
		/// 排他制御用のロックオブジェクト
		/// </summary>
		private readonly object _lockObj;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="appSession">アプリSS管理</param>
		/// <param name="userSession">ユーザーSS管理</param>
		/// <param name="businessSession">業務SS管理</param>
		public SessionManager(IAppSessionStore appSession, IUserSessionStore userSession, IBusinessSessionStore businessSession) {
			_lockObj = new object();
			// Stores are registered under these interface types, so TSessionStore must be exactly
			// IAppSessionStore, IUserSessionStore or IBusinessSessionStore; any other type, even a
			// concrete store class, yields null from GetSessionStore and the forwarded call fails
			// with NullReferenceException.
			_sessionDic[typeof(IAppSessionStore)] = appSession;
			_sessionDic[typeof(IUserSessionStore)] = userSession;
			_sessionDic[typeof(IBusinessSessionStore)] = businessSession;
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を取得します。
		/// </summary>
		/// <param name="key">キー</param>
		/// <returns>取得した値</returns>
		public TValue Get<TSessionStore, TValue>(string key) where TSessionStore : ISessionStore {
			lock (_lockObj) {
				// One lock covers all three stores, so even calls on different stores wait for
				// each other.
				return GetSessionStore<TSessionStore>().Get<TValue>(key);
			}
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を取得します。
		/// </summary>
		/// <returns>取得した値</returns>
		public TValue Get<TSessionStore, TValue>() where TSessionStore : ISessionStore where TValue : class {
			// The key is the type's full name, e.g. TValue MyApp.Models.Order gives the key
			// "MyApp.Models.Order", matching Put<TSessionStore, TValue>.
			return Get<TSessionStore, TValue>(typeof(TValue).FullName);
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を取得します。
		/// 引数の値がNullだった場合はデフォルト値を返却します。
		/// </summary>
		/// <typeparam name="TSessionStore">ISessionStore</typeparam>
		/// <typeparam name="TValue">値の型(クラス)</typeparam>
		/// <param name="defaultValue">デフォルト値</param>
		/// <returns>取得した値 or (デフォルト値)</returns>
		public TValue Get<TSessionStore, TValue>(TValue defaultValue) where TSessionStore : ISessionStore where TValue : class {
			return Get<TSessionStore, TValue>(typeof(TValue).FullName, defaultValue);
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を取得します。
		/// 引数の値がNullだった場合はデフォルト値を返却します。
		/// </summary>
		/// <typeparam name="TSessionStore">ISessionStore</typeparam>
		/// <typeparam name="TValue">値の型</typeparam>
		/// <param name="key">キー</param>
		/// <param name="defaultValue">デフォルト値</param>
		/// <returns>取得した値 or (デフォルト値)</returns>
		public TValue Get<TSessionStore, TValue>(string key, TValue defaultValue) where TSessionStore : ISessionStore {
			lock (_lockObj) {
				// With the BaseSessionStore implementations, a missing key is stored with
				// defaultValue before it is returned.
				return GetSessionStore<TSessionStore>().Get(key, defaultValue);
			}
		}

		/// <summary>
		/// 指定した型のストア内のキーに値を保存します。
		/// </summary>
		/// <typeparam name="TSessionStore">ISessionStore</typeparam>
		/// <param name="key">キー</param>
		/// <param name="value">値</param>
		/// <param name="ignoreLogging">ログ出力無効かどうか</param>
		public void Put<TSessionStore>(string key, object value, bool ignoreLogging = false) where TSessionStore : ISessionStore {
			lock (_lockObj) {
				GetSessionStore<TSessionStore>().Put(key, value, ignoreLogging);
			}
		}

		/// <summary>
		/// 指定した型のストア内のキーに値を保存します。
		/// </summary>
		/// <typeparam name="TSessionStore">ISessionStore</typeparam>
		/// <typeparam name="TValue">値の型</typeparam>
		/// <param name="value">値</param>
		/// <param name="ignoreLogging">ログ出力無効かどうか</param>
		public void Put<TSessionStore, TValue>(TValue value, bool ignoreLogging = false) where TSessionStore : ISessionStore where TValue : class {
			// Keys by the declared type TValue, while the overload below keys by the runtime type;
			// putting a derived object as its base type and reading it as the derived type
			// therefore misses.
			Put<TSessionStore>(typeof(TValue).FullName, value, ignoreLogging);
		}

		/// <inheritdoc />
		public void Put<TSessionStore>(object value, bool ignoreLogging = false) where TSessionStore : ISessionStore {
			// value must not be null, since its runtime type supplies the key.
			Put<TSessionStore>(value.GetType().FullName, value, ignoreLogging);
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を削除します。
		/// </summary>
		/// <param name="key">キー</param>
		public void Remove<TSessionStore>(string key) where TSessionStore : ISessionStore {
			lock (_lockObj) {
				GetSessionStore<TSessionStore>().Remove(key);
			}
		}

		/// <summary>
		/// 指定した型のストア内のキーから値を削除します。
		/// </summary>
		/// <typeparam name="TSessionStore">ISessionStore</typeparam>
		/// <typeparam name="TValue">値の型</typeparam>
		public void Remove<TSessionStore, TValue>() where TSessionStore : ISessionStore where TValue : class {
			Remove<TSessionStore>(typeof(TValue).FullName);
		}

		/// <summary>
		/// 指定した型のストア内の値を初期化します。
		/// </summary>
		public void InitializeSession<TSessionStore>() where TSessionStore : ISessionStore {
			lock (_lockObj) {
				GetSessionStore<TSessionStore>().Initialize();
			}
		}

		/// <summary>
		/// <para>全ストアの内容(文字列形式)を取得します。</para>
		/// <para>各ストアの名称に値の文字列が表示されます、</para>
		/// </summary>
		/// <returns>全ストアの内容(文字列形式)</returns>
		public string GetCurrentSessionsState() {
			var message = "";

			foreach (var session in _sessionDic.Where(session => session.Value.IsEnabledLogging)) {
				// A line break goes only between entries; if no store allows logging, the result
				// is an empty string.
				message += message.Length == 0 ? "" : "\r\n";
				// Each entry is the store's class name followed by its ToString text, which for
				// BaseSessionStore is indented JSON without ignored keys.
				message += $"{session.Value.GetType().Name} : \r\n{session.Value.ToString()}";
			}
			return message;
		}

		/// <inheritdoc />
		public bool ContainsKey<TSessionStore>(string key) where TSessionStore : ISessionStore {
			lock (_lockObj) {
				return GetSessionStore<TSessionStore>().ContainsKey(key);
			}
		}

		/// <inheritdoc />
		public void Backup<TSessionStore>() where TSessionStore : ISessionStore {
			lock (_lockObj) {
				// Backup, delete and restore act only on the chosen store; with BaseSessionStore,
				// restoring without a prior backup leaves the store as it is.
				GetSessionStore<TSessionStore>().Backup();
			}
		}

		/// <inheritdoc />
		public void DeleteBackup<TSessionStore>() where TSessionStore : ISessionStore {
			lock (_lockObj) {
				GetSessionStore<TSessionStore>().DeleteBackup();
			}
		}

		/// <inheritdoc />
		public void RestoreFromBackup<TSessionStore>() where TSessionStore : ISessionStore {
			lock (_lockObj) {
				GetSessionStore<TSessionStore>().RestoreFromBackup();
			}
		}

		/// <summary>
		/// 指定された型のストア取得
		/// </summary>
		/// <typeparam name="TSessionStore">セッション種別</typeparam>
		/// <returns>セッションストア</returns>
		private ISessionStore GetSessionStore<TSessionStore>() where TSessionStore : ISessionStore {
			// Returns null for an unregistered type instead of throwing.
			return _sessionDic.TryGetValue(typeof(TSessionStore), out var store) ? store : null;
		}
	}
}
