/*
 * Keeps a bounded list of KeyedItem objects in a CollectionBase. On each add it makes the item's
 * ID and name unique by swapping a clashing value for the first free number. The number format
 * turns numbers into generated names, while the owner and maximum length are only stored and
 * returned here. Lookups are linear scans that return the first match, and ToggleSort reorders the
 * list by name, changing direction on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class ItemList : CollectionBase
{
    private string numberFormat;

    private int capacity;

    private int maxLength;

    private ItemOwner owner;

    private bool sortAscending = true;

    public ItemList(string numberFormat, int capacity, ItemOwner owner, int maxLength)
    {
        this.SetNumberFormat(numberFormat);
        this.SetCapacity(capacity);
        this.SetOwner(owner);
        this.SetMaxLength(maxLength);
        base.InnerList.Clear();
    }

    public string GetNumberFormat()
    {
        return this.numberFormat;
    }

    protected void SetNumberFormat(string value)
    {
        this.numberFormat = value;
    }

    public int GetCapacity()
    {
        return this.capacity;
    }

    protected void SetCapacity(int value)
    {
        this.capacity = value;
    }

    public int GetMaxLength()
    {
        return this.maxLength;
    }

    protected void SetMaxLength(int value)
    {
        this.maxLength = value;
    }

    /// <summary>
    /// False once the count reaches capacity, so with a capacity of 0 or less nothing can ever be
    /// added.
    /// </summary>
    public bool HasRoom()
    {
        return base.InnerList.Count < this.GetCapacity();
    }

    public ItemOwner GetOwner()
    {
        return this.owner;
    }

    protected void SetOwner(ItemOwner value)
    {
        this.owner = value;
    }

    public KeyedItem CreateItem()
    {
        return new KeyedItem();
    }

    /// <summary>
    /// Returns false for a null item, a full list or any exception, and true once the item is
    /// stored. The item's ID and name are written just before it is stored, and SetValidator links
    /// it back to this list.
    /// </summary>
    public bool Add(KeyedItem item)
    {
        int id = default(int);
        string name = null;
        try
        {
            if (item != null && this.HasRoom())
            {
                id = item.ID;
                name = item.Name;
                // A clashing ID is replaced by the lowest free ID from 1 up to capacity - 1.
                // Example: with capacity 4, IDs 1, 2 and 3 taken and a new item with ID 2, all
                // candidates are taken, the loop ends at 4, and 4 is used.
                if (this.ContainsId(id))
                {
                    for (id = 1; id < this.GetCapacity(); id++)
                    {
                        if (!this.ContainsId(id))
                        {
                            break;
                        }
                    }
                }
                // An empty name is built from the ID; for example, format "D3" and ID 5 give
                // "005". An invalid format throws here, and Add returns false.
                if (string.IsNullOrEmpty(name))
                {
                    name = id.ToString(this.GetNumberFormat());
                }
                // A clashing name is replaced by the first free formatted number from 1 to
                // capacity. If all of them are taken, the last one tried is kept.
                if (this.ContainsName(name))
                {
                    for (int j = 1; j <= this.GetCapacity(); j++)
                    {
                        name = j.ToString(this.GetNumberFormat());
                        if (!this.ContainsName(name))
                        {
                            break;
                        }
                    }
                }
                item.ID = id;
                item.Name = name;
                item.SetValidator(this);
                InnerList.Add(item);
                return true;
            }
            return false;
        }
        catch
        {
            return false;
        }
    }

    public void RemoveItem(KeyedItem item)
    {
        base.InnerList.Remove(item);
    }

    public bool ContainsId(int id)
    {
        foreach (KeyedItem item in InnerList)
        {
            if (item.ID == id)
            {
                return true;
            }
        }
        return false;
    }

    public bool ContainsName(string name)
    {
        foreach (KeyedItem item in InnerList)
        {
            if (item.Name == name)
            {
                return true;
            }
        }
        return false;
    }

    public KeyedItem FindById(int id)
    {
        foreach (KeyedItem item in InnerList)
        {
            if (item.ID == id)
            {
                return item;
            }
        }
        return null;
    }

    public KeyedItem FindByOrderId(int orderId)
    {
        foreach (KeyedItem item in InnerList)
        {
            if (item.OrderID == orderId)
            {
                return item;
            }
        }
        return null;
    }

    public KeyedItem FindByName(string name)
    {
        foreach (KeyedItem item in InnerList)
        {
            if (item.Name == name)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a new List holding the same item references, so adding to or removing from it leaves
    /// this collection unchanged.
    /// </summary>
    public List<KeyedItem> GetAllItems()
    {
        List<KeyedItem> list = new List<KeyedItem>();
        foreach (KeyedItem item in InnerList)
        {
            list.Add(item);
        }
        return list;
    }

    public List<KeyedItem> GetValues()
    {
        return GetAllItems();
    }

    /// <summary>
    /// The header item goes only into the returned list, never into the collection, and carries
    /// OrderID 0xff and a localized name.
    /// </summary>
    public List<KeyedItem> GetItemsWithHeader()
    {
        List<KeyedItem> list = new List<KeyedItem>();
        KeyedItem header = new KeyedItem();
        header.OrderID = 0xff;
        header.Name = Localizer.GetTextByCode(1824);
        list.Add(header);
        foreach (KeyedItem item in base.InnerList)
        {
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// With fewer than two items nothing happens and the flag does not flip. Otherwise each call
    /// sorts by name and flips the flag, so successive calls alternate between the two comparer
    /// directions.
    /// </summary>
    public void ToggleSort()
    {
        if (this.Count > 1)
        {
            if (this.sortAscending)
            {
                base.InnerList.Sort(new ItemNameComparer(SortOrder.Ascending));
            }
            else
            {
                base.InnerList.Sort(new ItemNameComparer(SortOrder.Descending));
            }
            this.sortAscending = !this.sortAscending;
        }
    }

    public sealed class ItemNameComparer : IComparer
    {
        /// <summary>
        /// Static, so every comparer shares it: constructing one sets the sign used by all
        /// instances, including any already in use.
        /// </summary>
        private static int direction = 1;

        public ItemNameComparer(SortOrder order)
        {
            if (order == SortOrder.Descending)
            {
                direction = -1;
            }
            else if (order == SortOrder.Ascending)
            {
                direction = 1;
            }
        }

        /// <summary>
        /// Compares second.Name with first.Name and multiplies by direction, so 1 and -1 give
        /// opposite orders. If either argument is null, the result is 1.
        /// </summary>
        public int Compare(object x, object y)
        {
            KeyedItem first = (KeyedItem)x;
            KeyedItem second = (KeyedItem)y;
            if (x != null && y != null)
            {
                return second.Name.CompareTo(first.Name) * direction;
            }
            return 1;
        }
    }
}
