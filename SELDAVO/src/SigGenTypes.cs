namespace SELDAVO
{
    /// <summary>
    /// Modulation modes as the mode combo and the I/Q card ("MM n") number them.
    /// </summary>
    public enum ModeIndex
    {
        CW = 0,
        PCMFM = 1,
        PCMPM = 2,
        BPSK = 3,
        SOQPSK = 4,
        QPSK = 5,
        CPM = 6,
        NTSCBars = 8,
        FMFM = 9,
        UQPSK = 10,
        AQPSK = 11,
        AUQPSK = 12,
        ExtAnalog2 = 113
    }

    /// <summary>
    /// The same numbering as ModeIndex; FEC takes the one number left free (7).
    /// </summary>
    public enum SigGenMode
    {
        CW = ModeIndex.CW,
        PCMFM = ModeIndex.PCMFM,
        PCMPM = ModeIndex.PCMPM,
        BPSK = ModeIndex.BPSK,
        SOQPSK = ModeIndex.SOQPSK,
        QPSK = ModeIndex.QPSK,
        CPM = ModeIndex.CPM,
        FEC = 7,
        NTSCBars = ModeIndex.NTSCBars,
        FMFM = ModeIndex.FMFM,
        UQPSK = ModeIndex.UQPSK,
        AQPSK = ModeIndex.AQPSK,
        AUQPSK = ModeIndex.AUQPSK,
        ExtAnalog2 = ModeIndex.ExtAnalog2
    }

    /// <summary>
    /// The analog carrier source sent as "TP n".
    /// </summary>
    public enum AnalogSourceIndex
    {
        NTSC_TestPattern = 0,
        Ext2 = 1
    }

    /// <summary>
    /// Data source combo indices.
    /// </summary>
    public enum Source
    {
        Internal = 1,
        File = 2,
        Ext1 = 3
    }

    public enum OnOffSelection
    {
        Off = 0,
        On = 1
    }

    public enum HighPowerIndex
    {
        NO = 0,
        YES = 1
    }

    public enum FEC_vals
    {
        CONVOLUTIONAL = 1
    }

    public class BData
    {
        /// <summary>
        /// Names of BSBERT.Send commands.
        /// </summary>
        public enum SEND
        {
            SYSOPT,
            PN_RATE
        }
    }

    public static class UIUPDATE
    {
        public const byte GC_OUT_PWR = Constants.sOUTLVL;
        // The bit-rate report takes the PN rate's code, which no other message uses.
        public const byte MOD_BITRATE = Constants.sPNRATE;
    }

    public class cTCPClient
    {
        public static class SigGenCtls
        {
            public const byte VitG2Inv = Constants.sBSGENVITG2INV;
            public const byte LdpcRndsz = Constants.sBSLdpcRandom;
            public const byte LdpcRate = Constants.sBSLdpcRate;
            public const byte LdpcBlkSz = Constants.sBSLdpcBlockSize;
            public const byte RsEncAsm = Constants.sBSRSENCASM;
            public const byte RsEncCtrl = Constants.sBSRSENCOPTIONS;
        }
    }

    /// <summary>
    /// I/Q card commands passed through by the server (Commands' VOQPSK builders).
    /// </summary>
    public static class CommandMap
    {
        public const string MODSET_DataRateScrew = "MR";
        public const string MODSET_Mode = "MM";
        public const string MODSET_FMDev = "MH";
        public const string MODSET_DataSourceScrew = "MS";
        public const string MODSET_DeviationScrew = "MD";
        public const string MODSET_GainBalance = "AT";
        public const string MODSET_CarrierData = "TP";
        public const string DATASET_PN_ON_OFF = "RN";
        public const string DATASET_Deinter = "DM";
        public const string MULTIRAY_EnableChange = "RE";
        public const string MULTIRAY_DelayChange = "RD";
        public const string MULTIRAY_FreqChange = "RF";
        public const string MULTIRAY_MagChange = "RM";
        public const string MULTIRAY_PhaseChange = "RP";
        public const string MULTIRAY_MagAdjust = "RA";
    }

    public class Message
    {
        public enum MessageTypes : byte
        {
            MsgSetRFLevel = Constants.sOUTLVL
        }
    }
}
