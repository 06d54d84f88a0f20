using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The bar that recalls the full-system presets.
    /// </summary>
    public class Presets : Form
    {
        private SELDAVO Creater;

        public Presets(SELDAVO creater)
        {
            Creater = creater;
        }

        public void HardClose()
        {
            Dispose();
        }
    }
}
