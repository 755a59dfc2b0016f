using System;

public class PropertyBag
{
    private string text;

    private int count;

    private int width;

    private string label;

    private int offset;

    private string caption;

    private bool isEnabled;

    private string path;

    private string code;

    private string description;

    private int index;

    private bool isVisible;

    private bool isLocked;

    private bool isSelected;

    private int height;

    private int quantity;

    private int depth;

    private int rank;

    private int score;

    private int weight;

    private int limit;

    private bool isReadOnly;

    private bool isHidden;

    private int ordinal;

    private bool isExpanded;

    private bool isChecked;

    private bool isRequired;

    private int margin;

    private int padding;

    private bool isActive;

    private bool isSelectable;

    private bool isDirty;

    private bool isPinned;

    private bool isCollapsed;

    private bool isMuted;

    private int timeout;

    private int retries;

    private int delay;

    private bool isOpen;

    private bool isEditable;

    private bool isLoading;

    private bool isFocused;

    private int step;

    private int sequence;

    private int capacity;

    private short level;

    private short factor;

    private short mode;

    private short stride;

    private short scale;

    private short gain;

    public virtual string Text
    {
        get { return text; }
        set { text = value; }
    }

    public virtual int Count
    {
        get { return count; }
        set { count = value; }
    }

    public virtual int Width
    {
        get { return width; }
        set { width = value; }
    }

    public virtual string Label
    {
        get { return label; }
        set { label = value; }
    }

    public virtual int Offset
    {
        get { return offset; }
        set { offset = value; }
    }

    public virtual string Caption
    {
        get { return caption; }
        set { caption = value; }
    }

