/*
 * Caches the font read from user settings and re-applies its face and character set across a whole
 * control tree. GetSavedFont must run before ApplyFontToControls, which reads the cached field.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BFDX.DP015P2.Properties;

internal sealed class FontUtilities
{
	private static Font savedFont;

	[DllImport("user32.dll", EntryPoint = "GetWindowDC")]
	public static extern IntPtr GetWindowDC(IntPtr windowHandle);

	[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
	public static extern int ReleaseDC(IntPtr windowHandle, IntPtr deviceContext);

	public static string ApplicationPath = string.Format(ObfuscatedStrings.ResolveString(-162103548), Application.StartupPath);

	public static Color ActiveCaptionColor = SystemColors.ActiveCaption;

	public static Color InactiveCaptionColor = SystemColors.InactiveCaption;

	public static Font GetSavedFont()
	{
		try
		{
			Font font = Settings.Default.CurFont;
			savedFont = font;
			return savedFont;
		}
		catch
		{
		}
		// Any failure while reading the setting yields null and leaves the cached font unchanged.
		return null;
	}

	public static void ApplyFontToControls(Control.ControlCollection controls)
	{
		try
		{
			foreach (Control control in controls)
			{
				Font font = control.Font;
				// Keeps each control's own size, style and unit, so only the face name and
				// GdiCharSet change. If savedFont is null, the catch ends the whole walk silently.
				control.Font = new Font(savedFont.Name, font.Size, font.Style, font.Unit, savedFont.GdiCharSet);
				Control.ControlCollection children = control.Controls;
				if (children.Count > 0)
				{
					ApplyFontToControls(children);
				}
			}
		}
		catch
		{
		}
	}
}
