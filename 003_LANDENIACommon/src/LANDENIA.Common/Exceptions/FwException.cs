using System;

namespace LANDENIA.Common.Exceptions
{
	/// <summary>
	/// フレームワーク例外
	/// </summary>
	public class FwException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">メッセージ</param>
		public FwException(string message) : base(message) {
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <param name="innerException">原因となった例外</param>
		public FwException(string message, Exception innerException) : base(message, innerException) {
		}
	}
}
