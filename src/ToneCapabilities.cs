/// <summary>
/// Supplies fixed tone capabilities: a default-valued sub-audio chip, no none option, inversion
/// allowed and no customizing. The static constructor formats each CTCSS frequency with one decimal
/// in the invariant culture, so 100 becomes "100.0" on any locale, and takes the DCS codes as
/// given. Both arrays are built once, and the same instances are returned on every read.
/// </summary>
public sealed class ToneCapabilities : CapabilityHandler
{
    private static double[] ctcsFrequencies;
    private static string[] ctcsList;
    private static string[] dcsList;

    static ToneCapabilities()
    {
        ctcsFrequencies = CapabilityHandler.CtcssFrequencies;
        ctcsList = System.Array.ConvertAll(ctcsFrequencies, f => f.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture));
        dcsList = CapabilityHandler.DcsCodes;
    }

    public override abq SubAudioChip
    {
        get
        {
            return default(abq);
        }
    }

    public override bool NoneEnable
    {
        get
        {
            return false;
        }
    }

    public override bool InvertEnable
    {
        get
        {
            return true;
        }
    }

    public override bool CustomizeEnable
    {
        get
        {
            return false;
        }
    }

    public override string[] listCTCS
    {
        get
        {
            return ctcsList;
        }
    }

    public override string[] listDCS
    {
        get
        {
            return dcsList;
        }
    }
}
