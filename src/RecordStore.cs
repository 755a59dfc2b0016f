/*
 * Keeps two bounded lists, one of RecordItem and one of Record2, and fills them through
 * TryAddRecord and TryAddEntry. These check the limit fixed at construction and replace a clashing
 * ID or name with a free one before storing the object. Lookups, existence checks and sorting walk
 * the same lists in order, and the getters hand out the lists themselves, not copies. The
 * remaining members are independent settings with plain getters and setters, some reachable under
 * a second name that touches the same field, plus short-named forwarders to the main methods.
 */
using System.Collections.Generic;

/// <summary>
/// 记录与条目存储类.
/// </summary>
public sealed class RecordStore
{
    /// <summary>
    /// 记录列表.
    /// </summary>
    private List<RecordItem> _records;
    /// <summary>
    /// 条目列表.
    /// </summary>
    private List<Record2> _entries;
    /// <summary>
    /// 序号格式.
    /// </summary>
    private string _numberFormat;
    /// <summary>
    /// 记录数量上限.
    /// </summary>
    private int _maxRecords;
    /// <summary>
    /// 条目数量上限.
    /// </summary>
    private int _maxEntries;
    /// <summary>
    /// Plain setting fields, each read and written only by its own getter and setter; the
    /// constructor gives most of them a start value, while the page index, maximum size and growth
    /// step stay 0 until set.
    /// </summary>
    private bool _enabled;
    private bool _locked;
    private bool _visible;
    private int _batchSize;
    private bool _synchronized;
    private int _timeoutSeconds;
    private int _retryCount;
    private int _pageIndex;
    private bool _readOnly;
    private int _cacheLimit;
    private int _flushInterval;
    private int _minSize;
    private int _maxSize;
    private int _growthStep;
    private bool _compressed;
    private bool _archived;
    private string _label;

    /// <summary>
    /// 构造方法.
    /// </summary>
    /// <param name="numberFormat">序号格式</param>
    /// <param name="maxRecords">记录数量上限</param>
    /// <param name="maxEntries">条目数量上限</param>
    public RecordStore(string numberFormat, int maxRecords, int maxEntries)
    {
        // These three setters are protected and the class is sealed, so the number format and both
        // limits cannot change after construction.
        this.SetNumberFormat(numberFormat);
        this.SetMaxRecords(maxRecords);
        this.SetMaxEntries(maxEntries);
        this.SetEnabled(true);
        this.SetLocked(false);
        this.SetVisible(true);
        this.SetBatchSize(10);
        // Both lists start empty; code that adds to them through the list getters skips the limit
        // and the ID and name checks in TryAddRecord and TryAddEntry.
        this._records = new List<RecordItem>();
        this._entries = new List<Record2>();
        this.SetSynchronized(false);
        this.SetTimeoutSeconds(10);
        this.SetRetryCount(10);
        this.SetReadOnly(false);
        this.SetCacheLimit(10);
        this.SetFlushInterval(10);
        this.SetMinSize(5);
        this.SetCompressed(false);
        this.SetArchived(false);
        this.SetLabel(ObfuscatedStrings.ResolveString(-162133057));
    }

    public string GetNumberFormat()
    {
        return this._numberFormat;
    }

    protected void SetNumberFormat(string value)
    {
        this._numberFormat = value;
    }

    public int GetMaxRecords()
    {
        return this._maxRecords;
    }

    protected void SetMaxRecords(int value)
    {
        this._maxRecords = value;
    }

    public int GetMaxEntries()
    {
        return this._maxEntries;
    }

    protected void SetMaxEntries(int value)
    {
        this._maxEntries = value;
    }

    /// <summary>
    /// 判断是否还能添加记录?
    /// </summary>
    public bool CanAddRecord()
    {
        // True only while the count is below the limit, e.g. a limit of 3 with 3 records gives
        // false; a limit of 0 or less never allows an add.
        return (this._records != null) && (this._records.Count < this.GetMaxRecords());
    }

