/*
 * Starts the application as a single running copy and opens the main form only when localized text
 * is available; otherwise, or on a second launch, it shows a message whose language depends on the
 * installed UI culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

internal static class Program
{
	[STAThread]
	internal static void Main()
	{
		bool createdNew;
		// The mutex is created already owned; createdNew is false when another process holds this
		// name, which sends this launch to the warning branch.
		Mutex instanceMutex = new Mutex(true, Assembly.GetEntryAssembly().GetName().Name, out createdNew);
		if (createdNew)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			if (Localizer.GetTextByCode(0) != null)
			{
				Logger.LogSessionStart();
				Application.Run(new MainForm2());
				Logger.LogSessionEnd();
			}
			else if (CultureInfo.InstalledUICulture.Name == ObfuscatedStrings.ResolveString(-162131933))
			{
				Dialogs.Show(null, ObfuscatedStrings.ResolveString(-162104921));
			}
			else
			{
				Dialogs.Show(null, ObfuscatedStrings.ResolveString(-162104942));
			}
			// Released only after the form closes, so a second launch is refused for as long as
			// the form is open.
			instanceMutex.ReleaseMutex();
		}
		else if (CultureInfo.InstalledUICulture.Name == ObfuscatedStrings.ResolveString(-162131933))
		{
			Dialogs.Show(null, ObfuscatedStrings.ResolveString(-162104880), ObfuscatedStrings.ResolveString(-162105025), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			Dialogs.Show(null, ObfuscatedStrings.ResolveString(-162105076), ObfuscatedStrings.ResolveString(-162105066), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
