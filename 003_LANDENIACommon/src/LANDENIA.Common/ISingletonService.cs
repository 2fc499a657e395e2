namespace LANDENIA.Common
{
	/// <summary>
	/// DIコンテナにシングルトンとして登録するサービスのマーカーIF
	/// </summary>
	public interface ISingletonService
	{
	}
}
