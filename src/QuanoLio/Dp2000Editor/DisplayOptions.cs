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
}
