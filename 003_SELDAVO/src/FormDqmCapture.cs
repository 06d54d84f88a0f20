using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Shows and logs the DQM tester's frames.
    /// </summary>
    public class FormDqmCapture : Form
    {
        public class FramerConfig
        {
            public decimal OverAirBitRate;
            public string FrameSync;
            public int FrameSyncLen;
            public int Bpw;
            public int Wpf;
        }

        public event Action<FramerConfig> FramerConfigEvent;
        public event EventHandler<decimal> ChangelLevelEvent;

        private SignalGenerator sigGen;
        private IDqmStream stream;

        public FormDqmCapture(SignalGenerator sg, IDqmStream dqmStream)
        {
            sigGen = sg;
            stream = dqmStream;
        }

        public void FrameSyncOnChanged(object sender, bool on)
        {
        }
    }
}
