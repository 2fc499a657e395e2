/*
 * Default clock for FileLogger, returning the current local time together with its offset.
 */
using System;

namespace TorvaRia.MitSdk.Logging
{
	class LocalTime : ILocalDateTime
	{
		public DateTimeOffset NowOfLocal() => DateTimeOffset.Now;
	}
}
