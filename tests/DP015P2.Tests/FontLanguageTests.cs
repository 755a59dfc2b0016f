using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BFDX.DP015P2.Properties;
using BFDX.PO.UIText;
using Xunit;
using static TestWindows;

/// <summary>
/// The main window's Options menu: the font dialog and the language choice.
/// </summary>
public class FontLanguageTests
{
    public FontLanguageTests()
    {
        ProgramFolder.Prepare();
    }

    private static ToolStripMenuItem OptionsItem(MainForm2 main, int index)
    {
        ToolStripMenuItem options = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == Localizer.GetTextByCode(0x1805));
        return (ToolStripMenuItem)options.DropDownItems[index];
    }

    [Fact]
    public void FontAppliedInTheDialogIsSavedAndUsedByTheMainWindowNowAndAtTheNextStart()
    {
        Font saved = Settings.Default.CurFont;
        string family = new InstalledFontCollection().Families.Select(f => f.Name).First(n => n != saved.Name);
        try
        {
            using (MainForm2 main = new MainForm2())
            {
                Timer timer = new Timer();
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    FontPickerForm picker = Application.OpenForms.OfType<FontPickerForm>().FirstOrDefault();
                    if (picker != null && picker.Visible)
                    {
                        timer.Stop();
                        ComboBox fonts = Find<ComboBox>(picker, "cmbFont");
                        fonts.SelectedIndex = fonts.FindStringExact(family);
                        Find<Button>(picker, "btnApply").PerformClick();
                    }
                };
                timer.Start();
                try
                {
                    OptionsItem(main, 0).PerformClick();
                }
                finally
                {
                    timer.Dispose();
                }

                Assert.Equal(family, Settings.Default.CurFont.Name);
                Assert.Equal(family, main.MainMenuStrip.Font.Name);
            }

            Settings.Default.Reload();
            Assert.Equal(family, Settings.Default.CurFont.Name);
            using (MainForm2 next = new MainForm2())
            {
                Assert.Equal(family, next.MainMenuStrip.Font.Name);
            }
        }
        finally
        {
            Settings.Default.CurFont = saved;
            Settings.Default.Save();
        }
    }

    [Fact]
    public void LanguageChosenInTheMenuIsSavedAndItsTextsShowAtTheNextStart()
    {
        string language = Settings.Default.Language;
        try
        {
            using (MainForm2 main = new MainForm2())
            {
                ToolStripMenuItem languages = OptionsItem(main, 1);
                Assert.Equal(new[] { "en-US (1.0)", "zh-CN (1.0)" }, languages.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
                ToolStripMenuItem chinese = languages.DropDownItems.OfType<ToolStripMenuItem>().First(i => (string)i.Tag == "zh-CN");
                chinese.PerformClick();
                Assert.True(chinese.Checked);
                Assert.Equal(1, languages.DropDownItems.OfType<ToolStripMenuItem>().Count(i => i.Checked));
            }

            // the next start: the stored setting is read again and Localizer loads that language's file
            Settings.Default.Reload();
            Assert.Equal("zh-CN", Settings.Default.Language);
            typeof(Localizer).TypeInitializer.Invoke(null, null);
            using (MainForm2 next = new MainForm2())
            {
                Assert.Equal("文件(&F)", next.MainMenuStrip.Items[0].Text);
            }
        }
        finally
        {
            Settings.Default.Language = language;
            Settings.Default.Save();
            typeof(Localizer).TypeInitializer.Invoke(null, null);
        }
        Assert.Equal("&File", Localizer.GetTextByCode(1));
    }

    [Fact]
    public void TheSettingsKeepTheirValuesWhenTheRadioFormSavesItsOwn()
    {
        // a first start: no user settings file of the test host's yet, every setting at its default
        string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        foreach (string file in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Where(f => f.Contains("DP015P2.Tests_")))
        {
            File.Delete(file);
        }
        Settings.Default.Reload();
        using (ProgrammerForm programmer = new ProgrammerForm())
        {
            programmer.Show();
            programmer.Close();
        }

        Settings.Default.Reload();
        Assert.Equal(0m, Settings.Default.FrequencyOffset);
        Assert.Equal("en-US", Settings.Default.Language);
    }

    [Fact]
    public void ChineseFileHasEveryIdOfTheEnglishFileWithItsPlaceholders()
    {
        string folder = Path.Combine(Application.StartupPath, "language");
        Catalog english = new Catalog();
        english.Load(Path.Combine(folder, "en-US.BFDX.PO"));
        Catalog chinese = new Catalog();
        chinese.Load(Path.Combine(folder, "zh-CN.BFDX.PO"));
        Dictionary<string, string> en = english.GettextByComment();
        Dictionary<string, string> zh = chinese.GettextByComment();

        Assert.Empty(en.Keys.Except(zh.Keys));
        Assert.Empty(zh.Keys.Except(en.Keys));
        Assert.Empty(en.Keys.Where(k => Placeholders(en[k]) != Placeholders(zh[k])));
    }

    private static string Placeholders(string text)
    {
        return string.Join(",", Regex.Matches(text, @"\{\d+\}").Cast<Match>().Select(m => m.Value).OrderBy(v => v));
    }
}
