/// <summary>
/// DisplayOptions.
/// </summary>
public sealed class DisplayOptions
{
  #region construction
  /// <summary>
  /// Initialize a new instance of <see cref="DisplayOptions"/>.
  /// </summary>
  public DisplayOptions()
  {
    // The defaults are disabled, level 1 and a range of 65 to 75. The setters accept any value, so
    // no ordering between Minimum, Level and Maximum is kept.
    this.Enabled = false;
    this.Level = 1;
    this.Minimum = 65;
    this.Maximum = 75;
  }
  #endregion

  #region Members
  private bool enabled;
  private int level;
  private int minimum;
  private int maximum;

  public bool Enabled
  {
    get
    {
      return this.enabled;
    }
    set
    {
      this.enabled = value;
    }
  }

  public int Level
  {
    get
    {
      return this.level;
    }
    set
    {
      this.level = value;
    }
  }

  public int Minimum
  {
    get
    {
      return this.minimum;
    }
    set
    {
      this.minimum = value;
    }
  }

  public int Maximum
  {
    get
    {
      return this.maximum;
    }
    set
    {
      this.maximum = value;
    }
  }
  #endregion

  #region The monitor page's names
  /// <summary>
  /// These accessors share the same four fields as the properties, so a change through either set
  /// of names is seen by the other: Value maps to Level, Lower to Minimum, and Upper to Maximum.
  /// </summary>
  public bool GetEnabled() { return this.enabled; }
  public void SetEnabled(bool value) { this.enabled = value; }
  public int GetValue() { return this.level; }
  public void SetValue(int value) { this.level = value; }
  public int GetLower() { return this.minimum; }
  public void SetLower(int value) { this.minimum = value; }
  public int GetUpper() { return this.maximum; }
  public void SetUpper(int value) { this.maximum = value; }
  #endregion
}
