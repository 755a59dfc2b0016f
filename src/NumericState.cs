using System.Windows.Forms;
using BFDX.PO.UIText;
using System.Xml.Serialization;
using BFDX.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.XPath;

public sealed class NumericState {
	private int appContainerVersion;

	private int appContainerVersionLength;

	public int GetFirstValue() {
		return appContainerVersion;
	}

	public void SetFirstValue(int value) {
		appContainerVersion = value;
	}

	public int GetSecondValue() {
		return appContainerVersionLength;
	}

	public void SetSecondValue(int value) {
		appContainerVersionLength = value;
	}

	// the block writer's names of the two values
	public int GetStart() {
		return appContainerVersion;
	}

	public int GetEnd() {
		return appContainerVersionLength;
	}

	// the one-touch pages' names of the two values: the code sent when a call starts, and when it ends
	public int DataValue {
		get { return appContainerVersion; }
		set { appContainerVersion = value; }
	}

	public int CeaseValue {
		get { return appContainerVersionLength; }
		set { appContainerVersionLength = value; }
	}

	public int FirstCode {
		get { return appContainerVersion; }
		set { appContainerVersion = value; }
	}

	public int SecondCode {
		get { return appContainerVersionLength; }
		set { appContainerVersionLength = value; }
	}
}
