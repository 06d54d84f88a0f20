using System.Windows.Forms;

namespace ControlsMisc {

    /// <summary>
    /// NumericUpDownNoArrow displays a numeric up down control without the arrows. This 
    /// type of control is used to accept a numeric value outside of the normal 1 to 100
    /// as well as used to accept Decimal type numberical values.
    /// </summary>
    public class NumericUpDownNoArrow : NumericUpDown {
        public NumericUpDownNoArrow()
            : base() {
            // Controls[0] is the spin-button part of NumericUpDown; hiding it removes the arrows
            // while the text box stays usable.
            Controls[0].Hide();
        }

        protected override void OnTextBoxResize(object source, System.EventArgs e) {
            // Widens the text box into the space the hidden arrows left, keeping four pixels for
            // the border.
            Controls[1].Width = this.Width - 4;
        }
    }
}
