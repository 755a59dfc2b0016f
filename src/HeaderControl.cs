using System.Windows.Forms;

using BFDX.DP015P2;
using BFDX.Windows.Forms;
using Settings = BFDX.DP015P2.Properties.Settings;
using Resources = BFDX.DP015P2.Properties.Resources;
using ZipHelper;


#region	----- (Class) HeaderControl
/// <summary>
/// Represents a control that shows a title label at its top.
/// </summary>
public sealed partial class HeaderControl : UserControl
{
	#region	----- (Constructor)
	/// <summary>
	/// Initializes a new instance of the HeaderControl class.
	/// </summary>
	public HeaderControl()
	{
		InitializeComponent();
	}
	#endregion


	#region	----- (Method) Get
	/// <summary>
	/// Gets the header text. Always returns an empty string.
	/// </summary>
	public string HeaderText()
	{
		return string.Empty;
	}
	#endregion


	#region	----- (Method) Set
	/// <summary>
	/// Sets the text of the title label to the specified value.
	/// </summary>
	/// <param name="newValue">The text to be set.</param>
	public void HeaderText(string newValue)
	{
		Localizer.SetLabelText(TitleLabel, newValue);
	}
	#endregion

}
#endregion
