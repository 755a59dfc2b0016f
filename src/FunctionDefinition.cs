/// <summary>
/// Holds one function's name, code, code number and description, plus four separate flags for GPS,
/// record, upend and work-alone behaviour. No property checks its value or depends on another, so
/// each one holds what the caller last set. The constructor sets every flag to false, and the
/// string fields stay null until they are assigned.
/// </summary>
public class FunctionDefinition
{
	private string name;

	private string code;

	private int codeNumber;

	private string description;

	private bool gpsFunction;

	private bool recordFunction;

	private bool upendFunction;

	private bool workAloneFunction;

	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	public string Code
	{
		get
		{
			return code;
		}
		set
		{
			code = value;
		}
	}

	public int CodeNumber
	{
		get
		{
			return codeNumber;
		}
		set
		{
			codeNumber = value;
		}
	}

	public string Description
	{
		get
		{
			return description;
		}
		set
		{
			description = value;
		}
	}

	public bool GPSFunction
	{
		get
		{
			return gpsFunction;
		}
		set
		{
			gpsFunction = value;
		}
	}

	public bool RecordFunction
	{
		get
		{
			return recordFunction;
		}
		set
		{
			recordFunction = value;
		}
	}

	public bool UpendFunction
	{
		get
		{
			return upendFunction;
		}
		set
		{
			upendFunction = value;
		}
	}

	public bool WorkAloneFunction
	{
		get
		{
			return workAloneFunction;
		}
		set
		{
			workAloneFunction = value;
		}
	}

	public FunctionDefinition()
	{
		GPSFunction = false;
		RecordFunction = false;
		UpendFunction = false;
		WorkAloneFunction = false;
	}
}
