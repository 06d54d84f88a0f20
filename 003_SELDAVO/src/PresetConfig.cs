using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The editor of the ten one-touch full-system presets.
    /// </summary>
    public class PresetConfig : Form
    {
        private SELDAVO Creater;

        public PresetConfig(SELDAVO creater)
        {
            Creater = creater;
        }

        public void UpdatePresetButtonNames()
        {
        }

        public void WritePresetListFile()
        {
        }

        public void HardClose()
        {
            Dispose();
        }
    }
}
