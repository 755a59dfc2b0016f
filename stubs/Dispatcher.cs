// Stand-in for Dispatcher of the protection runtime behind ResourceLoader (not available): it answers the calls of
// ProUsbGate by their names. The licence is never there: IsLicensed always answers false, whatever is set. The device
// checks and access keys answer from the simulated radio that ProUSB links to (see SimulatedRadio).
using System;
using System.IO;
using BFDX.IO.USB;

public class Dispatcher
{
    // symbols: the runtime's table (see SymbolTable); nothing here reads it.
    public Dispatcher(SymbolTable symbols)
    {
    }

    /// <summary>Sets up the runtime for its caller; there is nothing to set up here.</summary>
    public object gmw(Stream stream, string name, object[] parameters)
    {
        return null;
    }

    /// <summary>Runs the call of the given name with its parameters.</summary>
    public object hsk(Stream stream, string name, object[] parameters)
    {
        SimulatedRadio radio;
        switch (name)
        {
            case ";te,H`Pom<":   // IsLicensed: there is no licence here, ever.
                return false;
            case "+,e%S`Pom<":   // GetInputAccessKey
            case ">`HY=`Pom<":   // GetOutputAccessKey
                radio = SimulatedRadio.Attach();
                return radio == null ? null : radio.AccessKey;
            case "]8skI`Pom<":   // VerifySignature(data): the data is the attached radio's access key
                radio = SimulatedRadio.Attach();
                byte[] data = (byte[])parameters[0];
                return radio != null && radio.AccessKey != null && data != null && Convert.ToBase64String(data) == Convert.ToBase64String(radio.AccessKey);
            case "i02'r`Pom<":   // CheckDevice(owner, usb)
            case "ns%&0`Pom<":   // CheckDeviceStatus(owner, usb)
                return ProUSB.Validation((ProUSB)parameters[1]);
            case "1n2D#`Pom<":   // ConvertOutputKeyFromProUsbDataService(usb, out key): the key the radio gives
                ProUSB usb = (ProUSB)parameters[0];
                parameters[1] = ProUSB.Validation(usb) && usb.Radio != null ? usb.Radio.AccessKey : null;
                return parameters[1] != null;
        }
        throw new MissingMethodException(name);
    }
}
