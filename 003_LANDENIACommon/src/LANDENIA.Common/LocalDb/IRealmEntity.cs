using System;

namespace LANDENIA.Common.LocalDb
{
	/// <summary>
	/// Realmに登録する際のObject
	/// </summary>
	public interface IRealmEntity
	{
		/// <summary>一意のID</summary>
		public string Id { get; set; }

		/// <summary>最終更新日時 楽観的ロック確認用</summary>
		public DateTimeOffset Optimist { get; set; }
	}

}
