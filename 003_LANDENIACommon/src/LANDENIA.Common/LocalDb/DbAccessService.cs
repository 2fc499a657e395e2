/*
 * Runs local Realm database work on thread-pool threads. Each call opens its own Realm instance,
 * gets an IDbCrudProvider from ServiceContainer, binds it with SetRealm, and disposes the instance
 * when the work ends. ExecDbTransaction wraps the caller's action in one write transaction,
 * committing when the action returns true and rolling back when it returns false.
 */
using LANDENIA.Common.Logging;
using Realms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LANDENIA.Common.LocalDb
{
	/// <summary>
	/// ローカルDBアクセスサービスクラス
	/// </summary>
	public class DbAccessService : IDbAccessService {
		private readonly ILogger _logger;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="logger">ログ出力処理</param>
		public DbAccessService(ILogger logger)
		{
			_logger = logger;
		}
		/// <summary>
		/// DB処理トランザクション実行
		/// </summary>
		/// <param name="transactionAction">DB処理</param>
		/// <returns>成功時true</returns>
		public Task<bool> ExecDbTransaction(Func<IDbCrudProvider, bool> transactionAction) {
			return Task.Run(() =>
			{
				// Opened inside the task because a Realm instance is tied to the thread that opens
				// it.
				using var realm = Realm.GetInstance();
				_logger.Debug(GetType().FullName, $"DBPath:{realm.Config.DatabasePath}");
				var crud = ServiceContainer.GetInstance<IDbCrudProvider>();
				_logger.Debug(GetType().FullName, "Request Begin Transaction");
				// If the action throws, the transaction is disposed uncommitted, which discards
				// its writes, and the exception surfaces through the returned task.
				using var dbTransaction = realm.BeginWrite();
				_logger.Debug(GetType().FullName, "Start Transaction");

				// Binding comes after the write transaction starts and before the action runs, so
				// the action's CRUD calls land in this transaction.
				crud.SetRealm(realm);
				if (!transactionAction(crud))
				{
					_logger.Debug(GetType().FullName, "Rollback Transaction");
					dbTransaction.Rollback();
					_logger.Debug(GetType().FullName, "End Transaction");
					return false;
				}
				_logger.Debug(GetType().FullName, "Commit Transaction");
				dbTransaction.Commit();
				_logger.Debug(GetType().FullName, "End Transaction");
				return true;
			});
		}
		/// <summary>
		/// 指定のエンティティの全てのデータを抽出する
		/// </summary>
		/// <typeparam name="T">エンティティのクラス名</typeparam>
		/// <returns>エンティティリスト</returns>
		public Task<List<T>> FindAll<T>() where T : RealmObject, IRealmEntity<T>
		{
			return Task.Run(() =>
			{
				using var realm = Realm.GetInstance();
				var crud = ServiceContainer.GetInstance<IDbCrudProvider>();
				crud.SetRealm(realm);
				return crud.FindAll<T>();
				}
			);

		}

		/// <summary>
		/// 指定のエンティティのキー項目に一致するデータを1件抽出する
		/// </summary>
		/// <typeparam name="T">エンティティのクラス名</typeparam>
		/// <param name="id">キー項目</param>
		/// <returns>エンティティ</returns>
		public Task<T> FindById<T>(string id) where T : RealmObject, IRealmEntity<T> {
			return Task.Run(() =>
			{
				using var realm = Realm.GetInstance();
				var crud = ServiceContainer.GetInstance<IDbCrudProvider>();
				crud.SetRealm(realm);
				return crud.FindById<T>(id);
			});
		}
	}
}
