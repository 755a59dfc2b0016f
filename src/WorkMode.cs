/// <summary>
/// One choice of a list that a combo box binds to: the number kept in the data and the name shown.
/// </summary>
public sealed class WorkMode
{
	private readonly int value;
	private readonly string name;

	public WorkMode(int value, string name)
	{
		this.value = value;
		this.name = name;
	}

	public int Value
	{
		get { return value; }
	}

	public string Name
	{
		get { return name; }
	}
}
