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
}
