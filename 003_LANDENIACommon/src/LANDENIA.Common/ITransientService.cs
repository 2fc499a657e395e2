namespace LANDENIA.Common
{
	/// <summary>
	/// DIコンテナにトランジェント(解決ごとに生成)として登録するサービスのマーカーIF
	/// </summary>
	public interface ITransientService
	{
	}
}
