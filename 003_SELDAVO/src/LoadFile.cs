using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Loads a playback file.
    /// </summary>
    public class LoadFile : Form
    {
        private SELDAVO Creater;

        public LoadFile(SELDAVO creater, int n)
        {
            Creater = creater;
        }
    }
}
