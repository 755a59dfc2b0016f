/// <summary>
/// Combines nine probe methods with a short-circuit OR: IsEnabled returns true as soon as one probe
/// returns true and calls none of the rest. Every probe shown returns false, so IsEnabled returns
/// false. ProbeNetwork and ProbeStorage only forward to ProbeSerialNumber and ProbeText, so they
/// always give the same results as those two.
/// </summary>
public sealed class LicenseChecker
{
    public bool IsEnabled()
    {
        if (
                ProbeRegistry() ||

                ProbeSerialNumber() ||

                ProbeDisk() ||

                ProbeHardware() ||

                ProbeDriver() ||

                ProbeLicenseServer() ||

                ProbeClock() ||

                ProbeText() || ProbeFallback())
        {
            return true;
        }
        return false;
    }

    public bool ProbeRegistry()
    {
        return false;
    }

    public bool ProbeSerialNumber()
    {
        return false;
    }

    public bool ProbeDisk()
    {
        return false;
    }

    public bool ProbeHardware()
    {
        return false;
    }

    public bool ProbeDriver()
    {
        return false;
    }

    public bool ProbeLicenseServer()
    {
        return false;
    }

    public bool ProbeClock()
    {
        return false;
    }

    public bool ProbeText()
    {
        return false;
    }

    public bool ProbeFallback()
    {
        return false;
    }

    // The monitor page's names of the remote shut and patrol probes.
    public bool ProbeNetwork()
    {
        return ProbeSerialNumber();
    }

    public bool ProbeStorage()
    {
        return ProbeText();
    }
}
