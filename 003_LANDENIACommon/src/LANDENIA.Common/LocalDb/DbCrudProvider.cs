/*
 * Wraps a Realm instance with generic CRUD operations for entities keyed by Id that carry an
 * Optimist timestamp, which serves as an optimistic-concurrency token. SetRealm must run first,
 * because every method reads the stored realm. Writes store a copy stamped with the current time,
 * and reads return copies rather than live Realm objects. Realm errors are rethrown as
 * FwDBException. Add and Remove open no write transaction here, so under Realm's rules the caller
 * must already be inside one.
 */
using LANDENIA.Common.Exceptions;
using Realms;
using Realms.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace LANDENIA.Common.LocalDb;

/// <summary>
/// 基本的なCRUD処理クラス
/// </summary>
public class DbCrudProvider : IDbCrudProvider {

	/// <summary>
	/// Stays null until SetRealm is called through the interface. Any call before that fails before
	/// reaching the RealmException handlers.
	/// </summary>
	private Realm _realm;
	/// <summary>
	/// Realmのセット
	/// </summary>
	/// <param name="realm">Realm</param>
	void IDbCrudProvider.SetRealm(Realm realm) {
		_realm = realm;
	}
	/// <summary>
	/// エンティティの1件登録
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="entity">エンティティ</param>
	/// <returns>成功:true 失敗:false</returns>
	public bool Insert<T>(T entity) where T : RealmObject, IRealmEntity<T> {
		try {
			var savedEntity = _realm.Find<T>(entity.Id);
			// An entity whose Id already exists is rejected, and nothing is written.
			if (savedEntity != null)
				return false;
			var newEntity = entity.CreateCopy();
			// Only the copy is stamped, so the caller's object keeps its old token. Re-read the
			// entity before calling Update or Delete, or the token check will fail.
			newEntity.Optimist =System.DateTimeOffset.Now;
			_realm.Add(newEntity, false);
			return true;
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}

	/// <summary>
	/// エンティティの複数件登録
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="entities">エンティティリスト</param>
	/// <returns>成功:true 失敗:false</returns>
	public bool InsertRange<T>(IEnumerable<T> entities) where T : RealmObject, IRealmEntity<T> {
		foreach (var entity in entities) {
			// Stops at the first failure, and entities inserted before it stay written.
			if (!Insert(entity))
				return false;
		}
		return true;
	}
	/// <summary>
	/// エンティティの1件更新
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="entity">エンティティ</param>
	/// <returns>成功:true 失敗:false</returns>
	public bool Update<T>(T entity) where T : RealmObject, IRealmEntity<T> {
		try {
			var savedEntity = _realm.Find<T>(entity.Id);
			// The caller's token must equal the stored one. For example, if the entity was read at
			// 10:00 and the record was rewritten at 10:05, this returns false.
			if (entity.Optimist != savedEntity?.Optimist)
				return false;
			var newEntity = entity.CreateCopy();
			newEntity.Optimist =System.DateTimeOffset.Now;
			// Passing true lets Add overwrite the existing object that has the same primary key.
			_realm.Add(newEntity, true);
			return true;
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}
	/// <summary>
	/// エンティティの複数件更新
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="entities">エンティティリスト</param>
	/// <returns>成功:true 失敗:false</returns>
	public bool UpdateRange<T>(IEnumerable<T> entities) where T : RealmObject, IRealmEntity<T> {
		foreach (var entity in entities) {
			if (!Update(entity))
				return false;
		}
		return true;
	}

	/// <summary>
	/// エンティティ全件抽出
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <returns>エンティティリスト</returns>
	public List<T> FindAll<T>() where T : RealmObject, IRealmEntity<T> {
		try {
			var realmEntities = _realm.All<T>();
			// An empty table returns null, not an empty list.
			if (!realmEntities.Any())
				return null;
			return realmEntities.ToList().Select(e => e.CreateCopy()).ToList();
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}
	/// <summary>
	/// キー項目でエンティティ1件抽出
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="id">キー項目</param>
	/// <returns>エンティティ</returns>
	public T FindById<T>(string id) where T : RealmObject, IRealmEntity<T> {
		try {
			var realmEntity = _realm.Find<T>(id);
			return realmEntity == null ? null : realmEntity.CreateCopy();
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}
	/// <summary>
	/// エンティティの1件削除
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	/// <param name="entity">エンティティ</param>
	/// <returns>成功:true 失敗:false</returns>
	public bool Delete<T>(T entity) where T : RealmObject, IRealmEntity<T> {
		try {
			var entityFoundByPrimaryKey = _realm.Find<T>(entity.Id);
			// This is the same token check as Update, so a stale or missing record is not deleted.
			if (entityFoundByPrimaryKey?.Optimist != entity.Optimist)
				return false;
			_realm.Remove(entityFoundByPrimaryKey);
			return true;
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}

	/// <summary>
	/// エンティティ全件削除
	/// </summary>
	/// <typeparam name="T">エンティティのクラス名</typeparam>
	public void DeleteAll<T>() where T : RealmObject, IRealmEntity<T> {
		try {
			var realmEntities = _realm.All<T>();
			if (!realmEntities.Any())
				return;
			_realm.RemoveAll<T>();
		} catch (RealmException ex) {
			throw new FwDBException(ex);
		}
	}
}
