using System;
using System.IO;
using System.Linq;
using System.Text;
using BFDX.IO.USB;
using Xunit;
using static TestWindows;

/// <summary>
/// The radio link behind the licence gate: UsbSecureChannel against the simulated radio that DP015P2_SIM_RADIO
/// attaches, what it finds and what it refuses (the gate and the read and write themselves: RadioFormsTests).
/// </summary>
public class RadioLinkTests : IDisposable
{
    private readonly string state = Path.GetTempFileName();
    private readonly ControlFactory document;

    public RadioLinkTests()
    {
        ProgramFolder.Prepare();
        Logger.LogSessionStart();
        RadioModel model = ProfileRegistry.SortedProfiles().First(one => one.IsSupported());
        document = NewDocument(model, null);
        document.GetData().LoadFrom(null);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("DP015P2_SIM_RADIO", null);
        File.Delete(state);
    }

    // Attaches a radio of the document's model, range and firmware (or of the model code given) and finds it.
    private ProUSB Attach(string code)
    {
        DeviceProfile profile = document.GetData().GetProfile();
        File.WriteAllLines(state, new[]
        {
            "model=" + (code ?? Encoding.ASCII.GetString(PacketSerializer.SerializeSession(profile), 0, 8)),
            "range=" + profile.GetTransport().GetLowerBound() + "-" + profile.GetTransport().GetUpperBound(),
            "firmware=" + profile.GetFirmwareVersion(),
        });
        Environment.SetEnvironmentVariable("DP015P2_SIM_RADIO", state);
        ProUSB port;
        Assert.True(UsbSecureChannel.FindDevice(IntPtr.Zero, out port));
        return port;
    }

    // The radio's link checked and greeted under the password, as the background work begins.
    private static DeviceProfile Greet(ProUSB port, string password, bool write)
    {
        Assert.True(ProUsbGate.CheckDevice(null, port));
        UsbSecureChannel.SetCipherKey(password);
        Assert.True(write ? UsbSecureChannel.VerifyLinkB(port) : UsbSecureChannel.VerifyLinkA(port));
        return UsbSecureChannel.ReadSettingsBlock(port, false);
    }

    [Fact]
    public void WithNoRadioAttachedNothingAnswers()
    {
        ProUSB port;
        Assert.False(UsbSecureChannel.FindDevice(IntPtr.Zero, out port));
        port = new ProUSB(IntPtr.Zero, ProfileRegistry.CreateDeviceInfo(), SharedServices.defaultTimeout, 0, false);
        Assert.False(ProUsbGate.CheckDevice(null, port));
        Assert.False(UsbSecureChannel.VerifyLinkB(port));
        Assert.Null(UsbSecureChannel.ReadSettingsBlock(port, false));
    }

    [Fact]
    public void AWrongPasswordOrAnotherModelIsRefused()
    {
        ProUSB port = Attach(null);
        UsbSecureChannel.SetCipherKey("9999");
        Assert.False(UsbSecureChannel.VerifyLinkA(port));
        Assert.Null(Greet(Attach("XY123450"), string.Empty, false));

        // A radio of the model without the functions of a GPS document.
        string message;
        Assert.False(UsbSecureChannel.CheckFunctionCompatibility(ModuleRegistry.BetaProcessor, Greet(Attach(null), string.Empty, true).GetCommand(), out message));
        Assert.NotEmpty(message);
    }
}
