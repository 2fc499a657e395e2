namespace LANDENIA.Common.Session
{
	/// <summary>
	/// ユーザーセッションストアIF
	/// </summary>
	public interface IUserSessionStore : ISessionStore, ISingletonService
	{
	}
}
