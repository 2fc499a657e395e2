namespace LANDENIA.Common.Session
{
	/// <summary>
	/// アプリセッションストアIF
	/// </summary>
	public interface IAppSessionStore : ISessionStore, ISingletonService
	{
	}
}
