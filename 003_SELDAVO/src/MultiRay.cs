using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The multi-ray (multipath) settings of the four rays.
    /// </summary>
    public class MultiRay : Form
    {
        public class RayData<T> : EventArgs
        {
            public int index;
            public T data;
        }

        public event EventHandler<RayData<bool>> RayEnableChanged;
        public event EventHandler<RayData<int>> DelayChanged;
        public event EventHandler<RayData<int>> FreqChanged;
        public event EventHandler<RayData<decimal>> MagnitudeChanged;
        public event EventHandler<RayData<decimal>> PhaseChanged;
        public event EventHandler<int> MagAdjStyleChanged;

        public MultiRay()
        {
        }

        public void Enable(int index, bool en, bool fromPreset = false)
        {
        }

        public void Delay(int index, int delay, bool fromPreset = false)
        {
        }

        public void Freq(int index, int freq, bool fromPreset = false)
        {
        }

        public void Phase(int index, decimal phase, bool fromPreset = false)
        {
        }

        public void Mag(int index, decimal mag, bool fromPreset = false)
        {
        }

        public void MagAdjustStyle(int style, bool fromPreset = false)
        {
        }
    }
}
