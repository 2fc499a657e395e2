using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Utility;
using Realms;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace LANDENIA.Common.LocalDb
{
	/// <summary>
	/// データベースアクセスサービスIF
	/// </summary>
	public interface IDbCrudProvider : ITransientService
	{

		internal void SetRealm(Realm realm);
		/// <summary>
		/// 登録
		/// </summary>
		/// <typeparam name="T">登録するモデル</typeparam>
		/// <param name="entity">登録内容</param>
		/// <returns>成否</returns>
		bool Insert<T>(T entity) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 登録
		/// </summary>
		/// <typeparam name="T">登録するモデル</typeparam>
		/// <param name="entities">登録内容</param>
		/// <returns>成否</returns>
		bool InsertRange<T>(IEnumerable<T> entities) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 更新
		/// </summary>
		/// <typeparam name="T">更新するモデル</typeparam>
		/// <param name="entity">更新内容</param>
		/// <returns>成否</returns>
		bool Update<T>(T entity) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 更新
		/// </summary>
		/// <typeparam name="T">更新するモデル</typeparam>
		/// <param name="entities">更新内容</param>
		/// <returns>成否</returns>
		bool UpdateRange<T>(IEnumerable<T> entities) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 全件検索
		/// </summary>
		/// <typeparam name="T">検索モデル</typeparam>
		/// <returns>検索結果リスト</returns>
		List<T> FindAll<T>() where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// ID検索
		/// </summary>
		/// <typeparam name="T">検索モデル</typeparam>
		/// <param name="id">ID</param>
		/// <returns>検索結果</returns>
		T FindById<T>(string id) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 任意の永続化データを削除
		/// </summary>
		/// <typeparam name="T">削除するデータのモデル</typeparam>
		/// <param name="entity">削除するデータ</param>
		/// <returns></returns>
		bool Delete<T>(T entity) where T : RealmObject, IRealmEntity<T>;

		/// <summary>
		/// 永続化データ全件削除
		/// </summary>
		/// <typeparam name="T">モデル</typeparam>
		void DeleteAll<T>() where T : RealmObject, IRealmEntity<T>;
	}
}
