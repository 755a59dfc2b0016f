public sealed class FlagHolder
{
	private bool flag;

	private int level;

	public FlagHolder()
	{
		this.SetFlag(false);
	}

	public bool GetFlag()
	{
		return this.flag;
	}

	public bool IsOptionAvailable()
	{
		return this.GetFlag();
	}

	public void SetFlag(bool value)
	{
		this.flag = value;
	}

	public int GetLevel()
	{
		return this.level;
	}

	public void SetLevel(int value)
	{
		this.level = value;
	}
}
