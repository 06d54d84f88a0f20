/*
 * Builds the text commands for a signal generator and places each one on one of two output queues
 * owned by the SELDAVO object given to the constructor. Bracketed frames of the form [address +
 * four-letter code + six data characters] go to CmdOutput. Short two-letter commands, with a comma
 * between an index and a value where both are sent, go to CmdOutput2. Every bracketed frame except
 * those from Bogus, Start and Done uses the address stored at construction. The constant table
 * gives readable names to the TCP message type codes kept in Constants, UIUPDATE and
 * cTCPClient.SigGenCtls.
 */
using System;
using System.Collections.Generic;

namespace SELDAVO
{
    /// <summary>
    /// Has no state beyond the owning SELDAVO and the generator address, so one instance can build
    /// any number of frames. A frame is padded to its full width only when the caller's values fit
    /// the field widths given in each method.
    /// </summary>
    public class Commands
    {
        // Message types of the TCP link (Client.Send / Server.Send and the TCPCommand switches).
        // Each is the save form of its code in Constants, which both ends share.
        public const byte Command = Constants.sSERCMD;
        /// <summary>
        /// The only message type given here as a literal rather than taken from a shared code
        /// table.
        /// </summary>
        public const byte UnaddressedCommand = 0xC0;
        /// <summary>
        /// PC has the same value as UnaddressedCommand, so a switch on message types can hold only
        /// one case for the pair; a second case label with the same value would not compile.
        /// </summary>
        public const byte PC = UnaddressedCommand;
        /// <summary>
        /// Prompt takes an r-prefixed code while SystemSettings takes the s-prefixed one, following
        /// the same pairing as the _Request names below.
        /// </summary>
        public const byte Prompt = Constants.rSYSSETT;
        public const byte SystemSettings = Constants.sSYSSETT;
        public const byte CEREFLEVEL = Constants.sOUTLVL;
        public const byte CHPO = Constants.sHPOMDE;
        public const byte FADERON = Constants.sFADRON;
        public const byte CB = Constants.sBSNCODEIN;
        public const byte CPT = Constants.sBSNPTRN;
        public const byte CBT = Constants.sBSNPRD;
        public const byte CBON = Constants.sBSNSTRT;
        /// <summary>
        /// Paired with CBON; the request name takes the r-prefixed code and the plain name takes
        /// the s-prefixed code, as FilePlaybackStatus_Request and FilePlaybackStatus do.
        /// </summary>
        public const byte CBON_Request = Constants.rBSNSTRT;
        public const byte CP = Constants.sBSNPOL;
        public const byte CT = Constants.sBSLOOP;
        public const byte CTONFIL = Constants.sFILESTRT;
        public const byte CTOFFFIL = Constants.sFILESTOP;
        public const byte CLOOPF = Constants.sFILELOOP;
        public const byte FilePlaybackStatus_Request = Constants.rFILEINFO;
        public const byte FilePlaybackStatus = Constants.sFILEINFO;
        public const byte F = Constants.sFILESEND;
        public const byte TS_Slave_checkHiZTS0 = Constants.sBSHIZ;
        public const byte TS_Slave_checkOffsetTS0 = Constants.sBSDCOFF;
        public const byte TS_Slave_checkAGCTS0 = Constants.sBSAGC;
        public const byte TS_Slave_checkFilterTS0 = Constants.sBSFILT;
        public const byte TS_Slave_FEC = Constants.sBSGENFEC;
        public const byte TS_Slave_BS0_ClockRate = Constants.sBS0RATE;
        public const byte TS_Slave_comboUncodeTS0 = Constants.sBSDESC;
        public const byte TS_Slave_button_restart_TS0 = Constants.sBERRESTRT;
        public const byte TS_Slave_button_Err = Constants.sINSERROR;
        public const byte TS_Slave_button_FS_TS0 = Constants.sFSSTRT;
        public const byte TS_Slave_button_G103 = Constants.sINS103;
        public const byte TS_Slave_comboBoxTS0ClkPhase = Constants.sBSCLKPH;
        public const byte TS_Slave_comboBoxViterbiTS0 = Constants.sBS0VIT;
        public const byte TS_Slave_comboFSpTS0 = Constants.sFSPTRN;
        public const byte TS_Slave_textFS_WLTS0 = Constants.sFSWL;
        public const byte TS_Slave_comboBPWTS0 = Constants.sFSBPW;
        public const byte TS_Slave_comboBoxFSTS0 = Constants.sFSWPF;
        public const byte TS_Slave_textFS_TSTS0 = Constants.sFSTHRE;
        public const byte TS_Slave_comboPattTS0 = Constants.sPNPAT;
        public const byte TS_Slave_comboPNTS0 = Constants.sPNCODE;
        /// <summary>
        /// Taken from UIUPDATE rather than Constants, unlike the other TS_Slave codes above it.
        /// </summary>
        public const byte TS_Slave_BitrateSetTS0 = UIUPDATE.MOD_BITRATE;
        /// <summary>
        /// The entries from here to RsEncAsm take their codes from cTCPClient.SigGenCtls, not from
        /// Constants.
        /// </summary>
        public const byte TS_Slave_switches_Invert256 = cTCPClient.SigGenCtls.VitG2Inv;
        public const byte TS_Slave_LdpcRandomizer = cTCPClient.SigGenCtls.LdpcRndsz;
        public const byte TS_Slave_LDPC_Rate = cTCPClient.SigGenCtls.LdpcRate;
        public const byte TS_Slave_LDPC_Block_Size = cTCPClient.SigGenCtls.LdpcBlkSz;
        public const byte RsEncCtrl = cTCPClient.SigGenCtls.RsEncCtrl;
        public const byte RsEncAsm = cTCPClient.SigGenCtls.RsEncAsm;
        /// <summary>
        /// These two are typed uint rather than byte, so code that needs a byte must cast them
        /// explicitly.
        /// </summary>
        public const uint ExtAnalog2Installed_Request = Constants.rExtAnalogInput2Installed_x;
        public const uint ExtAnalog2Installed = Constants.sExtAnalogInput2Installed_x;

