using System;

namespace SELDAVO
{
    /// <summary>
    /// One USB attenuator, over the Vaunix library calls.
    /// </summary>
    public class VaunixDevice
    {
        private uint DevID;

        public VaunixDevice(uint devID)
        {
            DevID = devID;
        }

        public int SerialNum { get; }

        public string ModelName { get; }

        public bool isPt1_StepSize { get; }

        public int SetAttenuation_dB(decimal dB)
        {
            return 0;
        }

        public decimal GetAttenuation_dB()
        {
            return 0;
        }

        public int CloseDevice()
        {
            return 0;
        }
    }
}
