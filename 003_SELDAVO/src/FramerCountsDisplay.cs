using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Shows a bit-sync board's framer counts.
    /// </summary>
    public class FramerCountsDisplay : Form
    {
        private BSBERT bs;

        public FramerCountsDisplay(BSBERT bsbert, string titleSuffix)
        {
            bs = bsbert;
        }
    }
}
