/*
 * Holds an order's quantity, code, decimal amounts and rates, a retry count, a flag and four
 * ValueHolder2 slots. Each is read through a no-argument method and set through a one-argument
 * method of the same name. The constructor fills in defaults, leaving the code null and the flag
 * false. Orders sort by code.
 */
using System;

public sealed class Order : IComparable
{
    private int quantity;
    private string code;
    private System.Decimal unitPrice;
    private System.Decimal taxRate;
    private System.Decimal discountRate;
    private System.Decimal shippingFee;
    private int retries;
    private System.Decimal minimumCharge;
    private bool isEnabled;
    private System.Decimal maxLoad;
    private System.Decimal threshold;
    private System.Decimal ceiling;
    private System.Decimal floor;
    private ValueHolder2[] items;

    public Order()
    {
        this.Quantity(0);
        // Decimal(lo, mid, hi, negative, scale) divides by ten to the scale, so 5 with scale 1 is
        // 0.5 and the next three are 1.0, 3.0 and 5.0; the scale keeps the trailing zero when
        // printed.
        this.UnitPrice(new System.Decimal(5, 0, 0, false, 1));
        this.TaxRate(new System.Decimal(10, 0, 0, false, 1));
        this.DiscountRate(new System.Decimal(30, 0, 0, false, 1));
        this.ShippingFee(new System.Decimal(50, 0, 0, false, 1));
        this.Retries(40);
        this.MinimumCharge(new System.Decimal(0));
        // Likewise these come to 321.7, 928.1, 609 and 2043.8.
        this.MaxLoad(new System.Decimal(3217, 0, 0, false, 1));
        this.Threshold(new System.Decimal(9281, 0, 0, false, 1));
        this.Ceiling(new System.Decimal(609));
        this.Floor(new System.Decimal(20438, 0, 0, false, 1));
        // Every slot is filled so readers of Items() find no null entry until one is replaced.
        this.Items(new ValueHolder2[4]);
        this.Items()[0] = new ValueHolder2();
        this.Items()[1] = new ValueHolder2();
        this.Items()[2] = new ValueHolder2();
        this.Items()[3] = new ValueHolder2();
    }

    public int Quantity()
    {
        return this.quantity;
    }

    public void Quantity(int value)
    {
        this.quantity = value;
    }

    public string Code()
    {
        return this.code;
    }

    public void Code(string value)
    {
        this.code = value;
    }

    public System.Decimal UnitPrice()
    {
        return this.unitPrice;
    }

    public void UnitPrice(System.Decimal value)
    {
        this.unitPrice = value;
    }

    public System.Decimal TaxRate()
    {
        return this.taxRate;
    }

    public void TaxRate(System.Decimal value)
    {
        this.taxRate = value;
    }

    public System.Decimal DiscountRate()
    {
        return this.discountRate;
    }

    public void DiscountRate(System.Decimal value)
    {
        this.discountRate = value;
    }

    public System.Decimal ShippingFee()
    {
        return this.shippingFee;
    }

    public void ShippingFee(System.Decimal value)
    {
        this.shippingFee = value;
    }

    public int Retries()
    {
        return this.retries;
    }

    public void Retries(int value)
    {
        this.retries = value;
    }

    public System.Decimal MinimumCharge()
    {
        return this.minimumCharge;
    }

    public void MinimumCharge(System.Decimal value)
    {
        this.minimumCharge = value;
    }

    public bool IsEnabled()
    {
        return this.isEnabled;
    }

    public void IsEnabled(bool value)
    {
        this.isEnabled = value;
    }

    public System.Decimal MaxLoad()
    {
        return this.maxLoad;
    }

    public void MaxLoad(System.Decimal value)
    {
        this.maxLoad = value;
    }

    public System.Decimal Threshold()
    {
        return this.threshold;
    }

    public void Threshold(System.Decimal value)
    {
        this.threshold = value;
    }

    public System.Decimal Ceiling()
    {
        return this.ceiling;
    }

    public void Ceiling(System.Decimal value)
    {
        this.ceiling = value;
    }

    public System.Decimal Floor()
    {
        return this.floor;
    }

    public void Floor(System.Decimal value)
    {
        this.floor = value;
    }

    /// <summary>
    /// Returns the stored array itself, so writing to its slots changes this order.
    /// </summary>
    public ValueHolder2[] Items()
    {
        return this.items;
    }

    public void Items(ValueHolder2[] value)
    {
        this.items = value;
    }

    /// <summary>
    /// string.Compare puts a null code before any non-null one, and anything that is not an Order
    /// makes this one compare greater.
    /// </summary>
    public int CompareTo(object obj)
    {
        return obj is Order order ? string.Compare(this.Code(), order.Code()) : 1;
    }
}
