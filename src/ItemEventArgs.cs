/*
 * Event arguments that carry one SignalItem, set at construction and read back through GetPayload.
 */
using System;

public sealed class ItemEventArgs : EventArgs
{
    private SignalItem payload;

    public ItemEventArgs(SignalItem item)
    {
        payload = item;
    }

    public SignalItem GetPayload()
    {
        return payload;
    }
}