    // The project tree's names: the records (the first list of its MDC nodes) and adding a record or an entry.
    public bool CanGroup() { return this.CanAddRecord(); }
    public int GetCount() { return this.RecordCount(); }
    public List<RecordItem> GetRecordItems() { return this.GetRecords(); }
    /// <summary>
    /// dhj is overloaded on the argument type: a RecordItem goes to TryAddRecord, a Record2 to
    /// TryAddEntry.
    /// </summary>
    public bool dhj(RecordItem item) { return this.TryAddRecord(item); }
    public bool dhj(Record2 entry) { return this.TryAddEntry(entry); }

    /// <summary>
    /// 判断是否还能添加条目?
    /// </summary>
    public bool CanAddEntry()
    {
        return (this._entries != null) && (this._entries.Count < this.GetMaxEntries());
    }

    /// <summary>
    /// 记录数量.
    /// </summary>
    public int RecordCount()
    {
        if (this._records == null)
        {
            return 0;
        }
        return this._records.Count;
    }

    /// <summary>
    /// 条目数量.
    /// </summary>
    public int EntryCount()
    {
        if (this._entries == null)
        {
            return 0;
        }
        return this._entries.Count;
    }

    public bool IsEnabled()
    {
        return this._enabled;
    }

    public void SetEnabled(bool value)
    {
        this._enabled = value;
    }

    public bool IsLocked()
    {
        return this._locked;
    }

    public void SetLocked(bool value)
    {
        this._locked = value;
    }

    public bool IsVisible()
    {
        return this._visible;
    }

    public void SetVisible(bool value)
    {
        this._visible = value;
    }

    public int GetBatchSize()
    {
        return this._batchSize;
    }

    public void SetBatchSize(int value)
    {
        this._batchSize = value;
    }

    public bool IsSynchronized()
    {
        return this._synchronized;
    }

    public void SetSynchronized(bool value)
    {
        this._synchronized = value;
    }

    public int GetTimeoutSeconds()
    {
        return this._timeoutSeconds;
    }

    public void SetTimeoutSeconds(int value)
    {
        this._timeoutSeconds = value;
    }

    public int GetRetryCount()
    {
        return this._retryCount;
    }

    public void SetRetryCount(int value)
    {
        this._retryCount = value;
    }

    public int GetPageIndex()
    {
        return this._pageIndex;
    }

    public void SetPageIndex(int value)
    {
        this._pageIndex = value;
    }

    public bool IsReadOnly()
    {
        return this._readOnly;
    }

    public void SetReadOnly(bool value)
    {
        this._readOnly = value;
    }

    public int GetCacheLimit()
    {
        return this._cacheLimit;
    }

    public void SetCacheLimit(int value)
    {
        this._cacheLimit = value;
    }

    public int GetFlushInterval()
    {
        return this._flushInterval;
    }

    public void SetFlushInterval(int value)
    {
        this._flushInterval = value;
    }

    public int GetMinSize()
    {
        return this._minSize;
    }

    public void SetMinSize(int value)
    {
        this._minSize = value;
    }

    public int GetMaxSize()
    {
        return this._maxSize;
    }

    public void SetMaxSize(int value)
    {
        this._maxSize = value;
    }

    public int GetGrowthStep()
    {
        return this._growthStep;
    }

    public void SetGrowthStep(int value)
    {
        this._growthStep = value;
    }

    public bool IsCompressed()
    {
        return this._compressed;
    }

    public void SetCompressed(bool value)
    {
        this._compressed = value;
    }

    public bool IsArchived()
    {
        return this._archived;
    }

    public void SetArchived(bool value)
    {
        this._archived = value;
    }

    public string GetLabel()
    {
        return this._label;
    }

    public void SetLabel(string value)
    {
        this._label = value;
    }

    /// <summary>
    /// Each method from here on forwards to another setting, so both names share one field:
    /// SetAutoSave writes the enabled flag, SetArchiveDays the timeout, SetSyncInterval the cache
    /// limit, and SetSynced the synchronized flag.
    /// </summary>
    public void SetAutoSave(bool value)
    {
        this.SetEnabled(value);
    }

