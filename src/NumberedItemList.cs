using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

// 項番付きのページ設定をリストに格納
public sealed class NumberedItemList : CollectionBase
{
    #region フィールド

    string _fmt;
    private int _max;

    #endregion フィールド

    /// <summary>
    /// 項番を割り振るリストを作る。
    /// 項番と件名は<c>AddNumbered</c>メソッドを呼び出したときに
    /// <c>fmt</c>引数に従って整形された値で割り振られる。
    ///  クラスのインスタンスを初期化する。
    /// </summary>
    /// <param name="fmt">項番を設定するための書式。</param>
    /// <param name="max">最大値。</param>
    public NumberedItemList(string fmt, int max)
    {
        this._fmt = fmt;
        this._max = max;
        this.InnerList.Clear();
    }

    #region 公開メソッド
    /// <summary>
    /// リストに項目を追加できるかどうかを調べる。
    /// 項目数が最大数未満なら真とする。
    /// </summary>
    /// <returns>追加できれば真。</returns>
    // The project tree's names: whether an entry can be added, and adding one.
    public bool CanGroup() { return HasRoom(); }
    public bool cnn(PageSettings j) { return AddNumbered(j); }

    public bool HasRoom()
    {
        return (InnerList != null && InnerList.Count < this._max);
    }


    /// <summary>リストに項目を格納する。</summary>
    ///
    /// <param name="j">ページ設定。</param>
    ///
    /// <returns>項目が格納できなければfalse。</returns>
    ///
    /// <remarks>
    /// 項目の項番が既に使われている場合、0から順に空いている項番を探して割り振る。
    /// 件名には項番に1を足して書式で整形した値を設定する。
    /// </remarks>
    public bool AddNumbered(PageSettings j)
    {
        try
        {
            if (this.HasRoom())
            {
                int num = j.GetDocumentId();
                if (this.ContainsNumber(num))
                {
                    num = 0;
                    while (num < this._max && this.ContainsNumber(num))
                    {
                        num++;
                    }
                }
                j.SetDocumentId(num);                
                j.SetTitle((num + 1).ToString(this._fmt));
                this.InnerList.Add(j);
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// 格納している項目を列挙する。
    /// 常に偽を返す。
    /// </summary>
    /// <param name="id">項番。</param>
    /// <returns>常に偽。</returns>
    public bool Enumerate(string id)
    {
        foreach (PageSettings j in this.InnerList)
        {
        }
        return false;
    }

    /// <summary>
    /// 項番が存在するかどうかを判定する。
    /// </summary>
    /// <param name="a">項番。</param>
    /// <returns>存在すれば真。</returns>
    public bool ContainsNumber(int a)
    {
        return this.InnerList.Cast<PageSettings>()
            .Any(j => j.GetDocumentId().Equals(a));
    }

    /// <summary>
    /// 件名をもとに項目を取得する。
    /// </summary>
    /// <param name="a">件名。</param>
    /// <returns>項目。一致しない場合、null。</returns>
    public PageSettings FindByName(string a)
    {
        foreach (PageSettings j in this.InnerList)
            if (j.GetTitle().Equals(a))
            {
                PageSettings k = j;
                return k;
            }
        return null;
    }

    /// <summary>
    /// 項番をもとに格納した項目を取得する。
    /// </summary>
    /// <param name="a">項番。</param>
    /// <returns>一致しない場合、null。</returns>
    public PageSettings FindByNumber(int a)
    {
        foreach (PageSettings i in this.InnerList)
            if (i.GetDocumentId().Equals(a))
            {
                PageSettings i2 = i;
                return i2;
            }
        return null;
    }

    /// <summary>
    /// 格納された項目をリストにして戻す。
    /// </summary>
    /// <returns>項目のリスト。</returns>
    public List<PageSettings> ToList()
    {
        List<PageSettings> list = new List<PageSettings>();
        foreach (PageSettings j in this.InnerList)
            list.Add(j);
        return list;
    }

    /// <summary>
    /// 格納された項目の項番と件名をリストにして戻す。
    /// </summary>
    /// <param name="a">「すべて選択」の項目を加えるならば真。</param>
    /// <param name="b">「選択しない」の項目を加えるならば真。</param>
    /// <returns>項番と件名を含むリスト。</returns>
    public List<KeyValuePair<int, string>> BuildSelectList(bool a, bool b)
    {
        List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
        if (a)
            list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
        if (b)
            list.Add(new KeyValuePair<int, string>(254, Localizer.GetTextByCode(6502)));
        foreach (PageSettings k in this.InnerList)
            list.Add(new KeyValuePair<int, string>(k.GetDocumentId(), k.GetTitle()));
        return list;
    }

    /// <summary>
    /// 5トーン属性ページでの名前：項番と件名のリスト、項番の有無。
    /// </summary>
    public List<KeyValuePair<int, string>> GetChannelList(bool a, bool b)
    {
        return this.BuildSelectList(a, b);
    }

    public bool ContainsChannel(int a)
    {
        return this.HasNumber(a);
    }

    /// <summary>
    /// 項番を検索する
    /// 一致すれば真。
    /// </summary>
    /// <param name="a">項番。</param>
    /// <returns>一致すれば真。</returns>
    public bool HasNumber(int a)
    {
        foreach (PageSettings j in this.InnerList)
            if (j.GetDocumentId() == a)
            {
                bool flag = true;
                return flag;
            }
        return false;
    }

    /// <summary>
    /// 項目を並び替える
    /// </summary>
    public void SortItems()
    {
        if (this.Count > 1)
            this.InnerList.Sort();
    }

    /// <summary>
    /// 指定した項目を、
    /// リストから取り除く。
    /// </summary>
    /// <param name="i">項目。</param>
    public void RemoveItem(PageSettings i)
    {
        this.InnerList.Remove(i);
    }
    #endregion 公開メソッド

    // The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
    public PageSettings hep(string name) { return FindByName(name); }
    public void hen() { SortItems(); }
}
