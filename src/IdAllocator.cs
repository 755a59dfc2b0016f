/*
 * Keeps a list of allocated integer ids and gives out the next free one, starting from a given id.
 * It skips a reserved id and any id already in the list, and wraps to 1 at MaxId. HasRoom reports
 * whether fewer than 30 ids are in use, but Allocate does not check it.
 */
using System;

public sealed class IdAllocator
{
    private Boolean has_order_number;
    private System.Collections.Generic.List<Int32> order_numbers;

    /// <summary>
    /// A new allocator starts disabled with an empty id list.
    /// </summary>
    public IdAllocator()
    {
        SetEnabled(false);
        SetIds(new System.Collections.Generic.List<int>());
    }

    public static int MaxId = 16776415;

    /// <summary>
    /// 是否啟用
    /// </summary>
    public Boolean GetEnabled()
    {
        return this.has_order_number;
    }

    public void SetEnabled(Boolean value)
    {
        this.has_order_number = value;
    }

    /// <summary>
    /// 號碼數量
    /// </summary>
    public Int32 GetCount()
    {
        return GetIds().Count;
    }

    /// <summary>
    /// 號碼清單
    /// </summary>
    public System.Collections.Generic.List<Int32> GetIds()
    {
        return this.order_numbers;
    }

    public void SetIds(System.Collections.Generic.List<Int32> value)
    {
        this.order_numbers = value;
    }

    /// <summary>
    /// 是否可再分配號碼
    /// </summary>
    public Boolean HasRoom()
    {
        return GetCount() < 30;
    }

    /// <summary>
    /// 分配號碼
    /// </summary>
    public int Allocate(int reservedId, int startId)
    {
        // Trace with ids {5, 6}, reserved 7 and start 5. 5 is taken, so try 6. 6 is taken, so try
        // 7, which is reserved, so try 8. 8 is free, so it is added and returned.
        int OrderNumber = startId;

        bool addOrderNumberFlag = false;
        do
        {
            if (reservedId == OrderNumber)
                ++OrderNumber;

            addOrderNumberFlag = false;

            // Any candidate at or above MaxId restarts from 1.
            if (OrderNumber >= MaxId)
                OrderNumber = 1;

            foreach (int OrderNumberTmp in GetIds())
            {
                if (OrderNumberTmp == OrderNumber)
                {
                    addOrderNumberFlag = true;

                    ++OrderNumber;

                    if (reservedId == OrderNumber)
                        ++OrderNumber;

                    break;
                }
            }

        }
        while (addOrderNumberFlag);

        GetIds().Add(OrderNumber);

        return OrderNumber;
    }

    /// <summary>
    /// 釋放號碼
    /// </summary>
    public void Release(int id)
    {
        // The break must follow Remove, because continuing a foreach over a list that has just
        // changed throws InvalidOperationException.
        foreach (int OrderNumber in GetIds())
        {
            if (OrderNumber == id)
            {
                GetIds().Remove(OrderNumber);
                break;
            }
        }
    }

    /// <summary>
    /// 取代號碼
    /// </summary>
    public void Replace(int oldId, int newId)
    {
        // oldId must be in the list. If it is not found, SelectedIndex ends equal to the count,
        // and the assignment throws ArgumentOutOfRangeException.
        Int32 SelectedIndex = 0;
        for (SelectedIndex = 0; SelectedIndex < GetCount(); ++SelectedIndex)
        {
            if (GetIds()[SelectedIndex] == oldId)
                break;
        }
        GetIds()[SelectedIndex] = newId;
    }

    /// <summary>
    /// 是否已包含號碼
    /// </summary>
    /// <param name="OrderNumber"></param>
    /// <returns></returns>
    public bool Contains(int OrderNumber)
    {
        foreach (int OrderNumberTmp in GetIds())
        {
            if (OrderNumberTmp == OrderNumber)
            {
                return true;
            }
        }

        return false;
    }
}
