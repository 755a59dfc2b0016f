using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Windows.Forms;
using Xunit;

/// <summary>
/// The channel page (SettingsPanel8) on a channel of a new document of a family that shows it.
/// </summary>
public class SettingsPanel8Tests : IDisposable
{
    private readonly Form host = new Form();

    public SettingsPanel8Tests()
    {
        ProgramFolder.Prepare();
    }

    public void Dispose()
    {
        host.Dispose();
    }

    private SettingsPanel8 ShowChannel(out SignalItem channel)
    {
        RadioModel model = ProfileRegistry.GetChargerProfile();
        ControlFactory document = ControlFactory.CreateControl(model, model.GetChannels()[0], model.GetZones()[0], true, new Version(1, 0, 22, 0));
        channel = document.GetData().SignalGroups.GetSignalAt(0);
        channel.Name = "Ch A";
        channel.SetColorCode(5);
        channel.SetRxFrequency(410.5m);
        channel.SetTxFrequency(415.25m);
        channel.SetTimeoutTimer(60);
        SettingsPanel8 page = new SettingsPanel8(SignalTypes.Digital, ref document);
        host.Controls.Add(page);
        host.Show();
        Application.DoEvents();
        page.SetGroup(channel);
        return page;
    }

    private static T Get<T>(object page, string field)
    {
        return (T)page.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
    }

    private static void Enter(SettingsPanel8 page, string box, string text)
    {
        TextBox textBox = Get<TextBox>(page, box);
        textBox.Text = text;
        page.GetType().GetMethod("FormatValueOnValidate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { textBox, new CancelEventArgs() });
    }

    private static void Validate(Control page)
    {
        typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void ChannelPageShowsTheChannelAndStoresItsChanges()
    {
        SignalItem channel;
        SettingsPanel8 page = ShowChannel(out channel);
        Assert.Equal("Ch A", Get<Label>(page, "rangeLabel").Text);
        Assert.Equal(5m, Get<ExNumericUpDown>(page, "minSpin").Value);
        Assert.Equal("410.5", Get<TextBox>(page, "nameBox").Text);
        Assert.Equal("415.25", Get<TextBox>(page, "secondaryTextBox").Text);
        Assert.Equal(60m, Get<ExNumericUpDown>(page, "maximumUpDown").Value);

        Get<ExNumericUpDown>(page, "minSpin").Value = 7;
        Get<ExNumericUpDown>(page, "maximumUpDown").Value = 120;
        Get<CheckBox>(page, "holdCheck").Checked = true;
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
        Assert.Equal("400", Get<TextBox>(page, "nameBox").Text);
        Enter(page, "nameBox", "999");
        Assert.Equal("480", Get<TextBox>(page, "nameBox").Text);
        Assert.True(Get<CheckBox>(page, "holdCheck").Enabled);

        Enter(page, "secondaryTextBox", "480");
        Assert.False(Get<CheckBox>(page, "holdCheck").Enabled);
        Assert.False(Get<CheckBox>(page, "holdCheck").Checked);
        Assert.True(Get<CheckBox>(page, "enableDelayCheck").Enabled);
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

        Get<CheckBox>(page, "enableDelayCheck").Checked = true;
        Assert.Equal(14m, Get<ExNumericUpDown>(page, "minSpin").Maximum);
        Validate(page);
        Assert.True(channel.IsDelayEnabled());

        Get<CheckBox>(page, "enableDelayCheck").Checked = false;
        Assert.Equal(15m, Get<ExNumericUpDown>(page, "minSpin").Maximum);
    }

    [Fact]
    public void RootFamilyAnalogChannelIsShownAndItsSquelchStoredBack()
    {
        RadioModel model = ProfileRegistry.GetRootProfile();
        ControlFactory document = ControlFactory.CreateControl(model, model.GetChannels()[0], model.GetZones()[0], true, new Version(1, 0, 22, 0));
        SignalItem channel = document.GetData().SignalGroups.GetSignalAt(0);
        channel.SignalKind(SignalTypes.Analog);
        channel.SetSquelchLevel(3);
        channel.SetRxFrequency(430.5m);
        SettingsPanel8 page = new SettingsPanel8(SignalTypes.Analog, ref document);
        host.Controls.Add(page);
        host.Show();
        Application.DoEvents();
        page.SetGroup(channel);
        Assert.Equal((int)SignalTypes.Analog, Get<ComboBox>(page, "enableBox").SelectedIndex);
        Assert.Equal(3, Get<ComboBox>(page, "charBox").SelectedIndex);
        Assert.Equal("430.5", Get<TextBox>(page, "nameBox").Text);

        Get<ComboBox>(page, "charBox").SelectedIndex = 7;
        Validate(page);
        Assert.Equal(7, channel.GetSquelchLevel());
        Assert.Equal(SignalTypes.Analog, channel.GetSignalType());
    }
}
