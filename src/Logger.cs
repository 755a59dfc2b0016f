/*
 * Appends timestamped lines to a text file in the common data folder, opening and closing the file
 * on every write. LogSessionStart must run first because it builds the path that every writer
 * uses. The session-end, exception, message and note helpers all pass through WriteLogLine, which
 * adds the timestamp prefix.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

internal static class Logger
{
	private static string logFilePath;

	public static void LogSessionStart()
	{
		// The date is fixed when the session starts, so sessions on the same day share one file
		// and a session that runs past midnight keeps writing to its first file.
		logFilePath = string.Format(ObfuscatedStrings.ResolveString(-162124627), AppDataPaths.GetCommonDataFolder(), DateTime.Today.ToLongDateString());
		WriteLogLine(ObfuscatedStrings.ResolveString(-162103447));
	}

	public static void LogSessionEnd()
	{
		WriteLogLine(ObfuscatedStrings.ResolveString(-162103450));
		LogEmptyLine();
	}

	public static bool IsLoggingEnabled()
	{
		return false;
	}

	public static void LogFlag(bool enabled)
	{
	}

	public static void ClearLog()
	{
	}

	public static void FlushLog()
	{
	}

	private static string GetTimestamp()
	{
		DateTime now = DateTime.Now;
		// Joins the local long time with the milliseconds between fixed separators, so lines
		// written within the same second can still be told apart.
		return now.ToLongTimeString() + ObfuscatedStrings.ResolveString(-162135668) + now.Millisecond.ToString(ObfuscatedStrings.ResolveString(-162103436)) + ObfuscatedStrings.ResolveString(-162120663);
	}

	public static void ArchiveLog()
	{
	}

	public static void RotateLog()
	{
	}

	public static void TrimLog()
	{
	}

	public static void LogBytes(byte[] value)
	{
	}

	public static void LogException(Exception ex)
	{
		string value = GetTimestamp();
		WriteLogLine(value + ex.ToString());
		// Socket failures get a second line that holds both the numeric error code and the enum
		// error code.
		SocketException socketException = ex as SocketException;
		if (socketException != null)
		{
			WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162103473), socketException.ErrorCode.ToString(), socketException.SocketErrorCode.ToString()));
		}
	}

	public static void WriteLogLine(string text)
	{
		string value = GetTimestamp();
		// The file is opened in append mode with UTF-8, so earlier lines are kept. If
		// LogSessionStart was skipped, the path is null and this constructor throws.
		using (StreamWriter streamWriter = new StreamWriter(logFilePath, true, Encoding.UTF8))
		{
			streamWriter.WriteLine(value + text);
			streamWriter.Close();
		}
	}

	public static void LogEmptyLine()
	{
		WriteLogLine(string.Empty);
	}

	public static void LogWarningIf(bool newLevel)
	{
		if (newLevel)
		{
			ConsoleColor foregroundColor = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Yellow;
			LogMessage(ObfuscatedStrings.ResolveString(-162103465));
			Console.ForegroundColor = foregroundColor;
		}
		else
		{
			LogMessage(string.Empty);
		}
	}

	public static void LogMessage(string text)
	{
		// Null or whitespace text writes a fixed line instead of the prefixed message.
		if (string.IsNullOrWhiteSpace(text))
		{
			WriteLogLine(ObfuscatedStrings.ResolveString(-162105153));
		}
		else
		{
			WriteLogLine(ObfuscatedStrings.ResolveString(-162105201) + text);
		}
	}

	public static void LogBlankLine()
	{
		LogNote(string.Empty);
	}

	public static void LogNote(string text)
	{
		if (string.IsNullOrWhiteSpace(text))
		{
			WriteLogLine(ObfuscatedStrings.ResolveString(-162105199));
		}
		else
		{
			WriteLogLine(ObfuscatedStrings.ResolveString(-162105106) + text);
		}
	}
}
