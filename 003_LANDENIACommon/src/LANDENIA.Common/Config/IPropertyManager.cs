using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Utility;
using SimpleInjector;
using System.Diagnostics.Contracts;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace LANDENIA.Common.Config
{
	/// <summary>
	/// プロパティ管理IF
	/// </summary>
	public interface IPropertyManager
	{
		/// <summary>
		/// 指定したKeyの値が存在するかどうか
		///
		/// Android/iOSのそれぞれのsuffixがついたプロパティがあった場合
		/// keyが存在するかどうかはtrueを返す
		///
		/// 従いOS別に一度判定してから、getメソッドで詳細を見ることを推奨
		///
		/// Android/iOSの共通のプロパティとOS別のプロパティのkeyがかぶった場合
		///
		/// 共通のプロパティが返却される。
		///
		/// </summary>
		/// <param name="key">プロパティKey</param>
		/// <returns>指定したKeyの値が存在するかどうか</returns>
		bool ContainsKey(string key);

		/// <summary>
		/// 指定したKeyの値を返す汎用メソッド
		///
		/// Android/iOSのそれぞれのsuffixがついたプロパティはkeyから取得する
		///
		/// </summary>
		/// <typeparam name="T">取得する値の型</typeparam>
		/// <param name="key">プロパティKey</param>
		/// <returns>指定したKeyに対応する値</returns>
		T Get<T>(string key);

		/// <summary>
		/// 初期化
		/// </summary>
		Task Initialize();
	}
}
