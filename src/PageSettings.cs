using System;

/// <summary>
/// Five-tone encode entry: number, name and its settings.
/// </summary>
public sealed class PageSettings : IComparable
{
    private int documentId;

    private string title;

    private int page;

    private int category;

    private int subcategory;

    private int secondary;

    private int limit;

    private int orientation;

    private bool isChecked;

    public int GetDocumentId()
    {
        return this.documentId;
    }

    public void SetDocumentId(int value)
    {
        this.documentId = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    public int GetPage()
    {
        return this.page;
    }

    public void SetPage(int value)
    {
        this.page = value;
    }

    public int GetCategory()
    {
        return this.category;
    }

    public void SetCategory(int value)
    {
        this.category = value;
    }

    public int GetSubcategory()
    {
        return this.subcategory;
    }

    public void SetSubcategory(int value)
    {
        this.subcategory = value;
    }

    public int GetSecondary()
    {
        return this.secondary;
    }

    public void SetSecondary(int value)
    {
        this.secondary = value;
    }

    public int GetLimit()
    {
        return this.limit;
    }

    public void SetLimit(int value)
    {
        this.limit = value;
    }

    public int GetOrientation()
    {
        return this.orientation;
    }

    public void SetOrientation(int value)
    {
        this.orientation = value;
    }

    public bool GetIsChecked()
    {
        return this.isChecked;
    }

    public void SetIsChecked(bool value)
    {
        this.isChecked = value;
    }

    public int CompareTo(object obj)
    {
        PageSettings other = obj as PageSettings;
        if (other != null)
        {
            return this.GetTitle().CompareTo(other.GetTitle());
        }
        return 1;
    }
}
