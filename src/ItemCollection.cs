using System;
using System.Collections.Generic;

/// <summary>
/// 정해진 용량 안에서 항목을 관리하는 컬렉션 클래스
/// </summary>
public sealed class ItemCollection : System.Collections.CollectionBase
{
    #region 필드
    private string collection_name;          // 컬렉션 이름
    private int max_count;                   // 최대 항목 수
    #endregion 

    #region 생성자
    public ItemCollection( string name, int capacity )
    {
        SetCollectionName( name );
        SetCapacity( capacity );
    }
    #endregion

    #region 메서드
    /// <summary>
    /// 컬렉션 이름 get 메서드
    /// </summary>
    /// <returns></returns>
    public string CollectionName()
    {
        return this.collection_name;
    }

    /// <summary>
    /// 컬렉션 이름 set 메서드
    /// </summary>
    /// <param name="value"></param>
    protected void SetCollectionName( string value )
    {
        this.collection_name = value;
    }

    /// <summary>
    /// 최대 항목 수 get 메서드
    /// </summary>
    /// <returns></returns>
    public int Capacity()
    {
        return this.max_count;
    }

    /// <summary>
    /// 최대 항목 수 set 메서드
    /// </summary>
    /// <param name="value"></param>
    protected void SetCapacity( int value )
    {
        this.max_count = value;
    }

    /// <summary>
    /// 항목을 더 추가할 수 있는지 확인
    /// </summary>
    /// <returns></returns>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return HasCapacity(); }

    public bool HasCapacity()
    {
        if (InnerList == null)
        {
            return false;
        }

        return ( InnerList.Count < Capacity() );
    }

    /// <summary>
    /// 원소갯수
    /// </summary>
    public int GetCount()
    {
        if (InnerList != null)
        {
            return InnerList.Count;
        }

        return 0;
    }

    /// <summary>
    /// 항목을 추가합니다
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public bool Add( SortableItem3 value )
    {
        try
        {
            if (value == null)
            {
                return false;
            }

            if (!HasCapacity())
            {
                return false;
            }

            int rank = value.GetRank();
            String key = value.GetKey();
            String label = value.GetLabel();

            if (ContainsId(rank))
            {
                rank = FindFreeIndex();
            }
            if (string.IsNullOrEmpty(label))
            {
                label = CollectionName();
            }

            value.SetRank(rank);
            value.SetKey(key);
            value.SetLabel(label);
            value.SetOwner(this);

            InnerList.Add(value);
            return true;
        }
        catch { }
        return false;
    }

    /// <summary>
    /// 추가 가능한 항목의 인덱스를 근접하게 추출합니다
    /// </summary>
    public int FindFreeIndex()
    {
        int Value = 0;
        while (ContainsId(Value) && Value < SortableItem3.GetMaxRank())
        {
            Value++;
        }
        return Value;
    }

    /// <summary>
    /// 번호가 이미 사용 중인지 확인
    /// true : 존재함, false : 존재하지 않음
    /// </summary>
    public bool ContainsId(int value)
    {
        foreach (SortableItem3 item in InnerList)
        {
            if (item.GetRank().Equals(value))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 키가 존재하는지 확인
    /// </summary>
    public bool ContainsKey( string Value )
    {
        foreach( SortableItem3 items in InnerList )
        {
            if( items.GetKey() == Value )
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 이름이 존재하는지 확인
    /// true : 존재함, false : 존재하지 않음
    /// </summary>
    public bool ContainsName(string value)
    {
        foreach (SortableItem3 item in InnerList)
        {
            if (item.GetLabel().Equals(value))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 번호가 일치하는 항목을 반환
    /// </summary>
    public SortableItem3 FindById( int Values )
    {
        foreach( SortableItem3 items in InnerList )
        {
            if( items.GetRank().Equals( Values ) )
            {
                return items;
            }
        }

        return null;
    }

    /// <summary>
    /// 이름이 일치하는 항목을 반환
    /// </summary>
    public SortableItem3 FindByName( string strName )
    {
        foreach( SortableItem3 items in InnerList )
        {
            if( items.GetLabel().Equals( strName ) )
            {
                return items;
            }
        }

        return null;
    }

    /// <summary>
    /// 키가 일치하는 항목을 반환
    /// </summary>
    public SortableItem3 FindByKey(string strKey)
    {
        foreach (SortableItem3 items in InnerList)
        {
            if (items.GetKey() == strKey)
            {
                return items;
            }
        }
        return null;
    }

    /// <summary>
    /// 사용 중인 항목의 개수를 반환
    /// </summary>
    public int CountActive()
    {
        int count = 0;
        foreach (SortableItem3 items in InnerList)
        {
            if (items.GetEnabled())
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// 항목이 둘 이상이면 리스트를 정렬함
    /// </summary>
    public void SortItems()
    {
        if( GetCount() > 1 )
        {
            this.InnerList.Sort();
        }
    }

    /// <summary>
    /// 항목을 제거
    /// </summary>
    /// <param name="item"></param>
    public void Remove( SortableItem3 item )
    {
        if( item != null )
        {
            InnerList.Remove( item );
        }
    }

    /// <summary>
    /// 항목 리스트를 반환
    /// </summary>
    public List<SortableItem3> ToList()
    {
        SortableItem3 list = null;
        List<SortableItem3> value = new List<SortableItem3>();

        foreach( SortableItem3 items in InnerList )
        {
            list = items;

            value.Add( list );
        }

        return value;
    }

    private sealed class ItemNameComparer : IComparer<SortableItem3>
    {
        public int Compare(SortableItem3 x, SortableItem3 y)
        {
            if (x != null && y != null)
            {
                return x.GetLabel().CompareTo(y.GetLabel());
            }
            else if (x != null)
            {
                return 1;
            }
            return -1;
        }
    }
    #endregion

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public SortableItem3 htj(int rank) { return FindById(rank); }
    public void hte() { SortItems(); }
}
