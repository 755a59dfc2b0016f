/*
 * Holds an on/off flag and an integer level, starting disabled at level 3.
 */
using System.Windows.Forms;
using BFDX.PO.UIText;

public sealed class FeatureState {

	private bool isEnabled;

	private int checkThreshDay;

	public FeatureState() {
		SetEnabled(false);
		SetLevel(3);
	}

	public bool GetEnabled() {
		return isEnabled;
	}

	public void SetEnabled(bool value) {
		isEnabled = value;
	}

	public int GetLevel() {
		return checkThreshDay;
	}

	/// <summary>
	/// Stores any int unchecked, including zero or negatives.
	/// </summary>
	public void SetLevel(int value) {
		checkThreshDay = value;
	}
}
