using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of products
/// </summary>
public sealed class ItemSequence : System.Collections.CollectionBase
{
    #region Variables

    private string format;
    private int maximum;

    #endregion

    #region Constructor

    /// <summary>
    /// Consturctor(Copy value)
    /// </summary>
    /// <param name="format" type="string">
    /// <para>
    /// Number format
    /// </para>
    /// </param>
    /// <param name="maximum" type="int">
    /// <para>
    /// Maximum number of items
    /// </para>
    /// </param>
    public ItemSequence(string format, int maximum)
    {
        this.format = format;
        this.maximum = maximum;
        this.InnerList.Clear();
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Determines whether we can add
    /// </summary>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return HasCapacity(); }
    public bool ekx(Product value) { return AddNumbered(value); }

    public bool HasCapacity()
    {
        if (this.InnerList != null)
        {
            if (this.InnerList.Count < this.maximum)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Add instance
    /// </summary>
    /// <param name="value" type="Product">
    /// <para>
    /// Product class
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// True: Success, False: Fault
    /// </para>
    /// </returns>
    public bool AddNumbered(Product value)
    {
        try
        {
            if (this.HasCapacity())
            {
                int id = value.GetId();

                if (this.ContainsNumber(id))
                {
                    id = 0;

                    while (id < this.maximum && this.ContainsNumber(id))
                    {
                        id += 1;
                    }
                }

                value.SetId(id);
                value.SetName((id + 1).ToString(this.format));

                this.InnerList.Add(value);

                return true;
            }
        }
        catch { }
        return false;
    }

    /// <summary>
    /// Enumerates the list
    /// </summary>
    /// <param name="value" type="string">
    /// <para>
    /// Product name
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// Always false
    /// </para>
    /// </returns>
    public bool EnumerateAndRelease(string value)
    {
        foreach (Product item in this.InnerList)
        {
        }
        return false;
    }

    /// <summary>
    /// Determines whether this list contains value
    /// </summary>
    /// <param name="value" type="int">
    /// <para>
    /// Product ID
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// True: Contains, False: Not contains
    /// </para>
    /// </returns>
    public bool ContainsNumber(int value)
    {
        foreach (Product item in this.InnerList)
        {
            if (item.GetId() == value)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Get product instance
    /// </summary>
    /// <param name="name" type="string">
    /// <para>
    /// Product name
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// Product class
    /// </para>
    /// <para>
    /// Null: none
    /// </para>
    /// </returns>
    public Product FindByText(string name)
    {
        foreach (Product item in this.InnerList)
        {
            if (item.GetName().Equals(name))
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Get product instance
    /// </summary>
    /// <param name="value" type="int">
    /// <para>
    /// Product ID
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// Product class
    /// </para>
    /// <para>
    /// Null: none
    /// </para>
    /// </returns>
    public Product FindByNumber(int value)
    {
        foreach (Product item in this.InnerList)
        {
            if (item.GetId() == value)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// To list of products
    /// </summary>
    /// <returns>
    /// <para>
    /// Product list
    /// </para>
    /// </returns>
    public List<Product> ToList()
    {
        return GetAllItems();
    }

    public List<Product> GetAllItems()
    {
        List<Product> listRadioInfo = new List<Product>();

        foreach (Product item in this.InnerList)
        {
            listRadioInfo.Add(item);
        }

        return listRadioInfo;
    }

    /// <summary>
    /// To list for Combo
    /// </summary>
    /// <param name="addNull" type="bool">
    /// <para>
    /// Add empty item
    /// </para>
    /// </param>
    /// <returns>
    /// <para>
    /// Product list
    /// </para>
    /// </returns>
    public List<KeyValuePair<int, string>> GetEntries(bool addNull)
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();

        if (addNull)
        {
            list.Add(new KeyValuePair<int, string>(0x00FF, Localizer.GetTextByCode(1824)));
        }

        foreach (Product item in this.InnerList)
        {
            list.Add(new KeyValuePair<int, string>(item.GetId(), item.GetName()));
        }

        return list;
    }

    public List<KeyValuePair<int, string>> GetItems(bool addNull)
    {
        return GetEntries(addNull);
    }

    /// <summary>
    /// Sort list
    /// </summary>
    public void SortItems()
    {
        if (this.Count > 1)
        {
            this.InnerList.Sort();
        }
    }

    /// <summary>
    /// Remove instance
    /// </summary>
    /// <param name="value" type="Product">
    /// <para>
    /// Product class
    /// </para>
    /// </param>
    public void RemoveItem(Product value)
    {
        this.InnerList.Remove(value);
    }

    #endregion

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public Product hkp(string name) { return FindByText(name); }
    public void hkn() { SortItems(); }
}
