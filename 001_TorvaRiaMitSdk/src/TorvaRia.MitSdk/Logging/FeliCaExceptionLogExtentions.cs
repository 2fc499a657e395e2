/*
 * Formats a platform FeliCa exception as a single line and passes it to logger.Error. A type
 * switch chooses a richer format for one known subtype and a generic format for every other
 * exception. Nothing is logged when either the logger or the exception is null.
 */
namespace TorvaRia.MitSdk.Logging
{
    internal static class FeliCaExceptionLogExtentions
    {
		public static void DumpAndroidFeliCaException(this IMitSdkLogger logger, AndroidFeliCaException exception)
		{
			if (logger == null || exception == null)
			{
				return;
			}

			string message;
			switch (exception)
			{
				case ICCardInvalidStartResultCodeException dt:
					// This case adds StartResultCode and ErrMsg to the base fields. The doubled
					// braces print literal braces, as in "Name { ID:…, … } message".
					message = $"{dt.GetType().Name} {{ ID:{dt.ID}, Type:{dt.Type}, Msg:{dt.Msg}, Pid:{dt.Pid}, StartResultCode:{dt.StartResultCode}, ErrMsg:{dt.ErrMsg} }} {dt.Message}";
					break;
				default:
					message = $"{exception.GetType().Name} {{ ID:{exception.ID}, Type:{exception.Type}, Msg:{exception.Msg}, Pid:{exception.Pid} }} {exception.Message}";
					break;
			}
			logger.Error(message);
		}

		public static void DumpIosFeliCaException(this IMitSdkLogger logger, IosFeliCaException exception)
		{
			if (logger == null || exception == null)
			{
				return;
			}

			string message;
			switch (exception)
			{
				case ICCardIssuingException dt:
					// For this subtype, only Reason is added between braces.
					message = $"{dt.GetType().Name} {{ Reason:{dt.Reason} }} {dt.Message}";
					break;
				default:
					// Other iOS exceptions log just the type name and the message.
					message = exception.GetType().Name + " " + exception.Message;
					break;
			}
			logger.Error(message);
		}
	}
}
