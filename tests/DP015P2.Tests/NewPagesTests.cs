using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The pages that MainForm3 makes and that the first commit lacked: each shows the document's values
/// and stores a change back into the document.
/// </summary>
public class NewPagesTests
{
    public NewPagesTests()
    {
        ProgramFolder.Prepare();
    }

    private static ControlFactory NewDocument()
    {
        return TestWindows.NewDocument(ProfileRegistry.GetBootProfile(), null);
    }

    /// <summary>
    /// Shows the page as MainForm3 does (a child of the window), so that its Load runs.
    /// </summary>
    private static Form Show(Control page)
    {
        Form form = new Form();
        form.Controls.Add(page);
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void RoamSettingsPageShowsTheDocumentsValuesAndAgainAfterTheDocumentIsLoadedAnew()
    {
        ControlFactory host = NewDocument();
        StateHolder states = host.GetData().GetRoamSettings();
        states.SetFlag(true);
        states.SetLevel(7);
        SettingsPanel page = new SettingsPanel(ref host);
        using (Show(page))
        {
            Assert.True(Field<CheckBox>(page, "flagCheckBox").Checked);
            Assert.Equal(7m, Field<NumericUpDown>(page, "levelNumeric").Value);

            Field<CheckBox>(page, "flagCheckBox").Checked = false;
            Field<NumericUpDown>(page, "levelNumeric").Value = 9;
            host.GetData().Refresh();
            Assert.False(states.GetFlag());
            Assert.Equal(9, states.GetLevel());

            ControlFactory other = NewDocument();
            other.GetData().GetRoamSettings().SetLevel(3);
            host.GetData().Load(other.GetData());
            Assert.Equal(3m, Field<NumericUpDown>(page, "levelNumeric").Value);
        }
    }

    [Fact]
    public void MenuPageShowsTheLevelAndOptionsAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        PageBreak breaks = host.GetData().GetMenuSettings();
        breaks.SetMode(2);
        breaks.SetOption05(true);
        ExportPanel page = new ExportPanel(ref host);
        using (Show(page))
        {
            page.cqg();
            Assert.Equal(2m, Field<NumericUpDown>(page, "levelNumeric").Value);
            CheckBox[] options = Field<CheckBox[]>(page, "optionCheckBoxes");
            Assert.Equal(41, options.Length);
            Assert.True(options[4].Checked);
            Assert.False(options[40].Checked);

            options[4].Checked = false;
            options[40].Checked = true;
            Validate(page);
            Assert.False(breaks.GetFlag04());
            Assert.True(breaks.GetFlag40());
        }
    }

