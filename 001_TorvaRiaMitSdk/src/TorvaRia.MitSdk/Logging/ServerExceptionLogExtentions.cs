/*
 * Logs the runtime type name, result codes and message of a server exception at Error level.
 */
namespace TorvaRia.MitSdk.Logging
{
    internal static class ServerExceptionLogExtentions
    {
		public static void DumpServerException(this IMitSdkLogger logger, ServerException exception)
		{
			if (logger == null || exception == null)
			{
				return;
			}

			// Only the two listed types are logged, and any other ServerException falls to default
			// and writes nothing. The doubled braces print literal braces, giving text such as
			// "ServerBusinessException { ResultCode:…, ResultDetailCode:… } message".
			switch (exception) {
				case ServerUnavailableException serverUnavailableException:
					logger.Error($"{serverUnavailableException.GetType().Name} {{ ResultCode:{serverUnavailableException.ResultCode}, ResultDetailCode:{serverUnavailableException.ResultDetailCode} }} {serverUnavailableException.Message}");
					break;
				case ServerBusinessException serverBusinessException:
					logger.Error($"{serverBusinessException.GetType().Name} {{ ResultCode:{serverBusinessException.ResultCode}, ResultDetailCode:{serverBusinessException.ResultDetailCode} }} {serverBusinessException.Message}");
					break;
				default:
					break;
			}
		}
    }
}
