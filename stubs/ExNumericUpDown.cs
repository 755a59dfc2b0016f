// Stand-in for BFDX.Windows.Forms.ExNumericUpDown (the maker's control library): a NumericUpDown that shows
// MinimumText / MaximumText in place of its value when it stands at either end.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
    public class ExNumericUpDown : NumericUpDown
    {
        private string minimumText;
        private string maximumText;

        public string MinimumText
        {
            get { return minimumText; }
            set { minimumText = value; UpdateEditText(); }
        }

        public string MaximumText
        {
            get { return maximumText; }
            set { maximumText = value; UpdateEditText(); }
        }

        public bool Arithmetic { get; set; }

        protected override void UpdateEditText()
        {
            if (minimumText != null && Value == Minimum)
            {
                Text = minimumText;
            }
            else if (maximumText != null && Value == Maximum)
            {
                Text = maximumText;
            }
            else
            {
                base.UpdateEditText();
            }
        }
    }
}
