using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Utility;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace LANDENIA.Common.Config
{
    /// <summary>
    /// プリファレンス管理IF
    /// </summary>
    public interface IPreferencesManager : ISingletonService
    {
        /// <summary>
        /// キーを指定して値を取得する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">キー</param>
        /// <returns>値</returns>
        public T Get<T>(string key);
        /// <summary>
        /// 値を保存する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">値を保存するキー</param>
        /// <param name="val">保存する値</param>
        public void SetValue<T>(string key, T val);
        /// <summary>
        /// 任意のキーを削除する
        /// </summary>
        /// <param name="key">削除するキー</param>
        public void RemoveKey(string key);

        /// <summary>
        /// プリファレンスの登録状況を確認する
        /// </summary>
        /// <param name="key">確認するキー</param>
        /// <returns>成否</returns>
        public bool ContainsKey(string key);
        /// <summary>
        /// 初期化
        /// </summary>
        public Task<bool> Initialize();

    }
}
