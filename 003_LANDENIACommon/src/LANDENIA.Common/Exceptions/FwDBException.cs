using System;

namespace LANDENIA.Common.Exceptions
{
	/// <summary>
	/// ローカルDBアクセス例外
	/// </summary>
	public class FwDBException : FwException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="innerException">DBアクセスで発生した例外</param>
		public FwDBException(Exception innerException) : base("DBアクセスに失敗しました。", innerException) {
		}
	}
}
