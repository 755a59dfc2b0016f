public sealed class FlagHolder
{
	private bool flag;

	public FlagHolder()
	{
		this.SetFlag(false);
	}

	public bool GetFlag()
	{
		return this.flag;
	}

	public void SetFlag(bool value)
	{
		this.flag = value;
	}
}
