using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The Power Meter window.
    /// </summary>
    public class PowerSensor : Form
    {
        private SELDAVO Creater;

        public PowerSensor(SELDAVO creater, Menu.MenuItemCollection freqBands)
        {
            Creater = creater;
        }

        public void SetPowerMeterFreq(decimal freq)
        {
        }
    }
}
