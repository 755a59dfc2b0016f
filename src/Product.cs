/*
 * Holds one product's identity, numeric attributes and a sixteen-entry price table, with plain
 * get/set pairs over private fields. The constructor seeds level, weight, rank, discount and the
 * price table with defaults, while id, name and stock keep their type defaults until set. Products
 * order by name through IComparable.
 */
using BFDX.SnNumber;
using System;
#pragma warning disable 0612

public sealed class Product : IComparable
{

    private int id;

    private string name;

    private int level;

    private int weight;

    private int stock;

    private int rank;

    private int discount;

    private decimal[] prices;

    public Product()
    {
        SetLevel(6);
        SetWeight(69);
        SetRank(70);
        SetDiscount(0);
        // Each price is built as decimal(lo, mid, hi, negative, scale) with scale 1, so 24000
        // becomes 2400.0 and 8850 becomes 885.0.
        decimal[] array = new decimal[16];
        array[0] = new decimal(24000, 0, 0, false, 1);
        array[1] = new decimal(10600, 0, 0, false, 1);
        array[2] = new decimal(11600, 0, 0, false, 1);
        array[3] = new decimal(12700, 0, 0, false, 1);
        array[4] = new decimal(14000, 0, 0, false, 1);
        array[5] = new decimal(15300, 0, 0, false, 1);
        array[6] = new decimal(16700, 0, 0, false, 1);
        array[7] = new decimal(18300, 0, 0, false, 1);
        array[8] = new decimal(20000, 0, 0, false, 1);
        array[9] = new decimal(22000, 0, 0, false, 1);
        array[10] = new decimal(28000, 0, 0, false, 1);
        array[11] = new decimal(8100, 0, 0, false, 1);
        array[12] = new decimal(9700, 0, 0, false, 1);
        array[13] = new decimal(8850, 0, 0, false, 1);
        array[14] = new decimal(26000, 0, 0, false, 1);
        array[15] = new decimal(9300, 0, 0, false, 1);
        SetPrices(array);
    }

    public int GetId()
    {
        return id;
    }

    public void SetId(int value)
    {
        id = value;
    }

    public string GetName()
    {
        return name;
    }

    public void SetName(string value)
    {
        name = value;
    }

    public int GetLevel()
    {
        return level;
    }

    public void SetLevel(int value)
    {
        level = value;
    }

    public int GetWeight()
    {
        return weight;
    }

    public void SetWeight(int value)
    {
        weight = value;
    }

    public int GetStock()
    {
        return stock;
    }

    public void SetStock(int value)
    {
        stock = value;
    }

    public int GetRank()
    {
        return rank;
    }

    public void SetRank(int value)
    {
        rank = value;
    }

    public int GetDiscount()
    {
        return discount;
    }

    public void SetDiscount(int value)
    {
        discount = value;
    }

    /// <summary>
    /// Returns the stored array itself, so changes a caller makes to its entries are seen by this
    /// product.
    /// </summary>
    public decimal[] GetPrices()
    {
        return prices;
    }

    public void SetPrices(decimal[] value)
    {
        prices = value;
    }
    public int CompareTo(object obj)
    {
        // A null or non-Product argument yields 1, placing this product after it; otherwise order
        // follows string comparison of the names, which needs this product's name to be set.
        Product product = obj as Product;
        if (product != null)
        {
            return GetName().CompareTo(product.GetName());
        }
        return 1;
    }

}
