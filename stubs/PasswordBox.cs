// Stand-in for BFDX.Windows.Forms.PasswordBox (the maker's control library): a TextBox for a password.
// PasswordType says which characters it takes (control keys always pass); the program only ever turns
// PasswordFixedLength off, so the box keeps no length rule.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    public enum PasswordTypes
    {
        /// <summary>Letters and digits.</summary>
        Alphanumeric = 0,
        /// <summary>Digits only.</summary>
        Numeric = 1
    }

    public class PasswordBox : TextBox
    {
        public PasswordTypes PasswordType { get; set; }

        public bool PasswordFixedLength { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                bool digit = c >= '0' && c <= '9';
                bool letter = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
                if (PasswordType == PasswordTypes.Numeric ? !digit : !(digit || letter))
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
