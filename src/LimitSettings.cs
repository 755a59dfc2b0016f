using System;

/// <summary>
/// DTMF system: number, name and its timing (first digit delay, digit length, and the times in ms).
/// </summary>
public sealed class LimitSettings : IComparable
{
    private int maxAttempts;

    private string label;

    private int initialDelay;

    private int jitter;

    private int timeout;

    private int backoff;

    private int maxDelay;

    public int GetMaxAttempts()
    {
        return this.maxAttempts;
    }

    public void SetMaxAttempts(int value)
    {
        this.maxAttempts = value;
    }

    public string GetLabel()
    {
        return this.label;
    }

    public void SetLabel(string value)
    {
        this.label = value;
    }

    public int GetInitialDelay()
    {
        return this.initialDelay;
    }

    public void SetInitialDelay(int value)
    {
        this.initialDelay = value;
    }

    public int GetJitter()
    {
        return this.jitter;
    }

    public void SetJitter(int value)
    {
        this.jitter = value;
    }

    public int GetTimeout()
    {
        return this.timeout;
    }

    public void SetTimeout(int value)
    {
        this.timeout = value;
    }

    public int GetBackoff()
    {
        return this.backoff;
    }

    public void SetBackoff(int value)
    {
        this.backoff = value;
    }

    public int GetMaxDelay()
    {
        return this.maxDelay;
    }

    public void SetMaxDelay(int value)
    {
        this.maxDelay = value;
    }

    public int CompareTo(object obj)
    {
        LimitSettings other = obj as LimitSettings;
        if (other != null)
        {
            return this.GetLabel().CompareTo(other.GetLabel());
        }
        return 1;
    }
}