    public bool IsSecondaryEnabled()
    {
        return this.IsLocked();
    }

    public void SetArchiveDays(int value)
    {
        this.SetTimeoutSeconds(value);
    }

    public int GetRepeatCount()
    {
        return this.GetRetryCount();
    }

    public bool IsRepeatEnabled()
    {
        return this.IsReadOnly();
    }

    public void SetSyncInterval(int value)
    {
        this.SetCacheLimit(value);
    }

    public bool IsPaged()
    {
        return this.IsCompressed();
    }

    public bool IsCacheEnabled()
    {
        return this.IsSynchronized();
    }

    public void SetSynced(bool value)
    {
        this.SetSynchronized(value);
    }

    /// <summary>
    /// 添加记录. 序号或名称已被占用时自动分配空闲值.
    /// </summary>
    /// <param name="item">记录</param>
    /// <returns>是否添加成功?</returns>
    public bool TryAddRecord(RecordItem item)
    {
        // id and name start as placeholders and are written to the item only after both are
        // settled, so a failure never leaves the item half changed.
        int id = 0;
        string name = null;
        try
        {
            if (this.CanAddRecord())
            {
                id = item.ID;
                name = item.Name;
                // On a clash the lowest free ID from 0 upward is taken, e.g. IDs {0, 1, 3} and an
                // incoming 1 give 2. Because CanAddRecord ensured fewer than max records, at least
                // one of 0 to max−1 is free. A non-clashing ID is kept as is, even outside that
                // range.
                if (this.HasRecordId(id))
                {
                    for (id = 0; id < this.GetMaxRecords(); id++)
                    {
                        if (!this.HasRecordId(id))
                        {
                            break;
                        }
                    }
                }
                // A missing name is built from the settled ID, so with format "00" and ID 2 the
                // name becomes "03".
                if (string.IsNullOrEmpty(name))
                {
                    name = (id + 1).ToString(this.GetNumberFormat());
                }
                // A clashing name is replaced by the first unused of 1 to max in the number
                // format, regardless of the ID, e.g. "01" and "02" taken and "01" requested gives
                // "03".
                if (this.HasRecordName(name))
                {
                    for (int n = 1; n <= this.GetMaxRecords(); n++)
                    {
                        name = n.ToString(this.GetNumberFormat());
                        if (!this.HasRecordName(name))
                        {
                            break;
                        }
                    }
                }
                // The caller's object itself receives the final ID and name, so the caller can
                // read them after a true result.
                item.ID = id;
                item.Name = name;
                this._records.Add(item);
                return true;
            }
        }
        catch
        {
        }
        // Reached when the limit is full or when anything in the try throws, such as a null item
        // or a format string int.ToString rejects; the exception is swallowed and only false is
        // reported.
        return false;
    }

    public void RemoveRecord(RecordItem item)
    {
        this._records.Remove(item);
    }

