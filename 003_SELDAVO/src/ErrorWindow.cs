using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Shows the latest error that RecordError records.
    /// </summary>
    public class ErrorWindow : Form
    {
        public Label lblError;

        public ErrorWindow()
        {
            lblError = new Label();
        }

        public void HardClose()
        {
            Dispose();
        }
    }
}
