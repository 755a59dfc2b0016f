using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BFDX.IO.USB;
using Xunit;
using static TestWindows;

/// <summary>
/// The radio forms of the main window's Radio menu: their Send, Start and download buttons stop at the licence,
/// and behind it the background work those buttons start runs against the simulated radio that DP015P2_SIM_RADIO attaches.
/// </summary>
public class RadioFormsTests : IDisposable
{
    private readonly string state = Path.GetTempFileName();
    private readonly string folder = Path.Combine(Path.GetTempPath(), "RadioFormsTests-" + Guid.NewGuid().ToString("N"));
    private readonly List<string> messages = new List<string>();
    private readonly MainForm2 main;
    private readonly ControlFactory document;

    public RadioFormsTests()
    {
        ProgramFolder.Prepare();
        Logger.LogSessionStart();
        Directory.CreateDirectory(folder);
        main = new MainForm2();
        main.Show();
        RadioModel model = ProfileRegistry.SortedProfiles().First(one => one.IsSupported());
        document = NewDocument(model, null);
        document.GetData().LoadFrom(null);
        document.GetData().GetGeneralSettings().Label = "1234";
        document.GetData().GetZones().Cast<Slot>().First().SetLabel("NORTH");
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("DP015P2_SIM_RADIO", null);
        foreach (Form child in main.MdiChildren)
        {
            child.Dispose();
        }
        main.Dispose();
        File.Delete(state);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void SendStartAndDownloadShowTheLicenceRefusal()
    {
        Attach(document.GetData().GetProfile(), null);
        using (ProgrammerForm programmer = new ProgrammerForm())
        using (UsbDeviceForm usb = new UsbDeviceForm())
        {
            programmer.SetMode(ConnectionMode.Read);
            messages.AddRange(CloseMessages(() => Call(programmer, "SendButton_Click", null, EventArgs.Empty)));
            messages.AddRange(CloseMessages(() => Call(usb, "StartButton_Click", null, EventArgs.Empty)));
            messages.AddRange(CloseMessages(() => Call(main, "OnDownloadClick", null, EventArgs.Empty)));
            Assert.False(Field<BackgroundWorker>(usb, "worker").IsBusy);
        }
        Assert.Equal(Enumerable.Repeat(Localizer.GetTextByCode(5662), 3), messages);
    }

    [Fact]
    public void WritePutsTheProjectIntoTheRadioAndIncrementsTheIdAndReadTakesItIntoANewWindow()
    {
        Attach(document.GetData().GetProfile(), null);
        MainForm3 window = new MainForm3(document);
        ProgramCodec.AttachChildWindow(main, window);
        window.Activate();
        int id = document.GetData().GetIdentity().GetId();
        string written = Payload(document);

        Assert.True(Run(ConnectionMode.Write, string.Empty, true));
        Assert.Equal(Localizer.GetTextByCode(5632), messages.Last());
        Assert.Equal(id + 1, document.GetData().GetIdentity().GetId());

        // A following Read gives the project back, as it was written, into a new window.
        window.Dispose();
        Assert.True(Run(ConnectionMode.Read, "1234", false));
        Assert.Equal(written, Payload(Assert.Single(main.MdiChildren.Cast<MainForm3>()).GetAppContext()));
        Assert.Equal(Localizer.GetTextByCode(5634), messages.Last());
    }

    [Fact]
    public void WriteRefusesARadioOfAnotherModel()
    {
        // A model of another family.
        ControlFactory other = ProfileRegistry.SortedProfiles().Where(one => one.IsSupported())
            .Select(one => NewDocument(one, null))
            .First(one => one.GetType() != document.GetType());
        Attach(other.GetData().GetProfile(), null);
        MainForm3 window = new MainForm3(document);
        ProgramCodec.AttachChildWindow(main, window);
        window.Activate();

        Assert.False(Run(ConnectionMode.Write, string.Empty, false));
        Assert.Equal(new[] { Localizer.GetTextByCode(5668) }, messages);
    }

    [Fact]
    public void TheUsbFormChecksTheRadio()
    {
        Attach(document.GetData().GetProfile(), null);
        using (UsbDeviceForm form = new UsbDeviceForm())
        {
            form.Show();
            DoWorkEventArgs work = new DoWorkEventArgs(null);
            messages.AddRange(CloseMessages(() => Call(form, "Worker_DoWork", null, work)));
            Assert.True((bool)work.Result);
        }
        Assert.Equal(new[] { Localizer.GetTextByCode(5455) }, messages);
    }

    [Fact]
    public void ThePackageDownloadRunsAgainstTheRadio()
    {
        Attach(document.GetData().GetProfile(), "1.0.20.0");
        byte[] package = Package("tone", new byte[] { 1, 2, 3, 4, 5 });
        string good = Path.Combine(folder, "tone.bin");
        string bad = Path.Combine(folder, "other.bin");
        File.WriteAllBytes(good, package);
        File.WriteAllBytes(bad, new byte[64]);
        ProUSB port;
        Assert.True(UsbSecureChannel.FindDevice(IntPtr.Zero, out port));
        UsbSecureChannel.SetCipherKey(string.Empty);
        BackgroundWorker worker = new BackgroundWorker();
        worker.WorkerReportsProgress = true;

        int code;
        List<string> failed;
        Assert.True(PackageExtractor.ExtractFromUsb(good, worker, port, new List<string> { good, bad }, out code, out failed));
        Assert.Equal(new[] { bad }, failed);
        Assert.Contains("file=" + BitConverter.ToString(package).Replace("-", string.Empty), File.ReadAllLines(state));
    }

    // Attaches a simulated radio of the profile's model and range (with the firmware given, or the profile's).
    private void Attach(DeviceProfile profile, string firmware)
    {
        File.WriteAllLines(state, new[]
        {
            "model=" + Encoding.ASCII.GetString(PacketSerializer.SerializeSession(profile), 0, 8),
            "range=" + profile.GetTransport().GetLowerBound() + "-" + profile.GetTransport().GetUpperBound(),
            "firmware=" + (firmware ?? profile.GetFirmwareVersion().ToString()),
        });
        Environment.SetEnvironmentVariable("DP015P2_SIM_RADIO", state);
    }

    // The programmer form opened from the main window as its menu opens it, with the radio's password typed in;
    // the background work that Send starts, then its completion.
    private bool Run(ConnectionMode mode, string password, bool increment)
    {
        using (ProgrammerForm form = new ProgrammerForm())
        {
            form.Owner = main;
            form.SetMode(mode);
            form.AddChildCreatedHandler(delegate(MainForm3 child) { ProgramCodec.AttachChildWindow(main, child); });
            form.Show();
            Field<CheckBox>(form, "idIncrementCheckBox").Checked = increment;
            typeof(ProgrammerForm).GetField("_password", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, password);
            DoWorkEventArgs work = new DoWorkEventArgs(null);
            messages.AddRange(CloseMessages(() => Call(form, "bgWorker_DoWork", null, work)));
            Call(form, "bgWorker_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(work.Result, null, false));
            return (bool)work.Result;
        }
    }

    // A download package: its mark, the file name, type and size, then the data.
    private static byte[] Package(string name, byte[] data)
    {
        List<byte> bytes = new List<byte>(Encoding.ASCII.GetBytes("BFDXUSBD"));
        bytes.AddRange(new byte[] { 0xbd, 0xb9, 0xbb, 0xa7, 0xb9, 0xb6, 0xb3, 0xba, (byte)name.Length });
        bytes.AddRange(Encoding.ASCII.GetBytes(name + "VOIC"));
        bytes.AddRange(new byte[] { 0, 0, 0, (byte)data.Length });
        bytes.AddRange(data);
        return bytes.ToArray();
    }
}
