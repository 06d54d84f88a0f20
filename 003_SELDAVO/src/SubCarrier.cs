using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The two FM sub-carriers.
    /// </summary>
    public class SubCarrier : Form
    {
        public event Action<int> Freq1Changed;
        public event Action<int> Rate1Changed;
        public event Action<int> Dev1Changed;
        public event Action<int> Freq2Changed;
        public event Action<int> Rate2Changed;
        public event Action<int> Dev2Changed;
        public event Action<bool> En1Changed;
        public event Action<bool> En2Changed;

        private Commands CmdsOut;
        private Func<SigGenSettings> Presets;

        public SubCarrier(Commands cmds, Func<SigGenSettings> presets)
        {
            CmdsOut = cmds;
            Presets = presets;
        }

        public int CenterFreq1 { get; set; }
        public int Rate1 { get; set; }
        public int Dev1 { get; set; }
        public int CenterFreq2 { get; set; }
        public int Rate2 { get; set; }
        public int Dev2 { get; set; }
        public bool Enable1 { get; set; }
        public bool Enable2 { get; set; }
        public bool EnableMain { get; set; }

        public void ClientTCP_Command(object sender, TCPCommandEventArgs e)
        {
        }
    }
}