    public virtual bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }

    public virtual string Path
    {
        get { return path; }
        set { path = value; }
    }

    public virtual string Code
    {
        get { return code; }
        set { code = value; }
    }

    public virtual string Description
    {
        get { return description; }
        set { description = value; }
    }

    public int Index
    {
        get { return index; }
        set { index = value; }
    }

    public virtual bool IsVisible
    {
        get { return isVisible; }
        set { isVisible = value; }
    }

    public virtual bool IsLocked
    {
        get { return isLocked; }
        set { isLocked = value; }
    }

    public virtual bool IsSelected
    {
        get { return isSelected; }
        set { isSelected = value; }
    }

    public virtual int Height
    {
        get { return height; }
        set { height = value; }
    }

    public virtual int Quantity
    {
        get { return quantity; }
        set { quantity = value; }
    }

    public virtual int Depth
    {
        get { return depth; }
        set { depth = value; }
    }

    public virtual int Rank
    {
        get { return rank; }
        set { rank = value; }
    }

    public virtual int Score
    {
        get { return score; }
        set { score = value; }
    }

    public virtual int Weight
    {
        get { return weight; }
        set { weight = value; }
    }

    public virtual int Limit
    {
        get { return limit; }
        set { limit = value; }
    }

    public virtual bool IsReadOnly
    {
        get { return isReadOnly; }
        set { isReadOnly = value; }
    }

    public virtual bool IsHidden
    {
        get { return isHidden; }
        set { isHidden = value; }
    }

    public virtual int Ordinal
    {
        get { return ordinal; }
        set { ordinal = value; }
    }

    public virtual bool IsExpanded
    {
        get { return isExpanded; }
        set { isExpanded = value; }
    }

    public virtual bool IsChecked
    {
        get { return isChecked; }
        set { isChecked = value; }
    }

    public virtual bool IsRequired
    {
        get { return isRequired; }
        set { isRequired = value; }
    }

    public virtual int Margin
    {
        get { return margin; }
        set { margin = value; }
    }

    public virtual int Padding
    {
        get { return padding; }
        set { padding = value; }
    }

    public virtual bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }

    public virtual bool IsSelectable
    {
        get { return isSelectable; }
        set { isSelectable = value; }
    }

    public virtual bool IsDirty
    {
        get { return isDirty; }
        set { isDirty = value; }
    }

    public virtual bool IsPinned
    {
        get { return isPinned; }
        set { isPinned = value; }
    }

    public virtual bool IsCollapsed
    {
        get { return isCollapsed; }
        set { isCollapsed = value; }
    }

    public virtual bool IsMuted
    {
        get { return isMuted; }
        set { isMuted = value; }
    }

    public virtual int Timeout
    {
        get { return timeout; }
        set { timeout = value; }
    }

    public virtual int Retries
    {
        get { return retries; }
        set { retries = value; }
    }

    public virtual int Delay
    {
        get { return delay; }
        set { delay = value; }
    }

    public virtual bool IsOpen
    {
        get { return isOpen; }
        set { isOpen = value; }
    }

    public virtual bool IsEditable
    {
        get { return isEditable; }
        set { isEditable = value; }
    }

    public virtual bool IsLoading
    {
        get { return isLoading; }
        set { isLoading = value; }
    }

    public virtual bool IsFocused
    {
        get { return isFocused; }
        set { isFocused = value; }
    }

    public virtual int Step
    {
        get { return step; }
        set { step = value; }
    }

    public virtual int Sequence
    {
        get { return sequence; }
        set { sequence = value; }
    }

    public virtual int Capacity
    {
        get { return capacity; }
        set { capacity = value; }
    }

    public virtual short Level
    {
        get { return level; }
        set { level = value; }
    }

    public virtual short Factor
    {
        get { return factor; }
        set { factor = value; }
    }

    public virtual short Mode
    {
        get { return mode; }
        set { mode = value; }
    }

    public virtual short Stride
    {
        get { return stride; }
        set { stride = value; }
    }

    public virtual short Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    public virtual short Gain
    {
        get { return gain; }
        set { gain = value; }
    }

    // The same values under the names the radio families, the reader and the writer use.

    public string Title
    {
        get { return Text; }
        set { Text = value; }
    }

    public string Name
    {
        get { return Text; }
        set { Text = value; }
    }

    public string ModelName
    {
        get { return Text; }
        set { Text = value; }
    }

    public string DisplayName
    {
        get { return Text; }
        set { Text = value; }
    }

    public string DeviceName
    {
        get { return Text; }
        set { Text = value; }
    }

    public int Kind
    {
        get { return Count; }
        set { Count = value; }
    }

    public int Revision
    {
        get { return Count; }
        set { Count = value; }
    }

    public int RadioId
    {
        get { return Count; }
        set { Count = value; }
    }

    public int GetRandomMachineId()
    {
        return RadioId;
    }

    public int Number
    {
        get { return Count; }
        set { Count = value; }
    }

    public int SerialNumber
    {
        get { return Count; }
        set { Count = value; }
    }

    public int Interval
    {
        get { return Height; }
        set { Height = value; }
    }

    public int Size
    {
        get { return Height; }
        set { Height = value; }
    }

    public int Brightness
    {
        get { return Height; }
        set { Height = value; }
    }

    public int Adjustment
    {
        get { return Height; }
        set { Height = value; }
    }

    public bool IsShared
    {
        get { return IsReadOnly; }
        set { IsReadOnly = value; }
    }

    public bool IsAuxEnabled
    {
        get { return IsReadOnly; }
        set { IsReadOnly = value; }
    }

    public bool IsBacklit
    {
        get { return IsReadOnly; }
        set { IsReadOnly = value; }
    }

    public bool IsQuiet
    {
        get { return IsReadOnly; }
        set { IsReadOnly = value; }
    }

    public bool IsDefault
    {
        get { return IsEnabled; }
        set { IsEnabled = value; }
    }

    public bool IsFactoryReset
    {
        get { return IsEnabled; }
        set { IsEnabled = value; }
    }

    public short Year
    {
        get { return Scale; }
        set { Scale = value; }
    }

    public short YearValue
    {
        get { return Scale; }
        set { Scale = value; }
    }

    public short TitleLength
    {
        get { return Scale; }
        set { Scale = value; }
    }

    public short Minute
    {
        get { return Level; }
        set { Level = value; }
    }

    public short MinuteValue
    {
        get { return Level; }
        set { Level = value; }
    }

    public short AuxLength
    {
        get { return Level; }
        set { Level = value; }
    }

    public string Note
    {
        get { return Code; }
        set { Code = value; }
    }

    public string Remark
    {
        get { return Code; }
        set { Code = value; }
    }

    public string Comment
    {
        get { return Code; }
        set { Code = value; }
    }

    public string Alias
    {
        get { return Code; }
        set { Code = value; }
    }

    public string AuxCode
    {
        get { return Code; }
        set { Code = value; }
    }

    public int GetWidth()
    {
        return Width;
    }

    public int GetMargin()
    {
        return Margin;
    }

    public string GetLabel()
    {
        return Label;
    }

    // The programmer form's names: the radio's ID and the password (Label) a read project takes.
    public int GetId()
    {
        return RadioId;
    }

    public void SetId(int value)
    {
        RadioId = value;
    }

    public void SetPassword(string value)
    {
        Label = value;
    }
}
