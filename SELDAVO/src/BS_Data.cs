/*
 * Keeps one object of settings and status values, mostly as pairs of fields suffixed 0 and 1, each
 * behind a property with an x-prefixed name. Most setters only store their value, but a few derive
 * other state when written. The decoder code sets its text label, the two version numbers rebuild
 * a combined string, the error counters recompute two error ratios, and the sync text is parsed
 * into a two-word array. Those derived values are computed only at set time, so their inputs must
 * be written before the value that triggers the computation. scopy returns a shallow snapshot of
 * the whole object.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace SELDAVO
{
    public class BS_Data : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        // The CPU firmware id read from register 59.
        public enum CPU_TYPE
        {
            DQM = 0x0D
        }
        private int intSysCard;
        public int xintSysCard
        {
            get { return intSysCard; }
            set { intSysCard = value; }
        }
        private bool bBS0Lock;
        public bool xbBS0Lock
        {
            get { return bBS0Lock; }
            set { bBS0Lock = value; }
        }
        private bool bBS1Lock;
        public bool xbBS1Lock
        {
            get { return bBS1Lock; }
            set { bBS1Lock = value; }
        }
        private bool bBERTLock;
        public bool xbBERTLock
        {
            get { return bBERTLock; }
            set { bBERTLock = value; }
        }
        private bool bBERTloss;
        public bool xbBERTloss
        {
            get { return bBERTloss; }
            set { bBERTloss = value; }
        }
        private bool bFSLock;
        public bool xbFSLock
        {
            get { return bFSLock; }
            set { bFSLock = value; }
        }

        /// <summary>
        /// Channel 0 starts with this flag, xbSE0in and xbclk0SEL set to true, while the matching
        /// channel 1 fields start false.
        /// </summary>
        private bool bBS0enable = true;
        public bool xbBS0enable
        {
            get { return bBS0enable; }
            set { bBS0enable = value; }
        }

        private bool bDC0enable;
        public bool xbDC0enable
        {
            get { return bDC0enable; }
            set { bDC0enable = value; }

        }
        private bool bDC1enable;
        public bool xbDC1enable
        {
            get { return bDC1enable; }
            set { bDC1enable = value; }
        }
        private bool bAGC0enable;
        public bool xbAGC0enable
        {
            get { return bAGC0enable; }
            set { bAGC0enable = value; }
        }
        private bool bAGC1enable;
        public bool xbAGC1enable
        {
            get { return bAGC1enable; }
            set { bAGC1enable = value; }
        }

        private bool bCF0enable;
        public bool xbCF0enable
        {
            get { return bCF0enable; }
            set { bCF0enable = value; }
        }
        private bool bCF1enable;
        public bool xbCF1enable
        {
            get { return bCF1enable; }
            set { bCF1enable = value; }
        }
        private bool bMF0enable;
        public bool xbMF0enable
        {
            get { return bMF0enable; }
            set { bMF0enable = value; }
        }
        private bool bMF1enable;
        public bool xbMF1enable
        {
            get { return bMF1enable; }
            set { bMF1enable = value; }
        }
        private bool bSE0in = true;
        public bool xbSE0in
        {
            get { return bSE0in; }
            // Writing false here also forces xbHighZ0in to false, so a false write always leaves
            // xbHighZ0in false as well; writing true leaves xbHighZ0in as it was.
            set
            {
                bSE0in = value;
                if (!bSE0in)
                    xbHighZ0in = false;
            }
        }
        private bool bSE1in;
        public bool xbSE1in
        {
            get { return bSE1in; }
            // Same rule as xbSE0in: writing false also clears xbHighZ1in, and writing true leaves
            // it unchanged.
            set
            {
                bSE1in = value;
                if (!bSE1in)
                    xbHighZ1in = false;
            }
        }
        private bool bHighZ0in;
        public bool xbHighZ0in
        {
            get { return bHighZ0in; }
            set { bHighZ0in = value; }
        }
        private bool bHighZ1in;
        public bool xbHighZ1in
        {
            get { return bHighZ1in; }
            set { bHighZ1in = value; }
        }
        private int intClk0Phase;
        public int xintClk0Phase
        {
            get { return intClk0Phase; }
            set { intClk0Phase = value; }
        }
        private int intClk1Phase;
        public int xintClk1Phase
        {
            get { return intClk1Phase; }
            set { intClk1Phase = value; }
        }
        private bool bclk0SEL = true;
        public bool xbclk0SEL
        {
            get { return bclk0SEL; }
            set { bclk0SEL = value; }
        }
        private bool bclk1SEL;
        public bool xbclk1SEL
        {
            get { return bclk1SEL; }
            set { bclk1SEL = value; }
        }
        private int intDat0INV;
        public int xintDat0INV
        {
            get { return intDat0INV; }
            set { intDat0INV = value; }
        }
        private int intDat1INV;
        public int xintDat1INV
        {
            get { return intDat1INV; }
            set { intDat1INV = value; }
        }

        private int intDEC0code;
        public int xintDEC0code
        {
            get { return intDEC0code; }
            // The raw value is always stored, then mapped to a text label. Codes come in groups (0
            // to 2, 4 to 6, 8 to 11), so 3, 7, negatives and anything above 11 match no case and
            // leave xstrDEC0Code holding the label of the last mapped code. For example, writing 5
            // gives "BIP-M", and writing 7 afterwards keeps "BIP-M" while xintDEC0code reads 7.
            set
            {
                intDEC0code = value;
                switch (intDEC0code)
                {
                    case 0:
                        xstrDEC0Code = "NRZ-L";
                        break;
                    case 1:
                        xstrDEC0Code = "NRZ-M";
                        break;
                    case 2:
                        xstrDEC0Code = "NRZ-S";
                        break;
                    case 4:
                        xstrDEC0Code = "BIP-L";
                        break;
                    case 5:
                        xstrDEC0Code = "BIP-M";
                        break;
                    case 6:
                        xstrDEC0Code = "BIP-S";
                        break;
                    case 8:
                        xstrDEC0Code = "DM-M";
                        break;
                    case 9:
                        xstrDEC0Code = "DM-S";
                        break;
                    case 10:
                        xstrDEC0Code = "MM-S";
                        break;
                    case 11:
                        xstrDEC0Code = "MM-M";
                        break;
                }
            }
        }
        /// <summary>
        /// Starts as "NRZ-L" so it agrees with the default code 0 before any code is written;
        /// setting it directly does not change xintDEC0code.
        /// </summary>
        private string strDEC0Code = "NRZ-L";
        public string xstrDEC0Code
        {
            get { return strDEC0Code; }
            set { strDEC0Code = value; }
        }
        private int intDEC1code;
        /// <summary>
        /// Unlike xintDEC0code, writing this code derives no text label.
        /// </summary>
        public int xintDEC1code
        {
            get { return intDEC1code; }
            set { intDEC1code = value; }
        }
        public int FEC { get; set; }
        public bool VitG2Inv { get; set; }
        public int ldpcRate { get; set; }
        public int ldpcBlockSize { get; set; }
        public int ldpcRandomizer { get; set; }
        private bool bVit0;
        public bool xbVit0
        {
            get { return bVit0; }
            set { bVit0 = value; }
        }
        private bool bVit1;
        public bool xbVit1
        {
            get { return bVit1; }
            set { bVit1 = value; }
        }
        private int intDescram0;
        public int xintDescram0
        {
            get { return intDescram0; }
            set { intDescram0 = value; }
        }
        private int intDescram1;
        public int xintDescram1
        {
            get { return intDescram1; }
            set { intDescram1 = value; }
        }
        private int intENC0mode;
        public int xintENC0mode
        {
            get { return intENC0mode; }
            set
            {
                intENC0mode = value;
            }
        }
        private int intENC1mode;
        public int xintENC1mode
        {
            get { return intENC1mode; }
            set
            {
                intENC1mode = value;
            }
        }
        private bool bInvEnc0;
        public bool xbInvEnc0
        {
            get { return bInvEnc0; }
            set { bInvEnc0 = value; }
        }
        private bool bInvEnc1;
        public bool xbInvEnc1
        {
            get { return bInvEnc1; }
            set { bInvEnc1 = value; }
        }
        private int intBSOut;
        public int xintBSOut
        {
            get { return intBSOut; }
            set { intBSOut = value; }
        }
        private int int422Out;
        public int xint422Out
        {
            get { return int422Out; }
            set { int422Out = value; }
        }
        private int intENCOut;
        public int xintENCOut
        {
            get { return intENCOut; }
            set { intENCOut = value; }
        }
        private int intBS0Rate = 4000000;
        public int xintBS0Rate
        {
            get { return intBS0Rate; }
            set { intBS0Rate = value; }
        }
        private int intBS1Rate = 4000000;
        public int xintBS1Rate
        {
            get { return intBS1Rate; }
            set { intBS1Rate = value; }
        }
        private int intBS0LoopBW = 3;
        public int xintBS0LoopBW
        {
            get { return intBS0LoopBW; }
            set { intBS0LoopBW = value; }
        }
        private double dBS1LoopBW = 100.0;
        public double xdBS1LoopBW
        {
            get { return dBS1LoopBW; }
            set { dBS1LoopBW = value; }
        }
        private int intFPGA;
        public int xintFPGA
        {
            get { return intFPGA; }
            // This setter and the xintCPU setter both rebuild xstrVersions as the FPGA value, a
            // colon, then the CPU value, using whichever number was stored last for the other. For
            // example, FPGA 12 then CPU 7 gives "12:0" after the first write and "12:7" after the
            // second.
            set
            {
                intFPGA = value;
                xstrVersions = intFPGA.ToString("0") + ":" + intCPU.ToString("0");
            }
        }
        private int intCPU;
        public int xintCPU
        {
            get { return intCPU; }
            set
            {
                intCPU = value;
                xstrVersions = intFPGA.ToString("0") + ":" + intCPU.ToString("0");
            }
        }
        /// <summary>
        /// Empty until xintFPGA or xintCPU is first written, since this initializer does not go
        /// through those setters.
        /// </summary>
        private string strVersions = "";
        public string xstrVersions
        {
            get { return strVersions; }
            set { strVersions = value; }
        }


        private bool bBERTenable;
        public bool xbBERTenable
        {
            get { return bBERTenable; }
            set { bBERTenable = value; }
        }
        private bool bReset;
        public bool xbReset
        {
            get { return bReset; }
            set { bReset = value; }
        }
        private int intBERinput = 1;
        public int xintBERinput
        {
            get { return intBERinput; }
            set { intBERinput = value; }
        }
        /// <summary>
        /// Used by xintTestErrors as an exponent: the test error count is divided by 10 to the
        /// power of this value plus 3.
        /// </summary>
        private int intBERlen;
        public int xintBERlen
        {
            get { return intBERlen; }
            set { intBERlen = value; }
        }
        private uint intTestErrors;
        public uint xintTestErrors
        {
            get { return intTestErrors; }
            // The test ratio is recomputed only when xulBits is nonzero, so xulBits, xintBERlen
            // and xintTestFirstErrors must be written before this counter; otherwise xdTestBER
            // keeps its previous value. Errors minus the baseline are divided by 10^(len+3):
            // errors 50, baseline 20 and length 3 give 30 / 1,000,000 = 3e-5. Both counts are cast
            // to double first, so a baseline above the count yields a negative ratio rather than
            // an unsigned wraparound.
            set
            {
                intTestErrors = value;
                if (ulBits != 0)
                    xdTestBER = ((double)intTestErrors - (double)intTestFirstErrors) / Math.Pow(10.0, (double)intBERlen + 3.0);
            }
        }
        /// <summary>
        /// Baseline subtracted from xintTestErrors when xdTestBER is computed.
        /// </summary>
        private uint intTestFirstErrors;
        public uint xintTestFirstErrors
        {
            get { return intTestFirstErrors; }
            set { intTestFirstErrors = value; }
        }
        /// <summary>
        /// Bit count used as the denominator of xdContBER and as the nonzero guard for both ratio
        /// computations; while it is zero, neither ratio is recomputed.
        /// </summary>
        private ulong ulBits;
        public ulong xulBits
        {
            get { return ulBits; }
            set { ulBits = value; }
        }
        private ulong ulCErrors;
        public ulong xulCErrors
        {
            get { return ulCErrors; }
            // The error count is always stored, but xdContBER is recomputed as errors divided by
            // xulBits only when the bit count is nonzero, so write xulBits first. For example, 5
            // errors over 1,000,000 bits give 5e-6. With zero bits the division is skipped and the
            // old ratio stays.
            set
            {
                ulCErrors = value;
                if (ulBits != 0)
                    xdContBER = (double)ulCErrors / (double)ulBits;
            }
        }
        private ulong ulFirstErrors;
        public ulong xulFirstErrors
        {
            get { return ulFirstErrors; }
            set { ulFirstErrors = value; }
        }

        private int intBERPOLY;
        public int xintBERPOLY
        {
            get { return intBERPOLY; }
            set { intBERPOLY = value; }
        }
        /// <summary>
        /// Overwritten by xintTestErrors whenever the bit count is nonzero, so a value set here
        /// directly lasts only until the next counter write.
        /// </summary>
        private double dTestBER;
        public double xdTestBER
        {
            get { return dTestBER; }
            set { dTestBER = value; }
        }
        private double dContBER;
        public double xdContBER
        {
            get { return dContBER; }
            set { dContBER = value; }
        }
        private bool bPNenable;
        public bool xbPNenable
        {
            get { return bPNenable; }
            set { bPNenable = value; }
        }
        private int intPNPOLY;
        public int xintPNPOLY
        {
            get { return intPNPOLY; }
            set { intPNPOLY = value; }
        }

        private int intPNRATE;
        public int xintPNRATE
        {
            get { return intPNRATE; }
            set { intPNRATE = value; }
        }

        private int intPNPCM;
        public int xintPNPCM
        {
            get { return intPNPCM; }
            set { intPNPCM = value; }
        }
        private bool bPNinv;
        public bool xbPNinv
        {
            get { return bPNinv; }
            set { bPNinv = value; }
        }
        private bool b103Errors;
        public bool xb103Errors
        {
            get { return b103Errors; }
            set { b103Errors = value; }
        }
        private bool bSingleError;
        public bool xbSingleError
        {
            get { return bSingleError; }
            set { bSingleError = value; }
        }
        private bool bFSenable;
        public bool xbFSenable
        {
            get { return bFSenable; }
            set { bFSenable = value; }
        }
        private string strBPW;
        public string xstrBPW
        {
            get { return strBPW; }
            set { strBPW = value; }
        }
        private string strWPF;
        public string xstrWPF
        {
            get { return strWPF; }
            set { strWPF = value; }
        }
        /// <summary>
        /// The initializer bypasses the setter, so xuintFSYNC stays null until xstrFSYNC or
        /// xuintFSYNC is written, even though this text already holds a value.
        /// </summary>
        private string strFSYNC = "EB90";
        public string xstrFSYNC
        {
            get { return strFSYNC; }
            set
            {
                strFSYNC = value;
                uint z;
                // The text is always stored, but the word array is replaced only when parsing
                // succeeds. Text that is not hexadecimal, or has more than eight hex digits and
                // overflows UInt32, leaves xuintFSYNC at its previous value.
                if (UInt32.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out z))
                {
                    // Splits the 32-bit value into high and low 16-bit words, high first:
                    // "12345678" gives {0x1234, 0x5678}, and a short text such as "ABCD" gives
                    // {0x0000, 0xABCD}.
                    ushort[] u = { (ushort)(z >> 16), (ushort)z };
                    // A new array is assigned rather than modified in place, so a copy made
                    // earlier by scopy keeps its old words.
                    uintFSYNC = u;

                }
            }
        }
        private int intFS_thresh;
        public int xintFS_thresh
        {
            get { return intFS_thresh; }
            set { intFS_thresh = value; }
        }
        private int intFSin;
        public int xintFSin
        {
            get { return intFSin; }
            set { intFSin = value; }
        }
        /// <summary>
        /// When set directly, the caller's array reference itself is stored, so later changes to
        /// that array's elements are seen here.
        /// </summary>
        private ushort[] uintFSYNC;
        public ushort[] xuintFSYNC
        {
            get { return uintFSYNC; }
            set { uintFSYNC = value; }
        }
        public uint framerLockCount { get; set; }
        public uint framerUnlockCount { get; set; }
        public uint framerDQM { get; set; }
        public uint framerDQMMax { get; set; }
        public uint framerDQMMin { get; set; }
        public uint framerDQMSmoothed { get; set; }
        public UInt16 rsEncCodeRate { get; set; }
        public bool rsEncAsmEn { get; set; }
        public UInt32 rsEncASM { get; set; }

        /// <summary>
        /// MemberwiseClone copies every field shallowly. Value fields and strings behave
        /// independently in the copy, but the ushort array behind xuintFSYNC is shared, so changing
        /// its elements through either object shows in both. Reassigning it through xstrFSYNC or
        /// xuintFSYNC on one object does not affect the other.
        /// </summary>
        public BS_Data scopy()
        {
            return (BS_Data)this.MemberwiseClone();
        }

    }
}
