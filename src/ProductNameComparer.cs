using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Comparator
/// </summary>
public sealed class ProductNameComparer : IComparer
{
    /// <summary>
    /// Compare 2 objects
    /// </summary>
    public int Compare(object x, object y)
    {
        RadioModel model_x = (RadioModel)x;
        RadioModel model_y = (RadioModel)y;
        return model_x.ProductName.CompareTo(model_y.ProductName);
    }
}
