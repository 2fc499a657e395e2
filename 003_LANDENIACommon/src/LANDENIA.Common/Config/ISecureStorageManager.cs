using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Utility;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace LANDENIA.Common.Config
{
	/// <summary>
	/// セキュアストレージ管理IF
	/// </summary>
	public interface ISecureStorageManager : ISingletonService
	{
		/// <summary>
		/// キーを指定して暗号化ストレージから値を復号化して取得する
		/// データが存在しなかった場合は空文字
		/// </summary>
		/// <param name="key">キー</param>
		/// <returns>値</returns>
		public Task<string> Get(string key);

		/// <summary>
		/// 値を暗号化して暗号化ストレージに保存する
		/// </summary>
		/// <param name="key">値を保存するキー</param>
		/// <param name="val">保存する値</param>
		public Task SetValue(string key, string val);

		/// <summary>
		/// 任意のキーを削除する
		/// データが存在しなかった場合は何もしない
		/// </summary>
		/// <param name="key"></param>
		public Task RemoveKey(string key);

		/// <summary>
		/// 暗号化ストレージ一括削除
		/// </summary>
		public Task RemoveAllKeys();

	}
}
