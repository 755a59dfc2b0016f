using System;
using System.Collections.Generic;

/// <summary>
/// ItemCollection2
/// </summary>
public sealed class ItemCollection2 : System.Collections.CollectionBase {
  private Slot _rule;

  /// <summary>
  /// ItemCollection2 构造函数。
  /// </summary>
  /// <param name="rule">所属容器</param>
  public ItemCollection2(Slot rule) {
    if (rule != null) {
      this.SetContainer(rule);
    } else {
      throw new ArgumentNullException();
    }
  }

  /// <summary>
  /// 获取当前列表的所属容器。
  /// </summary>
  public Slot GetContainer() {
    return this._rule;
  }

  /// <summary>
  /// 设置当前列表的所属容器。
  /// </summary>
  /// <param name="rule">所属容器</param>
  public void SetContainer(Slot rule) {
    this._rule = rule;
  }

  /// <summary>
  /// 获取当前列表所属容器的上级架构。
  /// </summary>
  public SignalGroupCollection GetSchema() {
    return this.GetContainer() == null ? null : this.GetContainer().GetParent();
  }

  /// <summary>
  /// 类索引器：按 ID 获取项。
  /// </summary>
  [System.Runtime.CompilerServices.IndexerName("Items")]
  public SignalItem this[int index] {
    get {
      return this.InnerList_Item(index);
    }
  }

  /// <summary>
  /// 根据指定的名称获取项。
  /// </summary>
  /// <param name="name">要筛选的项的名称。</param>
  public SignalItem GetByName(string name) {
    return this.InnerList_Item(name);
  }

  /// <summary>
  /// 生成一个新的项。
  /// </summary>
  public SignalItem CreateNextItem() {
    if (this.GetContainer() == null || this.GetContainer().GetParent() == null) {
      return new SignalItem();
    }

    if (this.GetContainer().HasFreeCapacity()) {
      SignalItem item = new SignalItem();
      item.ID = this.FindFreeId();
      item.Order = this.FindFreeOrder();
      string sOrder = (item.ID + 1).ToString(this.GetContainer().GetParent().GetGroupCode());
      if (this.GetSchema().ContainsSignalName(sOrder)) {
        item.Name = MakeUniqueName(sOrder);  // 如果存在已经生成的名称，则生成一个备用名称
      } else {
        item.Name = sOrder;
      }
      return item;
    } else {
      return null;
    }
  }

  /// <summary>
  /// 搜寻最小的可用 ID。
  /// </summary>
  /// <returns>最小的可用 ID。</returns>
  public int FindFreeId() {
    for (int j = 0; j < this.GetContainer().GetParent().GetMaxSignals(); j++) {
      if (!this.GetSchema().ContainsSignalIndex(j)) return j;       //发现新的 ID
    }
    return 0;
  }

  /// <summary>
  /// 搜寻最小的可用次序码。
  /// </summary>
  /// <returns>最小的可用 Order。</returns>
  public int FindFreeOrder() {
    for (int j = 1; j <= this.GetContainer().GetParent().GetMaxRanks(); j++) {
      if (!this.ContainsOrder(j)) return j;            //发现新的序号
    }
    return 0;
  }

  public string MakeUniqueName(string baseName) {
    string result, find;
    for (int i = 1; ; i++) {
      find = ObfuscatedStrings.ResolveString(-162132990) + i.ToString();
      result = Localizer.ShortenText(baseName, SharedServices.defaultRetryCount - find.Length) + find;
      if (!this.GetSchema().ContainsSignalName(result)) {
        break;
      }
    }
    return result;
  }

  /// <summary>
  /// 尝试将对象加入列表；成功则为 True，否则为 false。
  /// </summary>
  /// <param name="value">要加入的 object。此参数可以为 null。</param>
  public bool AddObject(object value) {
    SignalItem item = value as SignalItem;
    if (item == null) {
      return false;
    } else {
      return this.AddItem(item);
    }
  }

