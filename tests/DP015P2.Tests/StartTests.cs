using System.Windows.Forms;
using Xunit;

public class StartTests
{
    public StartTests()
    {
        ProgramFolder.Prepare();
    }

    [Fact]
    public void LanguageFileIsFoundAndTextsComeBackById()
    {
        Assert.Contains(Localizer.InstalledPackages, p => p.GetFirstText() == "en-US" && p.GetSecondText() == "1.0");
        Assert.Equal("DP015P2 CPS", Localizer.GetTextByCode(0));
        Assert.Equal("None", Localizer.GetTextByCode(1824));
        Assert.Null(Localizer.GetTextByCode(0xFFFF));
    }

    [Fact]
    public void MainWindowIsAnMdiContainerWithItsWindowList()
    {
        using (MainForm2 form = new MainForm2())
        {
            Assert.True(form.IsMdiContainer);
            Assert.NotNull(form.MainMenuStrip);
            Assert.NotNull(form.MainMenuStrip.MdiWindowListItem);
            Assert.Equal("DP015P2 CPS", form.Text);
        }
    }
}
