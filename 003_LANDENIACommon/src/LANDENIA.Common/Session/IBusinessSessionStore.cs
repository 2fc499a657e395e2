namespace LANDENIA.Common.Session
{
	/// <summary>
	/// 業務セッションストアIF
	/// </summary>
	public interface IBusinessSessionStore : ISessionStore, ISingletonService
	{
	}
}
