/// <summary>
/// GPS area monitor: number, name, mode, channel and the north/south/east/west borders.
/// A border is kept as the radio stores it: degrees * 1000000 + minutes * 10000.
/// </summary>
public sealed class AreaMonitorEntry
{
    private int id;

    private string name;

    private int mode;

    private int channel;

    private int north;

    private int south;

    private int east;

    private int west;

    public int axf()
    {
        return this.id;
    }

    public void axf(int value)
    {
        this.id = value;
    }

    public int GetIndex()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string han()
    {
        return this.name;
    }

    public void axf(string value)
    {
        this.name = value;
    }

    public string GetName()
    {
        return this.name;
    }

    public int GetMode()
    {
        return this.mode;
    }

    public void SetMode(int value)
    {
        this.mode = value;
    }

    public int GetShape()
    {
        return this.mode;
    }

    public int GetValue()
    {
        return this.channel;
    }

    public void SetValue(int value)
    {
        this.channel = value;
    }

    public int GetRange()
    {
        return this.channel;
    }

    public void SetChannel(int value)
    {
        this.channel = value;
    }

    public int GetStartLatitude()
    {
        return this.north;
    }

    public void SetStartLatitude(int value)
    {
        this.north = value;
    }

    public void SetRangeStart(int value)
    {
        this.north = value;
    }

    public int GetNorthDegrees()
    {
        return this.north / 1000000;
    }

    public decimal GetNorthMinutes()
    {
        return (this.north % 1000000) / 10000m;
    }

    public int GetEndLatitude()
    {
        return this.south;
    }

    public void SetEndLatitude(int value)
    {
        this.south = value;
    }

    public void SetRangeEnd(int value)
    {
        this.south = value;
    }

    public int GetSouthDegrees()
    {
        return this.south / 1000000;
    }

    public decimal GetSouthMinutes()
    {
        return (this.south % 1000000) / 10000m;
    }

    public int GetStartLongitude()
    {
        return this.east;
    }

    public void SetStartLongitude(int value)
    {
        this.east = value;
    }

    public void SetStepSize(int value)
    {
        this.east = value;
    }

    public int GetEastDegrees()
    {
        return this.east / 1000000;
    }

    public decimal GetEastMinutes()
    {
        return (this.east % 1000000) / 10000m;
    }

    public int GetEndLongitude()
    {
        return this.west;
    }

    public void SetEndLongitude(int value)
    {
        this.west = value;
    }

    public void SetDwellTime(int value)
    {
        this.west = value;
    }

    public int GetWestDegrees()
    {
        return this.west / 1000000;
    }

    public decimal GetWestMinutes()
    {
        return (this.west % 1000000) / 10000m;
    }
}
