using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Changes the calibration password.
    /// </summary>
    public class SetPassword : Form
    {
        private SELDAVO Creater;

        public SetPassword(SELDAVO creater)
        {
            Creater = creater;
        }

        public void HardClose()
        {
            Dispose();
        }
    }
}
