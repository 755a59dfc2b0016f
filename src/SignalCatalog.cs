using System;
using System.Collections.Generic;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// 这是管理模拟和数字信令记录的抽象类。
/// </summary>
public abstract class SignalCatalog
{
    /// <summary>
    /// 这是生成单位名称时使用的格式。
    /// </summary>
    private string nameFormat;
    /// <summary>
    /// 这是本地的模拟信息量总数。
    /// </summary>
    private int maxAnalog;
    /// <summary>
    /// 这是本地的数字信息量总数。
    /// </summary>
    private int maxDigital;
    /// <summary>
    /// 这是用于记录本地的全部 模拟 记录信息。
    /// </summary>
    private List<ChannelInfo> analogSignals = new List<ChannelInfo>();
    /// <summary>
    /// 这是用于记录本地的全部 数字 记录信息。
    /// </summary>
    protected List<ChannelInfo> digitalSignals = new List<ChannelInfo>();

    /// <summary>
    /// 生成信令记录列表。
    /// </summary>
    public virtual List<ChannelInfo> BuildSignalList(bool flag)
    {
        return flag ? CopyDigitalSignals() : GetGroupSignals();
    }

    /// <summary>
    /// 获取生成单位名称时使用的格式。
    /// </summary>
    public string GetName()
    {
        return nameFormat;
    }
    /// <summary>
    /// 设置生成单位名称时使用的格式。
    /// </summary>
    protected void SetName(string a)
    {
        nameFormat = a;
    }
    /// <summary>
    /// 获取本地的模拟信息量总数。
    /// </summary>
    /// <returns></returns>
    public int GetMaxAnalog()
    {
        return maxAnalog;
    }
    /// <summary>
    /// 设置本地模拟信息量总数，这里不考虑特定的类型。
    /// </summary>
    protected void SetMaxAnalog(int a)
    {
        maxAnalog = a;
    }
    /// <summary>
    /// 获取本地的数字信息量总数。
    /// </summary>
    /// <returns></returns>
    public int GetMaxDigital()
    {
        return maxDigital;
    }
    /// <summary>
    /// 设置本地数字信息量总数，这里不考虑特定的类型。
    /// </summary>
    protected void SetMaxDigital(int a)
    {
        maxDigital = a;
    }
    /// <summary>
    /// 当前是否还可以添加模拟信息记录。
    /// </summary>
    /// <returns></returns>
    public bool HasAnalogCapacity()
    {
        if (analogSignals != null)
        {
            if (analogSignals.Count < GetMaxAnalog())
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 当前是否还可以添加数字信息记录。
    /// </summary>
    /// <returns></returns>
    public bool HasDigitalCapacity()
    {
        if (digitalSignals != null)
        {
            if (digitalSignals.Count < GetMaxDigital())
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 获取当前模拟信息的数量。
    /// </summary>
    /// <returns></returns>
    public int GetAnalogCount()
    {
        if (analogSignals != null)
        {
            return analogSignals.Count;
        }
        return 0;
    }
    /// <summary>
    /// 获取当前数字信息的数量。
    /// </summary>
    /// <returns></returns>
    public int GetDigitalCount()
    {
        if (digitalSignals != null)
        {
            return digitalSignals.Count;
        }
        return 0;
    }
    /// <summary>
    /// 在数据移动前由界面用户给要插入的信息一个初始值，供插入对象使用。
    /// </summary>
    /// <param name="key">数据类型。</param>
    /// <param name="value">呼叫的类型。</param>
    public virtual ChannelInfo CreateSignal(SignalTypes key, CallTypes value)
    {
        ChannelInfo q = new ChannelInfo();
        q.SetSignalType(key);
        q.SetCallType(value);
        if (key == SignalTypes.Analog)
        {
            if (value == CallTypes.Private)
            {
                //模拟 单呼，这里先分配 1
                q.SetEncodedValue(1);
            }
            else if (value == CallTypes.Group)
            {
                //模拟 组呼，这里先分配 57344
                q.SetEncodedValue(Convert.ToInt32("E000", 16));
            }
            else if (value == CallTypes.All)
            {
                //模拟 FFFF(全呼)，这里先分配 65535
                q.SetEncodedValue(Convert.ToInt32("FFFF", 16));
            }
            else
            {
                throw new ArgumentException("列表中存在异常类型的分配点台操作。");
            }
        }
        else
        {
            if (value == CallTypes.All)
            {
                //数字 FFFFFF(全呼)，这里先分配 16777215
                q.SetEncodedValue(16777215);
            }
            else
            {
                //数字 其他呼叫，这里先分配 1
                q.SetEncodedValue(1);
            }
        }
        return q;
    }
    /// <summary>
    /// 添加一项记录。
    /// </summary>
    public virtual bool TryAddSignal(ChannelInfo ki)
    {
        try
        {
            if (ki == null)
            {
                return false;
            }
            List<ChannelInfo> records;
            int length;
            bool haveM;
            if (ki.GetSignalType() == SignalTypes.Analog)
            {
                records = analogSignals;
                haveM = HasAnalogCapacity();
                length = GetMaxAnalog();
            }
            else
            {
                records = digitalSignals;
                haveM = HasDigitalCapacity();
                length = GetMaxDigital();
            }
            if (haveM)
            {
                //全呼只能有1个，所以如果再添加全呼就返回 false。
                if (ki.GetCallType() == CallTypes.All && ContainsAllCallType(records))
                {
                    return false;
                }
                //先取参考值。
                int id = ki.ID;
                int key = ki.GetEncodedValue();
                string v = ki.Name;
                //按 0 开始从头找。
                if (ContainsId(records, id))
                {
                    for (id = 0; id < length; id++)
                    {
                        if (!ContainsId(records, id))
                        {
                            break;
                        }
                    }
                }
                //按参考值开始查找未使用的编码值（模拟组呼从 57344 起，不落到单呼的范围里）。
                if (ContainsEncodedValue(records, key))
                {
                    for (int first = key; key < first + length; key++)
                    {
                        if (!ContainsEncodedValue(records, key))
                        {
                            break;
                        }
                    }
                }
                //按系统要求的格式来生成单位名称。
                if (string.IsNullOrEmpty(v))
                {
                    v = (id + 1).ToString(GetName());
                }
                if (ContainsName(records, v))
                {
                    for (int i = 1; i <= length; i++)
                    {
                        v = i.ToString(GetName());
                        if (!ContainsName(records, v))
                        {
                            break;
                        }
                    }
                }
                ki.ID = id;
                ki.SetEncodedValue(key);
                ki.Name = v;
                ki.SetTone(this);
                records.Add(ki);
                return true;
            }
        }
        catch
        {
            //保护性的异常拦截。
        }
        return false;
    }
    /// <summary>
    /// 是否存在全组呼记录。
    /// </summary>
    /// <param name="records">要处理的列表。</param>
    /// <returns></returns>
    private bool ContainsAllCallType(List<ChannelInfo> records)
    {
        foreach (ChannelInfo i in records)
        {
            if (i.GetCallType().Equals(CallTypes.All))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 是否存在全组呼记录。
    /// </summary>
    /// <param name="key">类型参数。</param>
    public bool ContainsAllCallType(SignalTypes key)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        return ContainsAllCallType(records);
    }
    /// <summary>
    /// 检查是否存在此记录序号。
    /// </summary>
    private bool ContainsId(List<ChannelInfo> records, int keyid)
    {
        foreach (ChannelInfo i in records)
        {
            if (i.ID.Equals(keyid))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 检查是否存在此编码值。
    /// </summary>
    private bool ContainsEncodedValue(List<ChannelInfo> records, int key)
    {
        foreach (ChannelInfo i in records)
        {
            if (i.GetEncodedValue().Equals(key))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 检查是否存在此记录序号。
    /// </summary>
    public bool ContainsId(SignalTypes key, int keyid)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        return ContainsId(records, keyid);
    }
    /// <summary>
    /// 检查是否存在相同的单位名。
    /// </summary>
    private bool ContainsName(List<ChannelInfo> records, string v)
    {
        foreach (ChannelInfo i in records)
        {
            if (i.Name.Equals(v))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 检查是否存在相同的单位名。
    /// <param name="key">类型参数。</param>
    /// <param name="v">单位名。</param>
    /// </summary>
    public bool ContainsName(SignalTypes key, string v)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        foreach (ChannelInfo i in records)
        {
            if (i.Name.Equals(v))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 按记录序号查找记录的成员对象。
    /// </summary>
    public ChannelInfo FindById(SignalTypes key, int keyid)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        foreach (ChannelInfo i in records)
        {
            if (i.ID.Equals(keyid))
            {
                return i;
            }
        }
        return null;
    }
    /// <summary>
    /// 按单位名称查找记录的成员对象。
    /// </summary>
    public ChannelInfo FindByName(SignalTypes key, string v)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        foreach (ChannelInfo i in records)
        {
            if (i.Name.Equals(v))
            {
                return i;
            }
        }
        return null;
    }
    /// <summary>
    /// 对某一类型的数据对象，按其单位名称进行排序。
    /// </summary>
    /// <param name="key"></param>
    public void SortByName(SignalTypes key)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        if (records.Count > 1)
        {
            records.Sort(new NameComparer());
        }
    }
    /// <summary>
    /// 对某一类型的数据对象，先按呼叫类型、再按单位名称进行排序。
    /// </summary>
    /// <param name="key"></param>
    public void SortByCallType(SignalTypes key)
    {
        List<ChannelInfo> records;
        if (key == SignalTypes.Analog)
        {
            records = analogSignals;
        }
        else
        {
            records = digitalSignals;
        }
        if (records.Count > 1)
        {
            records.Sort(new CallTypeComparer());
        }
    }
    /// <summary>
    /// 删除指定的记录。
    /// </summary>
    public void Remove(ChannelInfo a)
    {
        if (a != null)
        {
            if (a.GetSignalType() == SignalTypes.Analog)
            {
                analogSignals.Remove(a);
            }
            else
            {
                digitalSignals.Remove(a);
            }
        }
    }

    /// <summary>
    /// 获取点台模拟列表副本。
    /// </summary>
    /// <returns>点台模拟列表副本。</returns>
    public List<ChannelInfo> CopyAnalogSignals()
    {
        List<ChannelInfo> qr = new List<ChannelInfo>();
        if (digitalSignals != null)
        {
            foreach (ChannelInfo i in analogSignals)
            {
                qr.Add(i);
            }
        }
        return qr;
    }
    /// <summary>
    /// 获取点台数字列表副本。
    /// </summary>
    /// <returns>点台数字列表副本。</returns>
    public List<ChannelInfo> CopyDigitalSignals()
    {
        List<ChannelInfo> qr = new List<ChannelInfo>();
        if (digitalSignals != null)
        {
            foreach (ChannelInfo i in digitalSignals)
            {
                qr.Add(i);
            }
        }
        return qr;
    }
    /// <summary>
    /// 获取点台数字列表副本（接收组可选的成员）。
    /// </summary>
    public List<ChannelInfo> GetChannels()
    {
        return CopyDigitalSignals();
    }
    /// <summary>
    /// 按记录序号查找记录的成员对象（接收组的成员）。
    /// </summary>
    public ChannelInfo FindPortsChannelDI(SignalTypes key, int keyid)
    {
        return FindById(key, keyid);
    }
    /// <summary>
    /// 获取点台数字列表副本（新信道的联系人）。
    /// </summary>
    public List<ChannelInfo> GetTypes()
    {
        return CopyDigitalSignals();
    }
    /// <summary>
    /// 新点台（信道页的名称，同 CreateSignal）。
    /// </summary>
    public ChannelInfo CreateChannel(SignalTypes key, CallTypes value)
    {
        return CreateSignal(key, value);
    }
    /// <summary>
    /// 紧急报警开启时可选回落信道（信道页），总是可选。
    /// </summary>
    public bool CanSelectRevertChannel()
    {
        return true;
    }
    /// <summary>
    /// 按记录序号查找记录（FindById）。
    /// </summary>
    public ChannelInfo hfq(SignalTypes key, int keyid)
    {
        return FindById(key, keyid);
    }
    // The project tree's names of the address book: whether a contact can be added, a new contact and adding it,
    // the digital contacts a new channel of a zone takes its first of, finding a node's contact, the counts,
    // whether the one All call is there, and sorting by name and by call type.
    public bool hfk() { return HasAnalogCapacity(); }
    public bool hfm() { return HasDigitalCapacity(); }
    public List<ChannelInfo> hfn() { return CopyDigitalSignals(); }
    public ChannelInfo hfr(SignalTypes key, string v) { return FindByName(key, v); }
    public int cxq() { return GetAnalogCount(); }
    public int cxr() { return GetDigitalCount(); }
    public bool cxo(SignalTypes key) { return ContainsAllCallType(key); }
    public void hfp(SignalTypes key) { SortByName(key); }
    public void cxp(SignalTypes key) { SortByCallType(key); }
    public List<ChannelInfo> GetAnalogChannels() { return CopyAnalogSignals(); }
    public List<ChannelInfo> GetDigitalChannels() { return CopyDigitalSignals(); }
    /// <summary>
    /// 获取点台数字列表副本，仅组呼。
    /// </summary>
    /// <returns>点台数字列表副本，仅组呼。</returns>
    public List<ChannelInfo> GetGroupSignals()
    {
        List<ChannelInfo> qr = new List<ChannelInfo>();
        if (digitalSignals != null)
        {
            foreach (ChannelInfo i in digitalSignals)
            {
                if (i.GetCallType() != CallTypes.Group)
                {
                    continue;
                }
                qr.Add(i);
            }
        }
        return qr;
    }
    /// <summary>
    /// SignalCatalog 列表排序比较器，先按呼叫类型、再按单位名称比较。
    /// </summary>
    private sealed class CallTypeComparer : IComparer<ChannelInfo>
    {
        #region "IComparer成员"

        /// <summary>
        /// 对象比较比较器方法声明。
        /// </summary>
        /// <param name="ib">前一个成员。</param>
        /// <param name="ic">后一个成员。</param>
        /// <returns>比较结果。</returns>
        public int Compare(ChannelInfo ib, ChannelInfo ic)
        {
            if (ib != null)
            {
                if (ic != null)
                {
                    if (ib.GetCallType() == ic.GetCallType())
                    {
                        return ib.Name.CompareTo(ic.Name);
                    }
                    return ((Enum)ib.GetCallType()).CompareTo(ic.GetCallType());
                }
            }
            if (ib != null && ic == null)
            {
                return 1;
            }
            return -1;
        }
        #endregion
    }
    /// <summary>
    /// SignalCatalog 列表排序比较器，按单位名称比较。
    /// </summary>
    private sealed class NameComparer : IComparer<ChannelInfo>
    {
        #region "IComparer成员"

        /// <summary>
        /// 对象比较比较器方法声明。
        /// </summary>
        /// <param name="ib">前一个成员。</param>
        /// <param name="ic">后一个成员。</param>
        /// <returns>比较结果。</returns>
        public int Compare(ChannelInfo ib, ChannelInfo ic)
        {
            if (ib != null)
            {
                if (ic != null)
                {
                    return ib.Name.CompareTo(ic.Name);
                }
            }
            if (ib != null && ic == null)
            {
                return 1;
            }
            return -1;
        }
        #endregion
    }
}
