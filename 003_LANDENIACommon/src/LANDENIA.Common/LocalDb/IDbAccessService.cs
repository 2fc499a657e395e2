using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Utility;
using Realms;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace LANDENIA.Common.LocalDb
{
	/// <summary>
	/// データベースアクセスサービスIF
	/// </summary>
	public interface IDbAccessService : ISingletonService
	{
		/// <summary>
		/// DBトランザクション
		/// </summary>
		/// <param name="transactionAction">データベース操作内容</param>
		/// <returns>登録成否</returns>
		Task<bool> ExecDbTransaction(Func<IDbCrudProvider, bool> transactionAction);

		/// <summary>
		/// 全件検索
		/// </summary>
		/// <typeparam name="T">検索モデル</typeparam>
		/// <returns>検索結果リスト</returns>
		Task<List<T>> FindAll<T>() where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// ID検索
		/// </summary>
		/// <typeparam name="T">検索モデル</typeparam>
		/// <param name="id">ID</param>
		/// <returns>検索結果</returns>
		Task<T> FindById<T>(string id) where T : RealmObject, IRealmEntity<T>;
	}
}