    /// <summary>
    /// Returns the first match in list order, or null when no record has that ID.
    /// </summary>
    public RecordItem FindRecordById(int id)
    {
        foreach (RecordItem item in this._records)
        {
            if (item.ID.Equals(id))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// string.Equals compares ordinally and case-sensitively, so "a" and "A" are different names.
    /// </summary>
    public RecordItem FindRecordByName(string name)
    {
        foreach (RecordItem item in this._records)
        {
            if (item.Name.Equals(name))
            {
                return item;
            }
        }
        return null;
    }

    public bool HasRecordId(int id)
    {
        foreach (RecordItem item in this._records)
        {
            if (item.ID.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public bool HasRecordName(string name)
    {
        foreach (RecordItem item in this._records)
        {
            if (item.Name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    public List<RecordItem> GetRecords()
    {
        return this._records;
    }

    /// <summary>
    /// Both aliases return the records list instance that GetRecords returns.
    /// </summary>
    public List<RecordItem> GetMdcList()
    {
        return this.GetRecords();
    }

    public List<RecordItem> GetItems()
    {
        return this.GetRecords();
    }

    /// <summary>
    /// List.Sort uses the default comparer, so the order comes from how RecordItem compares itself;
    /// lists of zero or one record are left as they are.
    /// </summary>
    public void SortRecords()
    {
        if (this.RecordCount() > 1)
        {
            this._records.Sort();
        }
    }

    /// <summary>
    /// 添加条目. 序号或名称已被占用时自动分配空闲值.
    /// </summary>
    /// <param name="entry">条目</param>
    /// <returns>是否添加成功?</returns>
    public bool TryAddEntry(Record2 entry)
    {
        // Same scheme as TryAddRecord, but against the entry list and the entry limit; it shares
        // the record number format, so default entry names look like default record names.
        int id = 0;
        string name = null;
        try
        {
            if (this.CanAddEntry())
            {
                id = entry.ID;
                name = entry.Name;
                // With fewer than max entries stored, at least one ID from 0 to max−1 is free, so
                // the scan finds the lowest unused one.
                if (this.HasEntryId(id))
                {
                    for (id = 0; id < this.GetMaxEntries(); id++)
                    {
                        if (!this.HasEntryId(id))
                        {
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(name))
                {
                    name = (id + 1).ToString(this.GetNumberFormat());
                }
                // As with records, a clashing name becomes the first free formatted number from 1
                // to the entry limit.
                if (this.HasEntryName(name))
                {
                    for (int n = 1; n <= this.GetMaxEntries(); n++)
                    {
                        name = n.ToString(this.GetNumberFormat());
                        if (!this.HasEntryName(name))
                        {
                            break;
                        }
                    }
                }
                entry.ID = id;
                entry.Name = name;
                this._entries.Add(entry);
                return true;
            }
        }
        catch
        {
        }
        // Failure means the limit is full or an exception was swallowed; the entry is untouched in
        // both cases.
        return false;
    }

    public void RemoveEntry(Record2 entry)
    {
        this._entries.Remove(entry);
    }

    public Record2 FindEntryById(int id)
    {
        foreach (Record2 entry in this._entries)
        {
            if (entry.ID.Equals(id))
            {
                return entry;
            }
        }
        return null;
    }

    /// <summary>
    /// Ordinal, case-sensitive match; the first entry with that name wins, and null means none.
    /// </summary>
    public Record2 FindEntryByName(string name)
    {
        foreach (Record2 entry in this._entries)
        {
            if (entry.Name.Equals(name))
            {
                return entry;
            }
        }
        return null;
    }

    public bool HasEntryId(int id)
    {
        foreach (Record2 entry in this._entries)
        {
            if (entry.ID.Equals(id))
            {
                return true;
            }
        }
        return false;
    }

    public bool HasEntryName(string name)
    {
        foreach (Record2 entry in this._entries)
        {
            if (entry.Name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    public List<Record2> GetEntries()
    {
        return this._entries;
    }

    /// <summary>
    /// Returns the same entries list as GetEntries, not a filtered one.
    /// </summary>
    public List<Record2> GetRedAlertList()
    {
        return this.GetEntries();
    }

    /// <summary>
    /// Order comes from Record2's own comparison; zero or one entry is not sorted.
    /// </summary>
    public void SortEntries()
    {
        if (this.EntryCount() > 1)
        {
            this._entries.Sort();
        }
    }

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public RecordItem hgl(string name) { return this.FindRecordByName(name); }
    public Record2 hgn(string name) { return this.FindEntryByName(name); }
    public int dhm() { return this.EntryCount(); }
    public bool hgr() { return this.CanAddEntry(); }
    /// <summary>
    /// hgj sorts the records and hgs the entries, each through the count guard in its sort method.
    /// </summary>
    public void hgj() { this.SortRecords(); }
    public void hgs() { this.SortEntries(); }
}