    [Fact]
    public void MdcSettingsPageShowsTheValuesAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        RecordStore records = host.GetData().GetSignalingSystem();
        records.SetBatchSize(12);
        records.SetArchived(true);
        records.SetLabel("1234");
        GraphPanel page = new GraphPanel(ref host);
        using (Show(page))
        {
            Assert.Equal(12m, Field<NumericUpDown[]>(page, "numberNumerics")[0].Value);
            Assert.True(Field<CheckBox[]>(page, "flagCheckBoxes")[6].Checked);
            Assert.Equal("1234", Field<TextBox>(page, "labelTextBox").Text);

            Field<NumericUpDown[]>(page, "numberNumerics")[7].Value = 3;
            Field<CheckBox[]>(page, "flagCheckBoxes")[0].Checked = !records.IsEnabled();
            bool enabled = !records.IsEnabled();
            Field<TextBox>(page, "labelTextBox").Text = "5678";
            Validate(page);
            Assert.Equal(3, records.GetMaxSize());
            Assert.Equal(enabled, records.IsEnabled());
            Assert.Equal("5678", records.GetLabel());
        }
    }

    [Fact]
    public void GeneralSettingsPageShowsTheHeaderAndStoresAChangeInTheBlocksSteps()
    {
        ControlFactory host = NewDocument();
        PropertyBag header = host.GetData().Header;
        header.Caption = "123456";
        header.Delay = 35;
        ConfigurationPanel2 page = new ConfigurationPanel2(ref host);
        using (Show(page))
        {
            page.ApplyUnlockState();
            TextBox[] texts = Field<TextBox[]>(page, "textBoxes");
            NumericUpDown[] numbers = Field<NumericUpDown[]>(page, "numberNumerics");
            Assert.Equal(header.Title, texts[0].Text);
            Assert.Equal("123456", texts[1].Text);
            Assert.Equal(35m, numbers[11].Value);
            Assert.Equal(500m, numbers[3].Increment);

            texts[0].Text = "My radio";
            numbers[3].Value = 1500;
            Field<CheckBox[]>(page, "flagCheckBoxes")[8].Checked = true;
            Validate(page);
            Assert.Equal("My radio", header.Title);
            Assert.Equal(1500, header.Padding);
            Assert.True(header.IsMuted);
        }
    }

    [Fact]
    public void GeneralSettingsPageKeepsItsValuesInTheRangesThatOpeningAProjectKeeps()
    {
        // DP015P2-G, whose document puts a value outside its load rule's range back to its default when opened
        Logger.LogSessionStart();
        ControlFactory host = TestWindows.NewDocument(ProfileRegistry.GetKeyboardProfile(), null);
        ConfigurationPanel2 page = new ConfigurationPanel2(ref host);
        using (Show(page))
        {
            NumericUpDown[] numbers = Field<NumericUpDown[]>(page, "numberNumerics");
            foreach (bool highest in new[] { true, false })
            {
                foreach (NumericUpDown number in numbers)
                {
                    number.Value = highest ? number.Maximum : number.Minimum;
                }
                Validate(page);

                // saved and opened as File > Save and File > Open do
                byte[] file;
                ControlFactory opened;
                Assert.True(ProgramCodec.EncodeProgram(host, out file));
                Assert.True(ProgramCodec.LoadProtectedProgram(null, string.Empty, file, out opened));
                Assert.True(opened.GetData().LoadFrom(null));
                ConfigurationPanel2 again = new ConfigurationPanel2(ref opened);
                using (Show(again))
                {
                    Assert.Equal(numbers.Select(number => number.Value), Field<NumericUpDown[]>(again, "numberNumerics").Select(number => number.Value));
                }
            }
        }
    }

    [Fact]
    public void FiveToneEncodePageShowsTheEntryItIsHandedAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        PageSettings encode = First<PageSettings>(host.GetData().GetFiveToneEncodes());
        encode.SetLimit(50);
        SettingsPanel4 page = new SettingsPanel4(ref host);
        using (Show(page))
        {
            page.SetSettings(encode);
            Assert.Equal(encode.GetTitle(), Field<Label>(page, "titleLabel").Text);
            Assert.Equal(50m, Field<NumericUpDown[]>(page, "numberNumerics")[4].Value);

            Field<NumericUpDown[]>(page, "numberNumerics")[0].Value = 4;
            Field<CheckBox>(page, "checkedCheckBox").Checked = !encode.GetIsChecked();
            bool isChecked = !encode.GetIsChecked();
            Validate(page);
            Assert.Equal(4, encode.GetPage());
            Assert.Equal(isChecked, encode.GetIsChecked());
        }
    }

    [Fact]
    public void DtmfAutoReplyPageShowsTheEntryItIsHandedAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        LabeledItem reply = First<LabeledItem>(host.GetData().GetDtmfAutoReplies());
        reply.SetDuration(200);
        SettingsPanel7 page = new SettingsPanel7(ref host);
        using (Show(page))
        {
            page.Settings = reply;
            Assert.Equal(reply.Label(), Field<Label>(page, "titleLabel").Text);
            Assert.Equal(200m, Field<NumericUpDown[]>(page, "numberNumerics")[1].Value);

            Field<NumericUpDown[]>(page, "numberNumerics")[1].Value = 400;
            Field<CheckBox>(page, "checkedCheckBox").Checked = true;
            Validate(page);
            Assert.Equal(400, reply.GetInterval());
            Assert.True(reply.IsEnabled());
        }
    }

    [Fact]
    public void FiveToneSequencePageShowsTheEntryItIsHandedAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        PageRecord sequence = First<PageRecord>(host.GetData().GetFiveToneSequences());
        SettingsEditor page = new SettingsEditor(ref host);
        using (Show(page))
        {
            page.Model = sequence;
            Assert.Equal(sequence.Title(), Field<Label>(page, "titleLabel").Text);
            Assert.Equal((decimal)sequence.Capacity(), Field<NumericUpDown[]>(page, "numberNumerics")[0].Value);
            Assert.Equal(sequence.Label(), Field<TextBox>(page, "labelTextBox").Text);

            Field<NumericUpDown[]>(page, "numberNumerics")[1].Value = 120;
            Field<TextBox>(page, "labelTextBox").Text = "12345";
            Validate(page);
            Assert.Equal(120, sequence.Offset());
            Assert.Equal("12345", sequence.Label());
        }
    }

    [Fact]
    public void DtmfSystemPageShowsTheEntryItIsHandedAndStoresAChange()
    {
        ControlFactory host = NewDocument();
        LimitSettings system = First<LimitSettings>(host.GetData().GetDtmfSystems());
        system.SetMaxDelay(40000);
        RecordEditor page = new RecordEditor(ref host);
        using (Show(page))
        {
            page.SetRecord(system);
            Assert.Equal(system.GetLabel(), Field<Label>(page, "titleLabel").Text);
            Assert.Equal(40000m, Field<NumericUpDown[]>(page, "numberNumerics")[4].Value);

            Field<NumericUpDown[]>(page, "numberNumerics")[2].Value = 300;
            Validate(page);
            Assert.Equal(300, system.GetTimeout());
        }
    }
}
