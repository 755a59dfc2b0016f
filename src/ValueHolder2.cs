/// <summary>
/// Stores three integers as given, each reachable under several names: method pairs, properties and
/// lone getters or setters. A write through any name is read back through every other name on the
/// same field.
/// </summary>
public sealed class ValueHolder2 {
	private int firstValue;
	private int secondValue;
	private int thirdValue;

	public int FirstValue() {
		return firstValue;
	}

	public void FirstValue(int value) {
		firstValue = value;
	}

	public int SecondValue() {
		return secondValue;
	}

	public void SecondValue(int value) {
		secondValue = value;
	}

	public int ThirdValue() {
		return thirdValue;
	}

	public void ThirdValue(int value) {
		thirdValue = value;
	}

	// first: the port (channel index, 255: none); second: the output; third: the segment.
	public int ChannelIndex {
		get { return firstValue; }
		set { firstValue = value; }
	}

	/// <summary>
	/// Shares secondValue with OutputField, SetEndHour and GetHighLimit, so setting ActionMode
	/// changes what they return.
	/// </summary>
	public int ActionMode {
		get { return secondValue; }
		set { secondValue = value; }
	}

	public int Port() { return firstValue; }
	public void Port(int value) { firstValue = value; }
	public int OutputField() { return secondValue; }
	public void OutputField(int value) { secondValue = value; }
	public int Segment() { return thirdValue; }
	public void Segment(int value) { thirdValue = value; }
	/// <summary>
	/// Writes firstValue, the slot Port, ChannelIndex and GetLowLimit read.
	/// </summary>
	public void SetStartHour(int value) { firstValue = value; }
	public void SetEndHour(int value) { secondValue = value; }
	public void SetTarget(int value) { thirdValue = value; }
	// the block writer's names
	public int GetLowLimit() { return firstValue; }
	public int GetHighLimit() { return secondValue; }
	/// <summary>
	/// Returns thirdValue, also set by SetTarget and Segment.
	/// </summary>
	public int GetAction() { return thirdValue; }
}
