using System;
using System.Text;

namespace SELDAVO
{
    /// <summary>
    /// One USB attenuator, opened over the Vaunix library calls. The library counts attenuation
    /// in step units (0.25 dB, and 0.05 dB in its HR calls); this class takes and gives dB. A
    /// device whose smallest step is 0.1 dB or less is driven through the HR calls.
    /// </summary>
    public class VaunixDevice
    {
        private const decimal StepdB = 0.25m;
        private const decimal StepHRdB = 0.05m;
        private uint DevID;

        public VaunixDevice(uint devID)
        {
            DevID = devID;
            Vaunix.fnLDA_InitDevice(DevID);
            SerialNum = Vaunix.fnLDA_GetSerialNumber(DevID);
            byte[] name = new byte[Vaunix.MAX_MODELNAME];
            Vaunix.fnLDA_GetModelName(DevID, name);
            ModelName = Encoding.ASCII.GetString(name).TrimEnd('\0');
            int minStepHR = Vaunix.fnLDA_GetMinAttenStepHR(DevID);
            isPt1_StepSize = minStepHR > 0 && minStepHR * StepHRdB <= 0.1m;
        }

        public int SerialNum { get; }

        public string ModelName { get; }

        public bool isPt1_StepSize { get; }

        public int SetAttenuation_dB(decimal dB)
        {
            if (isPt1_StepSize)
                return Vaunix.fnLDA_SetAttenuationHR(DevID, (int)Math.Round(dB / StepHRdB));
            return Vaunix.fnLDA_SetAttenuation(DevID, (int)Math.Round(dB / StepdB));
        }

        public decimal GetAttenuation_dB()
        {
            if (isPt1_StepSize)
                return Vaunix.fnLDA_GetAttenuationHR(DevID) * StepHRdB;
            return Vaunix.fnLDA_GetAttenuation(DevID) * StepdB;
        }

        public int CloseDevice()
        {
            return Vaunix.fnLDA_CloseDevice(DevID);
        }
    }
}
