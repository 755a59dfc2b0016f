using System;
using System.Collections.Generic;

/// <summary>
/// 이름과 번호 리스트를 가진 항목을 표현하는 클래스
/// </summary>
public sealed class Entry : IComparable
{
    #region 필드
    private List<int> nHp;         // 번호 리스트
    private int id;                // ID
    private string strNames;       // 이름
    private EntryGroup group;      // 소속 그룹
    private int priority;          // 우선순위
    #endregion 

    #region 생성자
    /// <summary>
    /// A new entry starts with one number, SignalItem.DefaultId(), so IdCount is 1 until RemoveId
    /// or ClearIds drops it.
    /// </summary>
    public Entry()
    {
        ID = 0;
        Name = null;
        SetPriority( -120 );
        nHp = new List<int>();
        nHp.Add( SignalItem.DefaultId() );
    }
    #endregion

    #region 메서드
    /// <summary>
    /// 번호의 최대값
    /// </summary>
    internal static int MaxIdValue()
    {
        return 255;
    }

    /// <summary>
    /// 번호를 더 추가할 수 있는지 확인
    /// </summary>
    internal bool HasRoom()
    {
        // An entry with no group has no limit; inside a group the count must stay below the
        // group's GetIdLimit.
        if( Group() != null )
        {
            if( nHp != null &&
                nHp.Count < Group().GetIdLimit() )
            {
                return true;
            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// ID get 메서드.
    /// </summary>
    public int ID
    {
        get
        {
            return this.id;
        }
        set
        {
            id = value;
        }
    }

    /// <summary>
    /// 이름 get 메서드
    /// </summary>
    public string Name
    {
        get
        {
            return this.strNames;
        }
        set
        {
            this.strNames = value;
        }
    }

    /// <summary>
    /// 소속 그룹 get 메서드
    /// </summary>
    internal EntryGroup Group()
    {
        return this.group;
    }

    /// <summary>
    /// 소속 그룹 set 메서드
    /// </summary>
    internal void SetGroup( EntryGroup value )
    {
        this.group = value;
    }

    /// <summary>
    /// 우선순위 get 메서드
    /// </summary>
    internal int Priority()
    {
        return this.priority;
    }

    /// <summary>
    /// 우선순위 set 메서드
    /// </summary>
    internal void SetPriority( int value )
    {
        this.priority = value;
    }

    /// <summary>
    /// 번호의 개수 get 메서드
    /// </summary>
    internal int IdCount()
    {
        return this.nHp.Count;
    }

    /// <summary>
    /// 번호 리스트의 인덱스 get 메서드
    /// </summary>
    internal int this[ int nIndex ]
    {
        get
        {
            return this.nHp[ nIndex ];
        }
        set
        {
            this.nHp[ nIndex ] = value;
        }
    }

    /// <summary>
    /// 번호를 추가
    /// </summary>
    public void AddId( int nValue )
    {
        // A value is silently dropped when the list is full or already holds it, so AddId never
        // creates duplicates.
        if( HasRoom() )
        {
            if( !this.nHp.Contains( nValue ) )
            {
                nHp.Add( nValue );
            }
        }
    }

    /// <summary>
    /// 리스트에 입력된 번호가 있으면 true반환
    /// </summary>
    public bool ContainsId( int nValue )
    {
        for( int i = 0; i < nHp.Count; i++ )
        {
            if( nHp[ i ] == nValue )
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 그룹 안에서 중복되지 않으면 이름을 설정
    /// </summary>
    public bool TrySetName( string strNames )
    {
        // Name uniqueness is checked only inside the group; an ungrouped entry accepts any name,
        // including null.
        if( Group() != null )
        {
            if( !Group().ContainsName( strNames ) )
            {
                Name = strNames;
                return true;
            }

            return false;
        }

        Name = strNames;
        return true;
    }

    /// <summary>
    /// 입력된 값이 리스트에 있으면 삭제
    /// </summary>
    public bool RemoveId( int nValue )
    {
        // Returns false when the number is not in the list.
        return this.nHp.Remove( nValue );
    }

    /// <summary>
    /// 번호 리스트를 비우기
    /// </summary>
    public void ClearIds()
    {
        // This also removes the default number added by the constructor, leaving IdCount at 0.
        this.nHp.Clear();
    }

    /// <summary>
    /// CompareTo 메서드
    /// </summary>
    public int CompareTo( object obj )
    {
        // Entries are ordered by Name; null or a non-Entry object returns 1, so this entry sorts
        // after it.
        Entry value = obj as Entry;

        if( value != null )
        {
            return Name.CompareTo( value.Name );
        }

        return 1;
    }
    #endregion
}
