using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk.Logging
{
	/// <summary>
	/// Filters messages against an allowed set of levels and hands accepted ones to
	/// WriteLogInternal, which subclasses override.
	/// </summary>
	abstract class MitSdkLoggerBase : IMitSdkLogger
	{
		protected readonly IReadOnlyList<LogLevel> _targetLogLevels;
		protected MitSdkLoggerBase(IEnumerable<LogLevel> targetLogLevels)
		{
			// The levels are copied, so later changes to the caller's collection have no effect. A
			// null collection enables no level, so nothing is written.
			_targetLogLevels = new List<LogLevel>(targetLogLevels ?? new LogLevel[0]).AsReadOnly();
		}

		public bool CanWriteLog(LogLevel logLevel)
		{
			return this._targetLogLevels.Contains(logLevel);
		}

		public void WriteLog(LogLevel logLevel, string message)
		{
			if (!CanWriteLog(logLevel))
			{
				return;
			}

			this.WriteLogInternal(logLevel, message);
		}

		virtual protected void WriteLogInternal(LogLevel logLevel, string message)
		{
			//NOP
		}
	}
}
