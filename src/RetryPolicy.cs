/*
 * Holds two plain settings types. RetryPolicy keeps five integer settings that get defaults in its
 * constructor. Bounds is a HeaderInfo of kind Range that stores a lower and an upper integer.
 */
using System;

public sealed class RetryPolicy
{
    private int _retries;
    private int _level;
    private int _priority;
    private int _intervalMs;
    private int _timeoutSeconds;

    /// <summary>
    /// Defaults are 5 retries, level 1, priority 1, a 500 ms interval and a 60 second timeout. The
    /// setters store any value without checking it.
    /// </summary>
    public RetryPolicy()
    {
        this.Retries(5);
        this.Level(1);
        this.Priority(1);
        this.IntervalMs(500);
        this.TimeoutSeconds(60);
    }

    public int Retries()
    {
        return this._retries;
    }

    public void Retries(int value)
    {
        this._retries = value;
    }

    public int Level()
    {
        return this._level;
    }

    public void Level(int value)
    {
        this._level = value;
    }

    public int Priority()
    {
        return this._priority;
    }

    public void Priority(int value)
    {
        this._priority = value;
    }

    public int IntervalMs()
    {
        return this._intervalMs;
    }

    public void IntervalMs(int value)
    {
        this._intervalMs = value;
    }

    public int TimeoutSeconds()
    {
        return this._timeoutSeconds;
    }

    public void TimeoutSeconds(int value)
    {
        this._timeoutSeconds = value;
    }
}

/// <summary>
/// Lower and upper are stored independently; nothing enforces lower not exceeding upper.
/// </summary>
internal sealed class Bounds : HeaderInfo
{
    private int _lowerBound;
    private int _upperBound;

    public int LowerBound()
    {
        return this._lowerBound;
    }

    public void LowerBound(int value)
    {
        this._lowerBound = value;
    }

    public int UpperBound()
    {
        return this._upperBound;
    }

    public void UpperBound(int value)
    {
        this._upperBound = value;
    }

    /// <summary>
    /// Reporting Range lets callers that switch on ItemKind tell this header apart from others.
    /// </summary>
    public override ItemKind GetKind()
    {
        return ItemKind.Range;
    }
}
