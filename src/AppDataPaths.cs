/*
 * Builds and caches the application's folder paths and supplies fixed file-name and file-dialog
 * filter strings. Each folder path is built once into a static field from a system special folder
 * plus the non-blank Application.CompanyName and ProductName, always ending in a backslash. Every
 * call also recreates the folder if it has been deleted since. The log path depends on
 * GetUserDataFolder, so log files sit in an "Exception" subfolder of the user folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class AppDataPaths
{
	private static string userDataFolder;

	private static string commonDataFolder;

	private static string logFolder;

	public static string GetUserDataFolder()
	{
		if (string.IsNullOrWhiteSpace(userDataFolder))
		{
			// Personal is the user's documents folder, so this path is per user.
			userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				userDataFolder = userDataFolder + Application.CompanyName + "\\";
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				userDataFolder = userDataFolder + Application.ProductName + "\\";
			}
		}
		if (!Directory.Exists(userDataFolder))
		{
			Directory.CreateDirectory(userDataFolder);
		}
		return userDataFolder;
	}

	public static string GetCommonDataFolder()
	{
		if (string.IsNullOrWhiteSpace(commonDataFolder))
		{
			commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\";
			if (!string.IsNullOrWhiteSpace(Application.CompanyName))
			{
				commonDataFolder = commonDataFolder + Application.CompanyName + "\\";
			}
			if (!string.IsNullOrWhiteSpace(Application.ProductName))
			{
				commonDataFolder = commonDataFolder + Application.ProductName + "\\";
			}
			// Unlike the user folder, the shared folder gets one more fixed device subfolder.
			commonDataFolder += "Device-FL200\\";
		}
		if (!Directory.Exists(commonDataFolder))
		{
			Directory.CreateDirectory(commonDataFolder);
		}
		return commonDataFolder;
	}

	public static string BuildLogFilePath(string prefix, int number, int sequence)
	{
		if (string.IsNullOrWhiteSpace(logFolder))
		{
			logFolder = GetUserDataFolder();
			logFolder += "Exception\\";
		}
		if (!Directory.Exists(logFolder))
		{
			Directory.CreateDirectory(logFolder);
		}
		// Example: prefix "A", number 3, sequence 7 gives a file named "AEx3-0007.bin", because
		// the sequence is zero-padded to four digits.
		return string.Format("{0}\\{1}Ex{2}-{3:0000}.bin", logFolder, prefix, number, sequence);
	}

	public static string GetConfigFileName()
	{
		return ".dp015p2";
	}

	public static string GetBackupFileName()
	{
		// Returns a file-dialog filter in "description|pattern" form, not a file name.
		return "DP015P2 project (*.dp015p2)|*.dp015p2";
	}

	public static string GetTempFileName()
	{
		return "XML file (*.xml)|*.xml";
	}

	public static string GetExportFileName()
	{
		return "Cleaner-FL200.exe";
	}
}
