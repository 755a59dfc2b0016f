using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program reads its language files beside the exe that runs it; under the test host that is the
/// host's folder, so the build's language files are laid there before the first test touches Localizer.
/// </summary>
internal static class ProgramFolder
{
    static ProgramFolder()
    {
        string target = Path.Combine(Application.StartupPath, "language");
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language")))
        {
            File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
        }
    }

    public static void Prepare()
    {
    }
}