  /// <summary>
  /// 尝试将项加入列表；成功或已在列表中则为 True，否则为 false。
  /// </summary>
  /// <param name="value">要加入的 SignalItem。此参数可以为 null。</param>
  public bool AddItem(SignalItem value) {
    if (value != null) {
      if (value.OwnerList == this) {
        return true;
      }
      if (this.GetSchema() == null) {                                                                  // 如果 列表 尚未与 架构 相关联
        value.ReplaceRule();
        value.ID = 0;
        value.Order = this.InnerList.Count + 1;
        value.OwnerList = this;
        this.InnerList.Add(value);
      } else if (value.Rule == this.GetSchema()) {          // 如果 值 已经与 同一架构 相关联
        if (this.GetContainer().HasFreeCapacity()) {
          value.ReplaceRule();
          value.Order = this.FindFreeOrder();
          value.OwnerList = this;
          this.InnerList.Add(value);
        } else {
          return false;
        }
      } else if (this.GetContainer().HasFreeCapacity() && this.GetSchema().CanAddSignals()) {
        value.ReplaceRule();
        if (this.GetSchema().ContainsSignalIndex(value.ID)) {         // 如果 ID 已被占用
          value.ID = this.FindFreeId();                         // 指定新的 ID
        }
        if (value.Order == 0 || this.ContainsOrder(value.Order)) { // 如果 序号 已被占用
          value.Order = this.FindFreeOrder();                   // 指定新的 序号
        }
        if (string.IsNullOrEmpty(value.Name)) {               // 如果 名称 为空
          value.Name = ((value.ID + 1).ToString(this.GetContainer().GetParent().GetGroupCode()));  // 计算当前序号
        }
        if (this.GetSchema().ContainsSignalName(value.Name)) {    // 如果名称已被包含
          value.Name = this.MakeUniqueName(value.Name);                 // 产生备用名称
        }
        value.OwnerList = this;
        this.InnerList.Add(value);
      } else {
        return false;
      }
    } else {
      return false;
    }
    return true;
  }

