using LANDENIA.Common;

namespace LANDENIA.Common.Utility
{
    /// <summary>
    /// 端末にアプリ(パッケージ)がインストールされているかを確認するサービスです。
    /// </summary>
    public interface ICheckPackageService : ISingletonService
    {
        /// <summary>
        /// 指定したパッケージがインストールされているかどうかを返します。
        /// </summary>
        /// <param name="packageName">パッケージ名</param>
        /// <returns>インストールされている場合は True</returns>
        bool IsInstalledPackage(string packageName);
    }
}
