namespace TorvaRia.MitSdk
{
    /// <summary>
    /// SDK の動作モードを表すインターフェースです（<see cref="StoreRelease"/> など）。
    /// </summary>
    public interface IMode
    {
    }
}
