// Stand-in for BFDX.Windows.Forms.PhoneTextBox (the maker's control library): a TextBox for a phone number.
// It takes the digits 0-9 only, and with WildcardEnable also the keypad's '*' and '#'; control keys (backspace ...) pass.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    public class PhoneTextBox : TextBox
    {
        public bool WildcardEnable { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !(c >= '0' && c <= '9') && !(WildcardEnable && (c == '*' || c == '#')))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
