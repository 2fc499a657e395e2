/*
 * Appends each accepted log message as one timestamped line to a daily text file in the configured
 * directory. WriteLogInternal reads the clock once, names the file from that date, builds the
 * line, creates the directory when needed and then appends. A null or blank directory path turns
 * every write into a no-op.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TorvaRia.MitSdk.Logging
{
	internal class FileLogger : MitSdkLoggerBase
	{
		/// <summary>
		/// ログ出力先のディレクトリパス
		/// </summary>
		readonly string _logDirectoryPath;
		/// <summary>
		/// Fixed at construction from the directory path; when true, no directory or file is ever
		/// touched.
		/// </summary>
		readonly bool _shouldSkipLog;
		readonly ILocalDateTime _localDateTime;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="logDirectoryPath">ログの出力先のディレクトリパス</param>
		public FileLogger(IEnumerable<LogLevel> targetLogLevels, string logDirectoryPath, ILocalDateTime localDateTime = null) : base(targetLogLevels)
		{
			this._logDirectoryPath = logDirectoryPath;
			this._shouldSkipLog = string.IsNullOrWhiteSpace(logDirectoryPath);
			// Without an injected clock, the system local time is used.
			this._localDateTime = localDateTime ?? new LocalTime();
		}

		void CreateDirectoryIfNotExist()
		{
			if (this._shouldSkipLog)
			{
				return;
			}

			// ディレクトリがなければ作る
			if (Directory.Exists(this._logDirectoryPath))
			{
				return;
			}

			Directory.CreateDirectory(this._logDirectoryPath);
		}

		string OutFilePath(DateTimeOffset now)
		{
			// Gives one file per local calendar day, named in the form mitsdklog_yyyyMMdd.txt.
			string today = now.DateTime.ToString("yyyyMMdd");

			string fileName = "mitsdklog_" + today + ".txt";

			return Path.Combine(this._logDirectoryPath, fileName);
		}

		string BuildLogText(DateTimeOffset now, string message)
		{
			// In .NET custom formats the slash is replaced by the current culture's date
			// separator.
			string day = now.ToString("yyyy/MM/dd");
			string time = now.ToString("HH:mm:ss.fff");

			return $"[MITSDK] {day} {time} {message}";
		}

		void CreateOrAppendText(string filePath, string text)
		{
			// ファイルがあればappend、なければ新規作成
			using (StreamWriter writer = File.AppendText(filePath))
			{
				writer.WriteLine(text);
			}
		}

		protected override void WriteLogInternal(LogLevel logLevel, string message)
		{
			if (this._shouldSkipLog)
			{
				return;
			}

			// A single clock reading serves both the file name and the line's timestamp, so the
			// two cannot disagree across midnight.
			var now = this._localDateTime.NowOfLocal();
			string filePath = this.OutFilePath(now);

			// ログを作る
			string text = this.BuildLogText(now, message);

			// The directory must exist before File.AppendText, which cannot create missing
			// folders.
			this.CreateDirectoryIfNotExist();
			this.CreateOrAppendText(filePath, text);
		}
	}
}
