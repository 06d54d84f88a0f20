using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The gate in front of the Calibration window.
    /// </summary>
    public class Warning : Form
    {
        private SELDAVO Creater;

        public Warning(SELDAVO creater)
        {
            Creater = creater;
        }

        public void HardClose()
        {
            Dispose();
        }
    }
}
