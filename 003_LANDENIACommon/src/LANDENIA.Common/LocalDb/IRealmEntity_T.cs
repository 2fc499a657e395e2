namespace LANDENIA.Common.LocalDb
{
	/// <summary>
	/// Realmに登録する際のObject
	/// </summary>
	public interface IRealmEntity<TRealmEntity> : IRealmEntity where TRealmEntity : IRealmEntity
	{
		/// <summary>参照渡しを回避したクローンが必要な場合</summary>
		public TRealmEntity CreateCopy();
	}
}
