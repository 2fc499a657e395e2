using System;

namespace LANDENIA.Common.Exceptions
{
	/// <summary>
	/// 入出力例外(復旧不可能)
	/// </summary>
	public class FwIOException : FwException
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">メッセージ</param>
		public FwIOException(string message) : base(message) {
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <param name="innerException">原因となった例外</param>
		public FwIOException(string message, Exception innerException) : base(message, innerException) {
		}
	}
}
