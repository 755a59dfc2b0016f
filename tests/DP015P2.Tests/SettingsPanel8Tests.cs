using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Windows.Forms;
using Xunit;
using static TestWindows;

/// <summary>
/// The channel page (SettingsPanel8) on a channel of a new document of a family that shows it.
/// </summary>
public class SettingsPanel8Tests : PageTests
{
    private SettingsPanel8 ShowChannel(out SignalItem channel)
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetChargerProfile(), new Version(1, 0, 22, 0));
        channel = document.GetData().SignalGroups.GetSignalAt(0);
        channel.Name = "Ch A";
        channel.SetColorCode(5);
        channel.SetRxFrequency(410.5m);
        channel.SetTxFrequency(415.25m);
        channel.SetTimeoutTimer(60);
        SettingsPanel8 page = Show(new SettingsPanel8(SignalTypes.Digital, ref document));
        page.SetGroup(channel);
        return page;
    }

    private static void Enter(SettingsPanel8 page, string box, string text)
    {
        TextBox textBox = Field<TextBox>(page, box);
        textBox.Text = text;
        Call(page, "FormatValueOnValidate", textBox, new CancelEventArgs());
    }

    [Fact]
    public void ChannelPageShowsTheChannelAndStoresItsChanges()
    {
        SignalItem channel;
        SettingsPanel8 page = ShowChannel(out channel);
        Assert.Equal("Ch A", Field<Label>(page, "rangeLabel").Text);
        Assert.Equal(5m, Field<ExNumericUpDown>(page, "minSpin").Value);
        Assert.Equal("410.5", Field<TextBox>(page, "nameBox").Text);
        Assert.Equal("415.25", Field<TextBox>(page, "secondaryTextBox").Text);
        Assert.Equal(60m, Field<ExNumericUpDown>(page, "maximumUpDown").Value);

        Field<ExNumericUpDown>(page, "minSpin").Value = 7;
        Field<ExNumericUpDown>(page, "maximumUpDown").Value = 120;
        Field<CheckBox>(page, "holdCheck").Checked = true;
        Enter(page, "secondaryTextBox", "420.125");
        Validate(page);

        Assert.Equal(7, channel.GetColorCode());
        Assert.Equal(120, channel.GetTimeoutTimer());
        Assert.True(channel.GetTalkAround());
        Assert.Equal(420.125m, channel.GetTxFrequency());
        Assert.Equal(410.5m, channel.GetRxFrequency());
    }

    [Fact]
    public void FrequenciesStayInTheModelsRangeAndEqualOnesLockTalkAround()
    {
        SignalItem channel;
        SettingsPanel8 page = ShowChannel(out channel);

        Enter(page, "nameBox", "300");
        Assert.Equal("400", Field<TextBox>(page, "nameBox").Text);
        Enter(page, "nameBox", "999");
        Assert.Equal("480", Field<TextBox>(page, "nameBox").Text);
        Assert.True(Field<CheckBox>(page, "holdCheck").Enabled);

        Enter(page, "secondaryTextBox", "480");
        Assert.False(Field<CheckBox>(page, "holdCheck").Enabled);
        Assert.False(Field<CheckBox>(page, "holdCheck").Checked);
        Assert.True(Field<CheckBox>(page, "enableDelayCheck").Enabled);
        Validate(page);
        Assert.Equal(480m, channel.GetRxFrequency());
        Assert.Equal(480m, channel.GetTxFrequency());
    }

    [Fact]
    public void DualSlotDirectModeLeavesColorCodesUpTo14()
    {
        SignalItem channel;
        SettingsPanel8 page = ShowChannel(out channel);
        Enter(page, "secondaryTextBox", "410.5");

        Field<CheckBox>(page, "enableDelayCheck").Checked = true;
        Assert.Equal(14m, Field<ExNumericUpDown>(page, "minSpin").Maximum);
        Validate(page);
        Assert.True(channel.IsDelayEnabled());

        Field<CheckBox>(page, "enableDelayCheck").Checked = false;
        Assert.Equal(15m, Field<ExNumericUpDown>(page, "minSpin").Maximum);
    }

    [Fact]
    public void RootFamilyAnalogChannelIsShownAndItsSquelchStoredBack()
    {
        ControlFactory document = NewDocument(ProfileRegistry.GetRootProfile(), new Version(1, 0, 22, 0));
        SignalItem channel = document.GetData().SignalGroups.GetSignalAt(0);
        channel.SignalKind(SignalTypes.Analog);
        channel.SetSquelchLevel(3);
        channel.SetRxFrequency(430.5m);
        SettingsPanel8 page = Show(new SettingsPanel8(SignalTypes.Analog, ref document));
        page.SetGroup(channel);
        Assert.Equal((int)SignalTypes.Analog, Field<ComboBox>(page, "enableBox").SelectedIndex);
        Assert.Equal(3, Field<ComboBox>(page, "charBox").SelectedIndex);
        Assert.Equal("430.5", Field<TextBox>(page, "nameBox").Text);

        Field<ComboBox>(page, "charBox").SelectedIndex = 7;
        Validate(page);
        Assert.Equal(7, channel.GetSquelchLevel());
        Assert.Equal(SignalTypes.Analog, channel.GetSignalType());
    }
    [Fact]
    public void ASavedProjectsChannelPageLeftUnchangedKeepsItsPayload()
    {
        // the project file's payload is logged, as Program.Main starts the log
        Logger.LogSessionStart();
        ControlFactory saved = NewDocument(ProfileRegistry.GetKeyboardProfile(), new Version(0, 0, 0));
        saved.GetData().SignalGroups.GetSignalAt(0).SetAdmitCriteria(1);
        byte[] file;
        Assert.True(ProgramCodec.EncodeProgram(saved, out file));
        ControlFactory opened;
        Assert.True(ProgramCodec.LoadProtectedProgram(null, saved.GetData().GetGeneralSettings().GetLabel(), file, out opened));
        Assert.True(opened.GetData().LoadFrom(null));
        string payload = Payload(opened);

        SettingsPanel8 page = Show(new SettingsPanel8(SignalTypes.Digital, ref opened));
        page.SetGroup(opened.GetData().SignalGroups.GetSignalAt(0));
        // the admit criteria box shows the channel's value ("Channel free")
        Assert.Equal(1, Field<ComboBox>(page, "rangeBox").SelectedValue);
        Validate(page);
        Assert.Equal(payload, Payload(opened));
    }
}