        /// <summary>
        /// Owner whose CmdOutput and CmdOutput2 queues receive every command; it must be set before
        /// any command method runs, or the enqueue call throws.
        /// </summary>
        public SELDAVO Creater;
        /// <summary>
        /// The constructor always overwrites this initial value, so frames carry the address passed
        /// in.
        /// </summary>
        private String strSigGenAddr = "0000";        // signal generator address (SELDAVO)

        public Commands(SELDAVO myCreater, String myAddr)
        {
            Creater = myCreater;
            strSigGenAddr = myAddr;
        }

        /// <summary>
        /// Sends a fixed frame whose address and code are literals rather than strSigGenAddr.
        /// </summary>
        public void Bogus()
        {
            Creater.CmdOutput.AddToOutputQueue("[0000ZZZZ000000]", 150);
        }

        // MAIN COMMANDS
        public void Start(String strAddr)
        {
            // Start and Done take the address as a parameter instead of using strSigGenAddr, so
            // they can address a unit other than the signal generator.
            Creater.CmdOutput.AddToOutputQueue("[" + strAddr + "STRT000000]", 150);
        }
        /// <summary>
        /// strData is inserted unpadded, so the caller must supply exactly the six data characters.
        /// </summary>
        public void Start(String strAddr, String strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strAddr + "STRT" + strData + "]", 150);
        }
        public void Done(String strAddr)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strAddr + "DONE000000]", 150);
        }

        // CONFIGURATION COMMANDS
        public void CFDC(decimal decData)
        {
            // Format "0000.0" gives six characters for values from 0 to 9999.9, for example 70.2
            // gives "0070.2"; the separator comes from the current culture.
            String strData = decData.ToString("0000.0");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDC" + strData + "]", 150);
        }
        public void CFPB(decimal decData)
        {
            String strData = decData.ToString("0000.0");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFPB" + strData + "]", 150);
        }
        public void CPBF(int intIndex)
        {
            String strData = intIndex.ToString();
            // The index must be a single digit so that it and the five zeros fill the
            // six-character data field; the same rule holds for CMIX, CREF, COUT, CBYP, CSWX and
            // CMSC.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CPBF" + strData + "00000]", 150);
        }
        public void CMIX(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CMIX" + strData + "00000]", 150);
        }
        public void CLVL(byte[] byVal)
        {
            // The first byte is sent as its raw character.
            char strDat1 = Convert.ToChar(byVal[0]);
            // Adding 0x30 turns a value from 0 to 9 into its ASCII digit, for example 7 becomes
            // '7'.
            char strDat2 = Convert.ToChar(byVal[1] + 0x30);
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CLVL" + strDat1 + strDat2 + "0000]", 150);
        }
        public void CFDD(int intChan, decimal decDepth)
        {
            // One channel digit plus two depth digits plus "000" gives six characters, for example
            // channel 2 and depth 35 give "235000"; the "00" format rounds away any fraction.
            String strData = intChan.ToString() + decDepth.ToString("00");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDD" + strData + "000]", 150);
        }
        public void CFDP(decimal decPhase)
        {
            // Three phase digits plus "000", for example 45 gives "045000".
            String strData = decPhase.ToString("000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDP" + strData + "000]", 150);
        }
        public void CFDR(int intChan, decimal decRate)
        {
            // One channel digit plus a five-digit rate fills the field, for example channel 1 and
            // rate 9600 give "109600".
            String strData = intChan.ToString() + decRate.ToString("00000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDR" + strData + "]", 150);
        }
        public void CFDR(decimal decRate)
        {
            // The overload without a channel widens the rate to six digits, so 9600 gives
            // "009600".
            String strData = decRate.ToString("000000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDR" + strData + "]", 150);
        }
        public void CREF(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CREF" + strData + "00000]", 150);
        }
        public void COUT(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "COUT" + strData + "00000]", 150);
        }
        public void CBYP(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CBYP" + strData + "00000]", 150);
        }
        /// <summary>
        /// No argument is padded here, so together the arguments must already make up the data
        /// field.
        /// </summary>
        public void CVAL(String strCalType, String strArg1, String strArg2, String strArg3, String strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CVAL" + strCalType + strArg1 + strArg2 + strArg3 + strData + "]", 150);
        }
        /// <summary>
        /// C# chooses this overload over CVAL(String, String, String) only when the third argument
        /// is a decimal.
        /// </summary>
        public void CVAL(String strCalType, String strChan, decimal decData)
        {
            // The value fills four digits, for example 25 gives "0025", after strCalType and
            // strChan.
            String strData = decData.ToString("0000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CVAL" + strCalType + strChan + strData + "]", 150);
        }
        public void CSLE(int intChan, int intData)
        {
            String strChan = intChan.ToString();
            String strData = intData.ToString();
            // Channel and value must each be one digit to keep six characters with the "0000"
            // padding; CSLH and CSWE follow the same layout.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSLE" + strChan + strData + "0000]", 150);
        }
        public void CSLH(int intChan, int intData)
        {
            String strChan = intChan.ToString();
            String strData = intData.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSLH" + strChan + strData + "0000]", 150);
        }
        public void CSWE(int intChan, int intData)
        {
            String strChan = intChan.ToString();
            String strData = intData.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSWE" + strChan + strData + "0000]", 150);
        }
        public void CSWX(int intData)
        {
            String strData = intData.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSWX" + strData + "00000]", 150);
        }
        public void CIAT(int intChan, decimal decData)
        {
            String strChan = intChan.ToString();
            // Layout is one channel digit, three value digits and "00", for example channel 3 and
            // 12 give "301200".
            String strData = decData.ToString("000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CIAT" + strChan + strData + "00]", 150);
        }
        public void CSLA(int intChan, int intIndex, decimal decData)
        {
            String strChan = intChan.ToString();
            String strIndex = intIndex.ToString();
            String strData = decData.ToString("00");
            // Layout is channel digit, index digit, two value digits and "00".
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSLA" + strChan + strIndex + strData + "00]", 150);
        }
        public void CSLF(int intChan, decimal decData)
        {
            String strChan = intChan.ToString();
            String strData = decData.ToString("0000");
            // Layout is one channel digit, four value digits and a single "0".
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CSLF" + strChan + strData + "0]", 150);
        }
        public void CMSC(int intData)
        {
            String strData = intData.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CMSC" + strData + "00000]", 150);
        }
        public void CLVL(int intChan, decimal decData)
        {
            // The "#000.0" format keeps at least three integer digits and one decimal, and places
            // a '-' ahead of the digits for negative values, for example channel 1 and -12.5 give
            // "1-012.5".
            String strData = intChan.ToString() + decData.ToString("#000.0");
            int index = strData.LastIndexOf(".");
            // Removing the decimal point leaves the digits implied to one decimal place: "1-012.5"
            // becomes "1-0125" and 5.5 gives "10055".
            strData = strData.Remove(index, 1);
            index = strData.LastIndexOf("-");
            // With no minus sign, a '+' goes right after the channel digit, so 5.5 becomes
            // "1+0055". Either way the sign sits in the second position and the field is six
            // characters.
            if (index == -1)
                strData = strData.Insert(1, "+");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CLVL" + strData + "]", 150);
        }

        // VOQPSK COMMANDS
        public void BitRate(decimal decRate)
        {
            // The commands from here on go to CmdOutput2 as bare text with no brackets or address.
            // Decimals use their default string form, for example 10.5 gives "MR10.5".
            String strData = decRate.ToString();
            Creater.CmdOutput2.AddToOutputQueue("MR" + strData, 150);
        }
        public void Mode(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput2.AddToOutputQueue("MM" + strData, 150);
        }
        public void FMdev(decimal decDev)
        {
            String strData = decDev.ToString();
            Creater.CmdOutput2.AddToOutputQueue("MH" + strData, 150);
        }
        public void ModDataSource(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput2.AddToOutputQueue("MS" + strData, 150);
        }
        public void Deviation(decimal decDev)
        {
            String strData = decDev.ToString();
            Creater.CmdOutput2.AddToOutputQueue("MD" + strData, 150);
        }
        public void Filter(String strData)
        {
            Creater.CmdOutput2.AddToOutputQueue("MF" + strData, 150);
        }
        public void PlaybackTrigger(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput2.AddToOutputQueue("ST" + strData, 150);
        }
        public void PlaybackLength(int intIndex)
        {
            String strData = intIndex.ToString();
            Creater.CmdOutput2.AddToOutputQueue("SE" + strData, 150);
        }
        public void ScCenterFreq(int index, int freq)
        {
            // Index and value are joined by a comma, for example index 2 and 1000 give "SC2,1000";
            // ScRate, ScDev and the MultiRay methods use the same form.
            string strData = String.Format("SC{0},{1}", index, freq);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void ScRate(int index, int rate)
        {
            string strData = String.Format("SR{0},{1}", index, rate);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void ScDev(int index, int dev)
        {
            string strData = String.Format("SD{0},{1}", index, dev);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void ScEnable(int index, bool en)
        {
            // The flag is sent as "1" or "0".
            string strData = String.Format("SP{0},{1}", index, en ? "1" : "0");
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void ModBalanceAttn(int index, decimal atn)
        {
            // The decimal is formatted with the current culture, so its separator depends on the
            // machine's regional settings; the same holds for MultiRayMag and MultiRayPhase.
            string strData = String.Format("AT{0},{1}", index, atn);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void ModAnalogSource(int val)
        {
            string strData = "TP" + val.ToString();
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }
        public void QInternalSource(int val)
        {
            string strData = "MA" + val.ToString();
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void Randomizer(int en)
        {
            string strData = "RN" + en.ToString();
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void SoqpskDiffEncBypass(bool bypass)
        {
            // Defaults to "0" and becomes "1" only when bypass is requested, so the command always
            // carries one digit.
            string strData = "0";
            if (bypass)
                strData = "1";
            Creater.CmdOutput2.AddToOutputQueue("DE" + strData, 150);
        }

        /// <summary>
        /// Sets the interlacer/deinterlacer mode
        /// </summary>
        public void DeInterlace(bool en)
        {
            string strData = "0";
            if(en)
                strData = "1";
            Creater.CmdOutput2.AddToOutputQueue("DM" + strData, 150);
        }
      
        public void MultiRayEnable(int index, bool en)
        {
            // Sent as "RE" with the index, a comma and "1" or "0", for example index 1 enabled
            // gives "RE1,1".
            string strData = String.Format("RE{0},{1}", index, en ? "1" : "0");
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void MultiRayDelay(int index, int delay)
        {
            string strData = String.Format("RD{0},{1}", index, delay);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void MultiRayFreq(int index, int freq)
        {
            string strData = String.Format("RF{0},{1}", index, freq);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void MultiRayMag(int index, decimal mag)
        {
            string strData = String.Format("RM{0},{1}", index, mag);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void MultiRayPhase(int index, decimal phase)
        {
            string strData = String.Format("RP{0},{1}", index, phase);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void MultiRayMagAdjStyle(int format)
        {
            // Only the format number follows the code; there is no index or comma.
            string strData = String.Format("RA{0}", format);
            Creater.CmdOutput2.AddToOutputQueue(strData, 150);
        }

        public void CTRM(String strData)
        {
            // A one-character value gets a leading zero to fill two characters, for example "7"
            // gives "070000" with the padding. Longer values pass through unchanged.
            if (strData.Length == 1)
                strData = "0" + strData;
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CTRM" + strData + "0000]", 150);
        }
        public void CVAL(String strBand, String strIndex, String strData)
        {
            // Pads the value to three characters, for example "5" gives "005" and "42" gives
            // "042". The layout is band, index, the three digits and a trailing "0".
            if (strData.Length == 1)
               strData = "00" + strData;
            else if (strData.Length == 2)
                strData = "0" + strData;
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CVAL" + strBand + strIndex + strData + "0]", 150);
        }
        public void CFDL(String strChan, String strBand, String strIndex, String strData)
        {
            // Pads the value to three characters as CVAL does; the layout is channel, band, index
            // and value with no trailing zero.
            if (strData.Length == 1)
                strData = "00" + strData;
            else if (strData.Length == 2)
                strData = "0" + strData;
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFDL" + strChan + strBand + strIndex + strData + "]", 150);
        }
        public void CFAL(String strChan, String strBand, String strData)
        {
            // Pads the value to three characters; the layout is channel, band, value and a
            // trailing "0".
            if (strData.Length == 1)
                strData = "00" + strData;
            else if (strData.Length == 2)
                strData = "0" + strData;
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CFAL" + strChan + strBand + strData + "0]", 150);
        }
        public void CCLK(decimal decData)
        {
            // Six clock digits with no padding, for example 48000 gives "048000".
            String strData = decData.ToString("000000");
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "CCLK" + strData + "]", 150);
        }




        /// <summary>
        /// The request frames from here on put zeros in the data field, or channel and index digits
        /// followed by zeros. The number passed alongside varies by request (150, 300, 900 or
        /// 1000), while the setters above all pass 150.
        /// </summary>
        public void RAMP()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RAMP000000]", 300);
        }
        public void RLCK()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RLCK000000]", 900);
        }
        public void RFDC()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDC000000]", 1000);
        }
        public void RFPB()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFPB000000]", 1000);
        }
        public void RPBF()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RPBF000000]", 1000);
        }
        /// <summary>
        /// The overload without arguments passes 1000 and sends all zeros. RLVL(int) puts the
        /// channel digit first and passes 150.
        /// </summary>
        public void RLVL()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RLVL000000]", 1000);
        }
        public void RFDD(int intChan)
        {
            String strChan = intChan.ToString();
            // The channel must be one digit for it and the five zeros to fill the field; RFDR,
            // RSLE, RSLH, RSWE, RIAT and RSLF follow the same layout.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDD" + strChan + "00000]", 150);
        }
        public void RFDP()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDP000000]", 1000);
        }
        public void RFDR(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDR" + strChan + "00000]", 150);
        }
        public void RREF()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RREF000000]", 1000);
        }
        public void ROUT()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "ROUT000000]", 1000);
        }
        public void RFRD()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFRD000000]", 1000);
        }
        public void RMTD()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RMTD000000]", 1000);
        }
        public void RFDS()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDS000000]", 1000);
        }
        public void RVAL(String strCalType, String strArg1, String strArg2, String strArg3)
        {
            // The four arguments and "00" must together make six characters; none is padded here.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RVAL" + strCalType + strArg1 + strArg2 + strArg3 + "00]", 1000);
        }
        public void RVAL(String strCalType, String strChan)
        {
            // strCalType and strChan are followed by "0000", so together they must take two
            // characters.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RVAL" + strCalType + strChan + "0000]", 1000);
        }
        public void RSLE(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSLE" + strChan + "00000]", 150);
        }
        public void RSLH(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSLH" + strChan + "00000]", 150);
        }
        public void RSWE(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSWE" + strChan + "00000]", 150);
        }
        public void RSWX()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSWX000000]", 150);
        }
        public void RIAT(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RIAT" + strChan + "00000]", 150);
        }
        public void RSLA(int intChan, int intIndex)
        {
            String strChan = intChan.ToString();
            String strIndex = intIndex.ToString();
            // Layout is channel digit, index digit and "0000".
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSLA" + strChan + strIndex + "0000]", 150);
        }
        public void RSLF(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RSLF" + strChan + "00000]", 150);
        }
        public void RMSC(String strData)
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RMSC000000]", 150);
        }
        public void RLVL(int intChan)
        {
            String strChan = intChan.ToString();
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RLVL" + strChan + "00000]", 150);
        }
        public void RTRM()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RTRM000000]", 1000);
        }
        public void MVAL(String strBand, String strIndex)
        {
            // Layout is band, index and "0000"; it passes 1000 as the other calibration reads do.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "MVAL" + strBand + strIndex + "0000]", 1000);
        }
        public void RFDL(String strChan, String strBand, String strIndex)
        {
            // Channel, band and index are followed by "000", so the three arguments must take
            // three characters.
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFDL" + strChan + strBand + strIndex + "000]", 1000);
        }
        public void RFAL(String strChan, String strBand)
        {
            // Channel and band are followed by "0000".
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RFAL" + strChan + strBand + "0000]", 1000);
        }
        public void RCLK()
        {
            Creater.CmdOutput.AddToOutputQueue("[" + strSigGenAddr + "RCLK000000]", 150);
        }

		public void CEAE(bool enable)
		{ 
			// The enable flag becomes "1" or "0" followed by five zeros.
			String strData = enable ? "1" : "0";
			Creater.CmdOutput.AddToOutputQueue("[" +strSigGenAddr + "CEAE" + strData + "00000]", 150);
		}

		public void REAE()
		{
			// Reads back the setting that CEAE writes, using an all-zero data field.
			Creater.CmdOutput.AddToOutputQueue("[" +strSigGenAddr + "REAE000000]",150);
		}
    }  // end class Commands
}  // end namespace SELDAVO
