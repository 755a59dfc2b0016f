/*
 * Checks licensing and the USB device through a reader built from an embedded resource. The static
 * constructor runs gmw once on that resource. Each later call builds a new reader and stream and
 * calls hsk with a fixed string and an argument array, then casts the result to bool or to a byte
 * array.
 */
using System;
using System.IO;
using BFDX.IO.USB;
using BFDX.Cryptography;


internal static class ProUsbGate
{
    private static RSAsvr privateKeys;

    static ProUsbGate()
    {
        Dispatcher dispatcher = ResourceLoader.CreateReader();
        Stream stream = ResourceLoader.GetResourceStream();
        dispatcher.gmw(stream, "&FdTT`Pom<", null);
    }

    internal static bool IsLicensed()
    {
        return (bool)ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), ";te,H`Pom<", null);
    }

    private static byte[] GetInputAccessKey()
    {
        return (byte[])ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), "+,e%S`Pom<", null);
    }

    private static byte[] GetOutputAccessKey()
    {
        return (byte[])ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), ">`HY=`Pom<", null);
    }

    internal static bool VerifySignature(byte[] data)
    {
        object[] paras = new object[1];
        paras[0] = data;
        return (bool)ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), "]8skI`Pom<", paras);
    }

    public static Boolean CheckDevice(System.Windows.Forms.Form MessageBoxOwner, ProUSB usbd)
    {
        object[] paras = new object[2];
        paras[0] = MessageBoxOwner;
        paras[1] = usbd;
        return (bool)ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), "i02'r`Pom<", paras);
    }

    public static Boolean CheckDeviceStatus(System.Windows.Forms.Form MessageBoxOwner, ProUSB usbd)
    {
        object[] paras = new object[2];
        paras[0] = MessageBoxOwner;
        paras[1] = usbd;
        return (bool)ResourceLoader.CreateReader().hsk(ResourceLoader.GetResourceStream(), "ns%&0`Pom<", paras);
    }

    /// <summary>
    /// The out key is read from paras[1] in the finally block, so it is assigned even when hsk
    /// throws. It holds whatever hsk put in that slot, or null if hsk left it unchanged.
    /// </summary>
    private static bool ConvertOutputKeyFromProUsbDataService(ProUSB usbd, out byte[] ReceivedOutputAccessKeyFromProUsbByteArray)
    {
        object[] paras = new object[2];

        paras[0] = usbd;
        paras[1] = (System.Object)(byte[])null;

        Dispatcher dispatcher = ResourceLoader.CreateReader();
        Stream stream = ResourceLoader.GetResourceStream();
        try
        {
            return (bool)dispatcher.hsk(stream, "1n2D#`Pom<", paras);
        }
        finally
        {
            ReceivedOutputAccessKeyFromProUsbByteArray = (byte[])paras[1];
        }
    }
}