  /// <summary>
  /// 判断某个 ID 是否存在。
  /// </summary>
  /// <param name="ID">要查询的 ID。</param>
  public bool ContainsId(int ID) {
    foreach (SignalItem item in this.InnerList) {
      if (item.ID.Equals(ID)) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// 判断某个 次序号 是否存在。
  /// </summary>
  /// <param name="value">要查询的 次序号。</param>
  public bool ContainsOrder(int value) {
    foreach (SignalItem item in this.InnerList) {
      if (item.Order.Equals(value)) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// 判断 名称 是否存在。
  /// </summary>
  /// <param name="aliasName">名称</param>
  public bool ContainsName(string aliasName) {
    foreach (SignalItem item in this.InnerList) {
      if (item.Name.Equals(aliasName)) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// 返回项在列表中的索引。
  /// </summary>
  /// <param name="value">要查询的项。</param>
  public int IndexOfItem(SignalItem value) {
    return this.InnerList.IndexOf(value);
  }

  /// <summary>
  /// 返回对应 ID 的项。
  /// </summary>
  /// <param name="ID">要查询的 ID。</param>
  private SignalItem InnerList_Item(int ID) {
    foreach (SignalItem item in this.InnerList) {
      if (item.ID.Equals(ID)) {
        return item;
      }
    }
    return null;
  }

  /// <summary>
  /// 返回对应 次序号 的项。
  /// </summary>
  /// <param name="value">要查询的 次序号。</param>
  public SignalItem FindByOrder(int value) {
    foreach (SignalItem item in this.InnerList) {
      if (item.Order.Equals(value)) {
        return item;
      }
    }
    return null;
  }

  /// <summary>
  /// 返回对应 名称 的项。
  /// </summary>
  /// <param name="name">名称。</param>
  private SignalItem InnerList_Item(string name) {
    foreach (SignalItem item in this.InnerList) {
      if (item.Name.Equals(name)) {
        return item;
      }
    }
    return null;
  }

  /// <summary>
  /// 按名称排列。
  /// </summary>
  public void SortByName() {
    if (this.Count > 1) {
      this.InnerList.Sort(new NameComparer());
    }
  }

  /// <summary>
  /// 按次序号排列。
  /// </summary>
  public void SortByOrder() {
    if (this.Count > 1) {
      this.InnerList.Sort(new OrderComparer());
    }
  }

  /// <summary>
  /// 移除指定 ID 的项。
  /// </summary>
  /// <param name="index">要移除的项的 ID。</param>
  public void RemoveById(int index) {
    SignalItem item = this[index];
    if (item != null) {
      if (this.GetContainer() != null) {  // 如果 列表 已与 容器 相关联
        this.RemoveItem(item);
      }
    }
  }

  /// <summary>
  /// 移除指定的项。
  /// </summary>
  /// <param name="value">要移除的 SignalItem。</param>
  public void RemoveItem(SignalItem value) {
    SignalItem item = value;
    if (item != null) {
      this.InnerList.Remove(item);
      if (item.OwnerList == this) {
        item.OwnerList = null;
      }
    }
  }

  /// <summary>
  /// 替换列表中的某个元素
  /// </summary>
  /// <param name="present">现存项</param>
  /// <param name="replce">替换用项</param>
  public void ReplaceItem(SignalItem present, SignalItem replce) {
    SignalItem item = replce;
    if (item != null) {
      this.InnerList.Remove(present);
      replce.OwnerList = this;
      this.InnerList.Add(replce);
    }
  }

  #region Other names

  /// <summary>生成一个新的项（CreateNextItem）。</summary>
  public SignalItem CreateItem() {
    return this.CreateNextItem();
  }

  public SignalItem NewParameter() {
    return this.CreateNextItem();
  }

  /// <summary>将项加入列表（AddItem / AddObject）。</summary>
  public bool Add(SignalItem value) {
    return this.AddItem(value);
  }

  public bool cbh(object value) {
    return this.AddObject(value);
  }

  // The project tree's name: the zone's channel of a node's text.
  public SignalItem cbh(string name) {
    return this.GetByName(name);
  }

  // The project window's names: sorting the zone's channels by name and by their order.
  public void hct() {
    this.SortByName();
  }

  public void hcy() {
    this.SortByOrder();
  }

  /// <summary>判断某个 ID 是否存在（ContainsId）。</summary>
  public bool Contains(int ID) {
    return this.ContainsId(ID);
  }

  public bool hcu(int ID) {
    return this.ContainsId(ID);
  }

  /// <summary>判断 名称 是否存在（ContainsName）。</summary>
  public bool hcx(string aliasName) {
    return this.ContainsName(aliasName);
  }

  /// <summary>次序号 未被占用则为 True。</summary>
  public bool IsUnused(int value) {
    return !this.ContainsOrder(value);
  }

  /// <summary>返回对应 次序号 的项（FindByOrder）。</summary>
  public SignalItem GetChannel(int value) {
    return this.FindByOrder(value);
  }

  /// <summary>返回对应 名称 的项（GetByName）。</summary>
  public SignalItem GetParameterByName(string name) {
    return this.GetByName(name);
  }

  /// <summary>替换列表中的某个元素（ReplaceItem）。</summary>
  public void Replace(SignalItem present, SignalItem replce) {
    this.ReplaceItem(present, replce);
  }

  #endregion

  /// <summary>
  /// 内部类：SignalItem 排序-名称
  /// </summary>
  private sealed class NameComparer : System.Collections.IComparer {
    public int Compare(object a, object b) {
      SignalItem x = a as SignalItem;
      SignalItem y = b as SignalItem;
      if (x != null && y != null) {
        return x.Name.CompareTo(y.Name);
      }
      if (x != null && y == null) {
        return 1;
      }
      return -1;
    }
  }

  /// <summary>
  /// 内部类：SignalItem 排序-次序号
  /// </summary>
  private sealed class OrderComparer : System.Collections.IComparer {
    public int Compare(object a, object b) {
      SignalItem x = a as SignalItem;
      SignalItem y = b as SignalItem;
      if (x != null && y != null) {
        if (x.Order == y.Order) {
          return x.ID.CompareTo(y.ID);
        }
        return x.Order.CompareTo(y.Order);
      }
      if (x != null && y == null) {
        return 1;
      }
      return -1;
    }
  }

}

/// <summary>
/// Column
/// </summary>
public sealed class Column : IComparable {
  #region Base

  /// <summary>
  /// Column 构造函数。
  /// </summary>
  public Column() {
    this.ID = 0;
    this.Name = null;
    this._reference = new List<Int32>();
  }

  #endregion

  #region Static Property

  /// <summary>
  /// 获取 Column 类的最大可用的 ID。
  /// </summary>
  static internal Int32 GetMaximumIndex() {
    return 65535;
  }

  #endregion

  #region Internal Method

  /// <summary>
  /// 判断是否还能加入新的引用值。
  /// </summary>
  internal bool HasCapacity() {
    if (this.GetDefinition() == null) { return true; }
    if (this._reference == null || ((this._reference.Count) >= this.GetDefinition().GetBaseValue())) return false;
    return true;
  }


  #endregion

  #region Basic Property

  /// <summary>
  /// 属性「ID」：获取或设置 ID。
  /// </summary>
  public int ID {
    get {
      return this._id;
    }
    set {
      this._id = value;
    }
  }

  /// <summary>
  /// 属性「Name」：获取或设置 名称。
  /// </summary>
  public string Name {
    get {
      return this._name;
    }
    set {
      this._name = value;
    }
  }

  #endregion

  #region Definition

  /// <summary>
  /// 获取 Column 的 所属集合。
  /// </summary>
  internal NamedEntryCollection GetDefinition() {
    return this._rule;
  }

  /// <summary>
  /// 设置 Column 的 所属集合。
  /// </summary>
  internal void SetDefinition(NamedEntryCollection definition) {
    this._rule = definition;
  }

  /// <summary>
  /// 获取引用值的个数。
  /// </summary>
  internal Int32 GetValueCount() {
    return this._reference.Count;
  }

  #endregion
  
  #region Method Reference/ID

  /// <summary>
  /// 取得或指定某一序号的引用值。
  /// </summary>
  /// <param name="index">序号：最小为 0，最大为引用值个数少 1</param>
  [System.Runtime.CompilerServices.IndexerName("Values")]
  internal int this[int index] {
    get {
      if (index < 0 || index >= this._reference.Count) {
        throw new IndexOutOfRangeException();
      }
      return this._reference[index];
    }
    set {
      if (index < 0 || index >= this._reference.Count) {
        throw new IndexOutOfRangeException();
      }
      this._reference[index] = value;
    }
  }

  /// <summary>
  /// 增加一个引用值。
  /// </summary>
  /// <param name="index">要加入的引用值。</param>
  public void AddValue(int index) {
    if (!this.HasCapacity()) return;
    if (!this._reference.Contains(index)) {       //赋值之前，检查是否存在
      this._reference.Add(index);                 //赋值
      this._reference.Sort();
    }
  }

  /// <summary>
  /// 尝试将 名称 更改为指定的 名称（NewName）。
  /// </summary>
  /// <param name="NewName">给定的名称。</param>
  public bool TrySetName(string NewName) {
    if (this.GetDefinition() != null) {
      if (!this.GetDefinition().ContainsName(NewName)) {
        this.Name = NewName;
        return true;
      }
      return false;
    }
    this.Name = NewName;
    return true;
  }

  /// <summary>
  /// 移除一个引用值。
  /// </summary>
  /// <param name="MapIndexID">要移除的引用值。</param>
  public bool RemoveValue(int MapIndexID) {
    return this._reference.Remove(MapIndexID);
  }

  /// <summary>
  /// 清空所有引用值。
  /// </summary>
  public void ClearValues() {
    this._reference.Clear();
  }

  #endregion

  #region Static Method

  /// <summary>
  /// 方法「CompareTo」：将当前实例与同一类型的另一个对象进行比较。
  /// </summary>
  /// <param name="obj">与此实例进行比较的对象。</param>
  public int CompareTo(object obj) {
    Column column = obj as Column;
    if (column != null) {
      return this.Name.CompareTo(column.Name);
    } else {
      return 1;  //小值在前，大值在后，空值另算
    }
  }

  #endregion

  #region Fields

  /// <summary>
  /// ID。
  /// </summary>
  private int _id;

  /// <summary>
  /// 名称。
  /// </summary>
  private string _name;

  /// <summary>
  /// 所有引用值。
  /// </summary>
  private List<Int32> _reference;

  /// <summary>
  /// 所属集合。
  /// </summary>
  private NamedEntryCollection _rule;

  #endregion
}
