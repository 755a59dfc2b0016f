using System;

/// <summary>
/// MDC system: number, name and its settings.
/// </summary>
public sealed class RecordItem : IComparable
{
    private int id;

    private string name;

    private int retryCount;

    private int timeoutSeconds;

    private int batchSize;

    // No channel, as the document's check sets it while the retry count is 0.
    private int cacheLimit = SignalItem.GetNoneIndex();

    private int maxRetries;

    private bool verbose;

    private int pageSize;

    private int readTimeout;

    private int writeBuffer;

    private int minWidth;

    private int maxEntries;

    private int maxDepth;

    private bool enabled;

    private int maxItems = 1;

    private int windowSize;

    private bool locked;

    /// <summary>
    /// Number that stands for "no MDC system".
    /// </summary>
    public static int GetMaxLimit()
    {
        return 255;
    }

    public int ID
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public string Name
    {
        get { return this.name; }
        set { this.name = value; }
    }

    public int GetRetryCount()
    {
        return this.retryCount;
    }

    public void SetRetryCount(int value)
    {
        this.retryCount = value;
    }

    public int GetTimeoutSeconds()
    {
        return this.timeoutSeconds;
    }

    public void SetTimeoutSeconds(int value)
    {
        this.timeoutSeconds = value;
    }

    public int GetBatchSize()
    {
        return this.batchSize;
    }

    public void SetBatchSize(int value)
    {
        this.batchSize = value;
    }

    public int GetCacheLimit()
    {
        return this.cacheLimit;
    }

    public void SetCacheLimit(int value)
    {
        this.cacheLimit = value;
    }

    public int GetMaxRetries()
    {
        return this.maxRetries;
    }

    public void SetMaxRetries(int value)
    {
        this.maxRetries = value;
    }

    public bool IsVerbose()
    {
        return this.verbose;
    }

    public void SetVerbose(bool value)
    {
        this.verbose = value;
    }

    public int GetPageSize()
    {
        return this.pageSize;
    }

    public void SetPageSize(int value)
    {
        this.pageSize = value;
    }

    public int GetReadTimeout()
    {
        return this.readTimeout;
    }

    public void SetReadTimeout(int value)
    {
        this.readTimeout = value;
    }

    public int GetWriteBuffer()
    {
        return this.writeBuffer;
    }

    public void SetWriteBuffer(int value)
    {
        this.writeBuffer = value;
    }

    public int GetMinWidth()
    {
        return this.minWidth;
    }

    public void SetMinWidth(int value)
    {
        this.minWidth = value;
    }

    public int GetMaxEntries()
    {
        return this.maxEntries;
    }

    public void SetMaxEntries(int value)
    {
        this.maxEntries = value;
    }

    public int GetMaxDepth()
    {
        return this.maxDepth;
    }

    public void SetMaxDepth(int value)
    {
        this.maxDepth = value;
    }

    public bool IsEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    public int GetMaxItems()
    {
        return this.maxItems;
    }

    public void SetMaxItems(int value)
    {
        this.maxItems = value;
    }

    public int GetWindowSize()
    {
        return this.windowSize;
    }

    public void SetWindowSize(int value)
    {
        this.windowSize = value;
    }

    public bool IsLocked()
    {
        return this.locked;
    }

    public void SetLocked(bool value)
    {
        this.locked = value;
    }

    public int CompareTo(object obj)
    {
        RecordItem other = obj as RecordItem;
        if (other != null)
        {
            return this.Name.CompareTo(other.Name);
        }
        return 1;
    }
}
