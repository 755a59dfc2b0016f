using System;

/// <summary>
/// The zone that the zone list hands on when one of its rows is opened.
/// </summary>
public sealed class PayloadEventArgs : EventArgs
{
    private Slot payload;

    public PayloadEventArgs(Slot slot)
    {
        payload = slot;
    }

    public Slot GetPayload()
    {
        return payload;
    }
}
