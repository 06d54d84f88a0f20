/*
 * Colours entry controls by state through static handlers that share three colours, which AddStyle
 * attaches to a control's focus, key and value-change events. Any key other than Return gives the
 * control the changed colour. Return, a ComboBox index change or a NumericUpDown value change
 * restores the normal colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ControlsMisc
{
    // These methods give entry controls that are less usual behaviours consistent colours and methods
    // they have an expectation of removing changed colouring after pressing return
    public static class EntryStyle
    {
        private static System.Drawing.Color COLOR_Norm = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
        private static System.Drawing.Color COLOR_Focus = System.Drawing.Color.White;
        private static System.Drawing.Color COLOR_Changed = System.Drawing.Color.LightBlue;

        public static void AddStyle(Control control)
        {
            // Only ComboBox and NumericUpDown get a value-change hook; any other control returns
            // to normal only when Return is pressed.
            if (control is ComboBox comboBox) comboBox.SelectedIndexChanged += SelectedIndexChanged;
            else if (control is NumericUpDown numericUpDown) numericUpDown.ValueChanged += NumericUpDown_ValueChanged;

            control.KeyDown += KeyDown;
            control.GotFocus += Control_GotFocus;
            control.LostFocus += Control_LostFocus;
        }

        public static void SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (sender is Control control) control.BackColor = COLOR_Norm;
        }
        public static void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (sender is Control control) control.BackColor = e.KeyCode == Keys.Return ? COLOR_Norm : COLOR_Changed;
        }
        public static void NumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            if (sender is Control control) control.BackColor = COLOR_Norm;
        }
        public static void Control_LostFocus(object sender, System.EventArgs e)
        {
            if (sender is Control control)
            {
                // Only a control still in the focus colour drops back to normal, so an edit not
                // confirmed with Return stays marked after focus leaves.
                if (control.BackColor == COLOR_Focus) control.BackColor = COLOR_Norm;
            }
        }
        public static void Control_GotFocus(object sender, System.EventArgs e)
        {
            if (sender is Control control)
            {
                // A control already in the changed colour keeps it on focus, so a pending edit is
                // not hidden.
                if (control.BackColor != COLOR_Changed) control.BackColor = COLOR_Focus;
            }
        }
    }
}
