/*
 * Defines the numeric codes the program uses for memory types and for read and save commands, plus
 * a per-instance set of screen names, button and hotspot ids, font strings, text positions and
 * blanking strings. The byte command codes come in pairs: each save code is built from its read
 * code by adding sDONE (0x80), so the pairing is fixed by arithmetic rather than by hand. The
 * layout values are readonly instance fields, and the constructor fills them all at once from two
 * strings. The first string picks the whole value set. The second string only changes which macro
 * names a few screens get. After construction nothing changes, so one instance can be shared by
 * every caller that needs the same pair of strings.
 */
namespace SELDAVO
{
    /// <summary>
    /// Const members belong to the type and are read through the class name; the readonly fields
    /// belong to each instance. C# copies const values into the code that uses them when that code
    /// is compiled, so changing a const only takes effect in assemblies that are rebuilt. The
    /// readonly fields are assigned only in the constructor. When the first constructor argument
    /// does not match the one branch below, every string field stays null and every int field stays
    /// 0, and no error is raised.
    /// </summary>
    public class Constants
    {
        #region MEMORY TYPE CODES
        /// <summary>
        /// These two memory type codes are plain ints, not bytes like the command codes below. The
        /// value 1 has no name here, so the named values are not a contiguous range.
        /// </summary>
        public const int SEMCO = 0x0;
        public const int XILINX = 0x2;
        #endregion
        #region READ AND SAVE CODES
        /// <summary>
        /// Zero has no read partner. Adding sDONE to it would give 0x80, which is sDONE itself, so
        /// 0x80 is never the save code of a real read code.
        /// </summary>
        public const byte sSERCMD = 0;      // this is the default mode
        /// <summary>
        /// sDONE is the top bit of a byte. Adding it to any read code below 0x80 sets that bit and
        /// changes nothing else, so a save code turns back into its read code by subtracting 0x80
        /// or masking with 0x7F. Example: rSYSCFG 1 gives sSYSCFG 129 (0x81). Every read code in
        /// this class is 127 or less, so every sum fits in a byte. A read code of 128 or more would
        /// push its sum past 255, and the const byte declaration would then fail to compile.
        /// </summary>
        public const byte sDONE = 0x80;
        /// <summary>
        /// Read codes 1 through 5 run without gaps, and each is followed at once by its save code.
        /// Because each save value is computed from its read value, renumbering a read code moves
        /// its save code with it. Example: rRFDC 5 becomes sRFDC 133.
        /// </summary>
        public const byte rSYSCFG = 1;
        public const byte sSYSCFG = sDONE + rSYSCFG;
        public const byte rSLVCFG = 2;
        public const byte sSLVCFG = sDONE + rSLVCFG;
        public const byte rSYSNAMES = 3;
        public const byte sSYSNAMES = sDONE + rSYSNAMES;
        public const byte rSYSNME = 4;
        public const byte sSYSNME = sDONE + rSYSNME;
        public const byte rRFDC = 5;
        public const byte sRFDC = sDONE + rRFDC;
        /// <summary>
        /// ExpandedCmd has no paired save constant, unlike the codes around it, so the value sDONE
        /// + 6 (134) has no name in this class.
        /// </summary>
        public const byte ExpandedCmd = 6;

        // Expanded commands:
        public const byte rOTPCFGS = 8;             // not a real command, including here for code readability.  note that rOTPCFGS is an unused command
        /// <summary>
        /// The sum works the same for these entries: 0x80 + 8 gives 136 (0x88), and sRMTSHDN below
        /// is 0x80 + 12, giving 140.
        /// </summary>
        public const byte sOTPCFGS = sDONE + rOTPCFGS;      // not a real command, including here for code readability
        public const byte rRMTSHDN = 12;            // not a real command, including here for code readability
        public const byte sRMTSHDN = sDONE + rRMTSHDN;      // not a real command, including here for code readability
        /// <summary>
        /// The read codes named in this expanded block are all even: 8, 12, 16 and 18. Their save
        /// codes are 136, 140, 144 and 146. The odd values in between have no names here.
        /// </summary>
        public const byte rSYSSETT = 16;
        public const byte sSYSSETT = sDONE + rSYSSETT;
        public const byte rSGNSETT = 18;
        /// <summary>
        /// sSGNSETT is 0x80 + 18 = 146 (0x92), the last save code below the gap that runs up to 48.
        /// </summary>
        public const byte sSGNSETT = sDONE + rSGNSETT;

        // The following SERCMD commands are not "tostored" or "tsrestored" but are read from the selected system by TSCNFG.DLL
        public const byte rOUTLVL = 48;             // NOT STORED IN SYSTEM: "output level" is read when auto-cal is run by user
        /// <summary>
        /// sOUTLVL is 0x80 + 48 = 176, and sHPOMDE below is 177. The values from 19 to 47 have no
        /// names in this class.
        /// </summary>
        public const byte sOUTLVL = sDONE + rOUTLVL;
        public const byte rHPOMDE = 49;             // NOT STORED IN SYSTEM: used to determine whether high power module is installed
        public const byte sHPOMDE = sDONE + rHPOMDE;

        // The following SERCMD commands are used to perform Xilinx fast configs from TSCNFG.DLL
        public const byte rXLXCMD = 64;             // NOT STORED IN SYSTEM: context is used only to perform Xilinx fast config
        /// <summary>
        /// This block runs from 64 through 68 with no gaps, so its save codes run from 192 (0xC0)
        /// through 196. Example: sFADRON is 0x80 + 65 = 193.
        /// </summary>
        public const byte sXLXCMD = sDONE + rXLXCMD;
        public const byte rFADRON = 65;             // NOT STORED IN SYSTEM: context is used only to determine if a main screen comm update is required
        public const byte sFADRON = sDONE + rFADRON;
        public const byte r474MCMD = 66;            // NOT STORED IN SYSTEM: used to determine whether 474-2161 is installed
        public const byte s474MCMD = sDONE + r474MCMD;
        public const byte rBSRSENCOPTIONS = 67;     // NOT STORED IN SYSTEM: context is used only by performance tests to load BsrsEncOptions, it does not belong here
        public const byte sBSRSENCOPTIONS = sDONE + rBSRSENCOPTIONS;
        /// <summary>
        /// rBSRSENCASM 68 closes the 64 to 68 block, and its save code is 196. The next named read
        /// code is 80.
        /// </summary>
        public const byte rBSRSENCASM = 68;
        public const byte sBSRSENCASM = sDONE + rBSRSENCASM;

        // The following commands put the system into the appropriate mode
        public const byte rBSNCODEIN = 80;
        /// <summary>
        /// sBSNCODEIN is 0x80 + 80 = 208. From here on, the read codes 80 through 127 form one
        /// dense range once the two entries declared at the end of the region are counted.
        /// </summary>
        public const byte sBSNCODEIN = sDONE + rBSNCODEIN;
        public const byte rBSNPTRN = 81;
        public const byte sBSNPTRN = sDONE + rBSNPTRN;
        public const byte rBSNSRC = 82;
        public const byte sBSNSRC = sDONE + rBSNSRC;
        public const byte rBSNPRD = 83;
        public const byte sBSNPRD = sDONE + rBSNPRD;
        public const byte rBSNSTRT = 84;
        public const byte sBSNSTRT = sDONE + rBSNSTRT;
        public const byte rBSNSTAT = 85;
        public const byte sBSNSTAT = sDONE + rBSNSTAT;
        public const byte rBSNCODEOUT = 86;
        public const byte sBSNCODEOUT = sDONE + rBSNCODEOUT;
        public const byte rBSNSRCTYPE = 87;
        public const byte sBSNSRCTYPE = sDONE + rBSNSRCTYPE;
        /// <summary>
        /// The calibration codes rREFCAL through rCALSTRT are the consecutive values 88 to 92.
        /// Their save codes are 216 to 220. Example: sCALOPEN is 0x80 + 90 = 218.
        /// </summary>
        public const byte rREFCAL = 88;
        public const byte sREFCAL = sDONE + rREFCAL;
        public const byte rREFVOLT = 89;
        public const byte sREFVOLT = sDONE + rREFVOLT;
        public const byte rCALOPEN = 90;
        public const byte sCALOPEN = sDONE + rCALOPEN;
        public const byte rCALCLOSE = 91;
        public const byte sCALCLOSE = sDONE + rCALCLOSE;
        public const byte rCALSTRT = 92;
        public const byte sCALSTRT = sDONE + rCALSTRT;
        public const byte rBSNPOL = 93;
        public const byte sBSNPOL = sDONE + rBSNPOL;
        /// <summary>
        /// rBSLOOP 94 is followed in value by rDQMDATA 95, which is declared further down. Numeric
        /// order and declaration order differ from this point on.
        /// </summary>
        public const byte rBSLOOP = 94;
        public const byte sBSLOOP = sDONE + rBSLOOP;

        /// <summary>
        /// The file commands rFILESTRT through rFILESEND are 96 to 100. Their save codes are 224 to
        /// 228.
        /// </summary>
        public const byte rFILESTRT = 96;
        public const byte sFILESTRT = sDONE + rFILESTRT;
        public const byte rFILESTOP = 97;
        public const byte sFILESTOP = sDONE + rFILESTOP;
        public const byte rFILELOOP = 98;
        public const byte sFILELOOP = sDONE + rFILELOOP;
        public const byte rFILEINFO = 99;
        public const byte sFILEINFO = sDONE + rFILEINFO;
        public const byte rFILESEND = 100;
        public const byte sFILESEND = sDONE + rFILESEND;
        /// <summary>
        /// Codes 101 through 107 continue the run with no gap. Example: rBSHIZ 102 gives sBSHIZ
        /// 230.
        /// </summary>
        public const byte rBERTAUTO = 101;
        public const byte sBERTAUTO = sDONE + rBERTAUTO;
        public const byte rBSHIZ = 102;
        public const byte sBSHIZ = sDONE + rBSHIZ;
        public const byte rBSDCOFF = 103;
        public const byte sBSDCOFF = sDONE + rBSDCOFF;
        public const byte rBSAGC = 104;
        public const byte sBSAGC = sDONE + rBSAGC;
        public const byte rBSFILT = 105;
        public const byte sBSFILT = sDONE + rBSFILT;
        public const byte rBSGENFEC = 106;
        public const byte sBSGENFEC = sDONE + rBSGENFEC;
        public const byte rBSGENVITG2INV = 107;
        public const byte sBSGENVITG2INV = sDONE + rBSGENVITG2INV;
        /// <summary>
        /// The three Ldpc read codes are 108, 109 and 110, giving save codes 236, 237 and 238. The
        /// value 111 after them is taken by rDQMTEST, declared later.
        /// </summary>
        public const byte rBSLdpcRate = 108;
        public const byte sBSLdpcRate = sDONE + rBSLdpcRate;
        public const byte rBSLdpcBlockSize = 109;
        public const byte sBSLdpcBlockSize = sDONE + rBSLdpcBlockSize;
        public const byte rBSLdpcRandom = 110;
        public const byte sBSLdpcRandom = sDONE + rBSLdpcRandom;
        /// <summary>
        /// rBS0RATE starts at 112 because 111 goes to rDQMTEST. Its save code is 240.
        /// </summary>
        public const byte rBS0RATE = 112;
        public const byte sBS0RATE = sDONE + rBS0RATE;
        public const byte rBSDESC = 113;
        public const byte sBSDESC = sDONE + rBSDESC;
        public const byte rBERRESTRT = 114;
        public const byte sBERRESTRT = sDONE + rBERRESTRT;
        public const byte rINSERROR = 115;
        public const byte sINSERROR = sDONE + rINSERROR;
        /// <summary>
        /// rFSSTRT is 116, while the other frame sync codes, rFSPTRN through rFSTHRE, are 120 to
        /// 124. The values 117 to 119 in between go to rINS103, rBSCLKPH and rBS0VIT.
        /// </summary>
        public const byte rFSSTRT = 116;
        public const byte sFSSTRT = sDONE + rFSSTRT;
        public const byte rINS103 = 117;
        public const byte sINS103 = sDONE + rINS103;
        public const byte rBSCLKPH = 118;
        public const byte sBSCLKPH = sDONE + rBSCLKPH;
        public const byte rBS0VIT = 119;
        public const byte sBS0VIT = sDONE + rBS0VIT;
        public const byte rFSPTRN = 120;
        public const byte sFSPTRN = sDONE + rFSPTRN;
        public const byte rFSWL = 121;
        public const byte sFSWL = sDONE + rFSWL;
        public const byte rFSBPW = 122;
        public const byte sFSBPW = sDONE + rFSBPW;
        public const byte rFSWPF = 123;
        public const byte sFSWPF = sDONE + rFSWPF;
        public const byte rFSTHRE = 124;
        public const byte sFSTHRE = sDONE + rFSTHRE;
        /// <summary>
        /// The PN codes 125 to 127 end the byte range. rPNRATE 127 is the largest read code, so
        /// sPNRATE is 0x80 + 127 = 255, the largest value a byte can hold.
        /// </summary>
        public const byte rPNPAT = 125;
        public const byte sPNPAT = sDONE + rPNPAT;
        public const byte rPNCODE = 126;
        public const byte sPNCODE = sDONE + rPNCODE;
        public const byte rPNRATE = 127;
        public const byte sPNRATE = sDONE + rPNRATE;
        /// <summary>
        /// rDQMTEST 111 and rDQMDATA 95 are declared out of numeric order, but they fill the only
        /// two open numbers in the 80 to 127 range. With them, every value from 80 to 127 is used
        /// by exactly one read code. The compiler does not check const values for duplicates, so a
        /// new code placed in this range would quietly share a number with an existing one.
        /// </summary>
        public const byte rDQMTEST = 111;
        public const byte sDQMTEST = sDONE + rDQMTEST;
        public const byte rDQMDATA = 95;
        public const byte sDQMDATA = sDONE + rDQMDATA;
        #endregion
        /// <summary>
        /// This code is a uint, not a byte, so it cannot be mixed with the byte codes above without
        /// a conversion.
        /// </summary>
        public const uint rExtAnalogInput2Installed_x = 0x06000001;
        /// <summary>
        /// This save code is made with a bitwise OR of 0x80 rather than by adding sDONE. Here the
        /// low byte is 0x01 and its top bit is clear, so the OR gives 0x06000081, the same result
        /// that adding 0x80 would give. If a read value already had that bit set, the OR would
        /// leave it unchanged instead of carrying.
        /// </summary>
        public const uint sExtAnalogInput2Installed_x = rExtAnalogInput2Installed_x | 0x80;

        #region BITMAP INITIALIZATION
        /// <summary>
        /// From here on, the fields are readonly instance members, so the constructor below is the
        /// only place they can be assigned. The _Macro fields hold names, given as plain text such
        /// as "StartUp" or "MainMenu".
        /// </summary>
        public readonly string StartUp_Macro;
        public readonly string MainMenu_Macro;
        public readonly string BitSync_Macro;
        public readonly string BS_Analog_Macro;
        public readonly string BS_Digital_Macro;
        public readonly string FSYNC_Macro;
        public readonly string Fader_Macro;
        public readonly string ModDev_Macro;
        public readonly string Playback_Macro;
        public readonly string Playback_NF_Macro;
        public readonly string OutCode_On_Macro;
        public readonly string OutCode_Off_Macro;
        public readonly string Dev_Hz_Macro;
        public readonly string Dev_Rad_Macro;
        public readonly string Dev_PM_Macro;
        public readonly string Dev_CW_Macro;
        public readonly string CalAnalog_Macro;
        public readonly string UpperRefCalMsg_Macro;
        public readonly string LowerRefCalMsg_Macro;
        public readonly string InvalidUpperRefCalMsg_Macro;
        public readonly string InvalidLowerRefCalMsg_Macro;
        public readonly string RefCalCompleteMsg_Macro;
        public readonly string BSBER_Macro;
        public readonly string BSBER2_Macro;
        public readonly string Presets_Macro;
        public readonly string ConfigScreen_Macro;
        public readonly string ErrorScreen_Macro;
        public readonly string Key_Macro;
        public readonly string KeyPad_Macro;
        public readonly string Key1_Macro;
        public readonly string Keyboard_Press_Macro;
        public readonly string Keyboard_Erase_Macro;
        public readonly string Clr_KeyPad_Macro;
        public readonly string Shutdown_Macro;
        public readonly string Utility_Macro;
        public readonly string Return_Macro;
        public readonly string Brightness_Macro;
        public readonly string Volume_Macro;
        public readonly string Brightness_Adjust_Macro;
        public readonly string Volume_Adjust_Macro;
        public readonly string Calibrate_Macro;
        public readonly string ShutdownMess_Macro;
        public readonly string BitSyncCh_HS_Macro;
        public readonly string MainMenuBitSyncCh_HS_Macro;
        public readonly string Advance_Btn_Macro;
        public readonly string Advance_Macro;
        public readonly string Balance_Macro;
        public readonly string SubCarr_Macro;
        /// <summary>
        /// The _Btn fields hold short id strings. Most are "x" followed by a number, but the
        /// Balance and subcarrier entries are plain words, and the Enter entries are labels.
        /// </summary>
        public readonly string Utility_Btn;
        public readonly string BSBER_Btn;
        public readonly string Fader_Btn;
        public readonly string ModDev_Btn;
        public readonly string Playback_Btn;
        public readonly string Presets_Btn;
        public readonly string AutoCal_Btn;
        public readonly string Advance_Btn;
        public readonly string CalAnalog_Btn;
        public readonly string LevelUp_Btn;
        public readonly string LevelDown_Btn;
        public readonly string Preset1_Btn;
        public readonly string Preset2_Btn;
        public readonly string Preset3_Btn;
        public readonly string Preset4_Btn;
        public readonly string Preset5_Btn;
        public readonly string Preset6_Btn;
        public readonly string Preset7_Btn;
        public readonly string Preset8_Btn;
        public readonly string Preset9_Btn;
        public readonly string Preset10_Btn;
        public readonly string FSync_Btn;
        public readonly string Return_Btn;
        public readonly string Delete_Btn;
        public readonly string Shutdown_Btn;
        /// <summary>
        /// The Enter fields each hold a label that ends with a space, a colon and a space, for
        /// example "Freq : ". FSThresh, declared further down, follows the same form even though
        /// its name lacks the _Btn suffix.
        /// </summary>
        public readonly string OutputFreqEnter_Btn;
        public readonly string LevelEnter_Btn;
        public readonly string DataRateEnter_Btn;
        public readonly string BSRateEnter_Btn;
        public readonly string DepthEnter_Btn;
        public readonly string PhaseEnter_Btn;
        public readonly string RateEnter_Btn;
        public readonly string DevEnter_Btn;
        public readonly string DevFmEnter_Btn;
        public readonly string RefVoltEnter_Btn;
        public readonly string FSPat_Btn;
        public readonly string FSLen_Btn;
        public readonly string FSBPW_Btn;
        public readonly string FSWPF_Btn;
        public readonly string FSThresh;
        public readonly string InsError_Btn;
        public readonly string BalanceI_Btn;
        public readonly string BalanceQ_Btn;
        public readonly string SC1_Freq_Btn;
        public readonly string SC1_Rate_Btn;
        public readonly string SC1_Dev_Btn;
        public readonly string SC2_Freq_Btn;
        public readonly string SC2_Rate_Btn;
        public readonly string SC2_Dev_Btn;
        /// <summary>
        /// The _SBtn fields come in pairs, one for each state of a two-state control. The matching
        /// _SBtn_BMP fields further down hold a second string for each state.
        /// </summary>
        public readonly string Source70EXT_SBtn;
        public readonly string Source70INT_SBtn;
        public readonly string FaderOFF_SBtn;
        public readonly string FaderON_SBtn;
        public readonly string BerSTRT_SBtn;
        public readonly string BerSTOP_SBtn;
        public readonly string FSstart_SBtn;
        public readonly string FSstop_SBtn;
        public readonly string LoopON_SBtn;
        public readonly string LoopOFF_SBtn;
        public readonly string PlybckSTRT_SBtn;
        public readonly string PlybckSTOP_SBtn;
        public readonly string HighPowerAmpOFF_SBtn;
        public readonly string HighPowerAmpON_SBtn;
        public readonly string BSInput1_SBtn;
        public readonly string BSInput2_SBtn;
        public readonly string BSTypeANLG_SBtn;
        public readonly string BSTypeDIG_SBtn;
        public readonly string BSPolPOS_SBtn;
        public readonly string BSPolNEG_SBtn;
        public readonly string BSAGCON_SBtn;
        public readonly string BSAGCOFF_SBtn;
        public readonly string BSDCON_SBtn;
        public readonly string BSDCOFF_SBtn;
        public readonly string BSFILTON_SBtn;
        public readonly string BSFILTOFF_SBtn;
        public readonly string BSHIZON_SBtn;
        public readonly string BSHIZOFF_SBtn;
        public readonly string SC1EnON_SBtn;
        public readonly string SC1EnOFF_SBtn;
        public readonly string SC2EnON_SBtn;
        public readonly string SC2EnOFF_SBtn;
        public readonly string MainCEnON_SBtn;
        public readonly string MainCEnOFF_SBtn;
        public readonly string Source70EXT_SBtn_BMP;
        public readonly string Source70INT_SBtn_BMP;
        public readonly string FaderOFF_SBtn_BMP;
        public readonly string FaderON_SBtn_BMP;
        public readonly string BerSTRT_SBtn_BMP;
        public readonly string BerSTOP_SBtn_BMP;
        public readonly string FSstart_SBtn_BMP;
        public readonly string FSstop_SBtn_BMP;
        public readonly string LoopON_SBtn_BMP;
        public readonly string LoopOFF_SBtn_BMP;
        public readonly string PlybckSTRT_SBtn_BMP;
        public readonly string PlybckSTOP_SBtn_BMP;
        public readonly string HighPowerAmpOFF_SBtn_BMP;
        public readonly string HighPowerAmpON_SBtn_BMP;
        public readonly string BSInput1_SBtn_BMP;
        public readonly string BSInput2_SBtn_BMP;
        public readonly string BSTypeANLG_SBtn_BMP;
        public readonly string BSTypeDIG_SBtn_BMP;
        public readonly string BSPolPOS_SBtn_BMP;
        public readonly string BSPolNEG_SBtn_BMP;
        public readonly string BSAGCON_SBtn_BMP;
        public readonly string BSAGCOFF_SBtn_BMP;
        public readonly string BSDCON_SBtn_BMP;
        public readonly string BSDCOFF_SBtn_BMP;
        public readonly string BSHIZON_SBtn_BMP;
        public readonly string BSHIZOFF_SBtn_BMP;
        public readonly string BSFILTON_SBtn_BMP;
        public readonly string BSFILTOFF_SBtn_BMP;
        public readonly string SC1EnON_SBtn_BMP;
        public readonly string SC1EnOFF_SBtn_BMP;
        public readonly string SC2EnON_SBtn_BMP;
        public readonly string SC2EnOFF_SBtn_BMP;
        public readonly string MainCEnON_SBtn_BMP;
        public readonly string MainCEnOFF_SBtn_BMP;
        /// <summary>
        /// The _Hspt fields hold the hotspot id strings for the main menu and the bit sync
        /// controls, filled in by the constructor.
        /// </summary>
        public readonly string OutputFreq_Hspt;
        public readonly string Level_Hspt;
        public readonly string LevelUnits_Hspt;
        public readonly string Output_Hspt;
        public readonly string ModMode_Hspt;
        public readonly string ModSource_Hspt;
        public readonly string DataRate_Hspt;
        public readonly string BSRate_Hspt;
        public readonly string Depth_Hspt;
        public readonly string Phase_Hspt;
        public readonly string Rate_Hspt;
        public readonly string InputViterbi_Hspt;
        public readonly string InputClkPhs_Hspt;
        public readonly string InputCode_Hspt;
        public readonly string OutputCode_Hspt;
        public readonly string Pattern_Hspt;
        public readonly string BERPeriod_Hspt;
        public readonly string BSDesc_Hspt;
        public readonly string BSLoop_Hspt;
        public readonly string RefVolt_Hspt;
        public readonly string Dev_Hspt;
        public readonly string BSCH_Hspt;
        /// <summary>
        /// The _FontSize fields hold strings that end in a carriage return. Several screens share
        /// the same value, yet each screen has its own field, so changing one screen's font does
        /// not change the others.
        /// </summary>
        public readonly string MenuMainStandard_FontSize;
        public readonly string MenuMainLarge_FontSize;
        /// <summary>
        /// Each text field on a screen has an _x and _y int pair and a _Clear string made only of
        /// spaces. The width of the _Clear string is set separately for each field, for example two
        /// spaces for the bit sync channel.
        /// </summary>
        public readonly int MenuMainOutputFreq_x;
        public readonly int MenuMainOutputFreq_y;
        public readonly string MenuMainOutputFreq_Clear;
        public readonly int MenuMainLevel_x;
        public readonly int MenuMainLevel_y;
        public readonly string MenuMainLevel_Clear;
        public readonly int MenuMainLevelUnits_x;
        public readonly int MenuMainLevelUnits_y;
        public readonly string MenuMainLevelUnits_Clear;
        public readonly int MenuMainOutput_x;
        public readonly int MenuMainOutput_y;
        public readonly string MenuMainOutput_Clear;
        public readonly int MenuMainMode_x;
        public readonly int MenuMainMode_y;
        public readonly string MenuMainMode_Clear;
        public readonly int MenuMainSource_x;
        public readonly int MenuMainSource_y;
        public readonly string MenuMainSource_Clear;
        public readonly int MenuMainDataRate_x;
        public readonly int MenuMainDataRate_y;
        public readonly string MenuMainDataRate_Clear;
        public readonly int MenuMainRate_x;
        public readonly int MenuMainRate_y;
        public readonly string MenuMainRate_Clear;
        public readonly int MenuMainBer_x;
        public readonly int MenuMainBer_y;
        public readonly string MenuMainBer_Clear;
        public readonly int MenuMainErrors_x;
        public readonly int MenuMainErrors_y;
        public readonly string MenuMainErrors_Clear;
        public readonly int MenuMainElapsed_x;
        public readonly int MenuMainElapsed_y;
        public readonly string MenuMainElapsed_Clear;
        public readonly int MenuMainSynth_x;
        public readonly int MenuMainSynth_y;
        /// <summary>
        /// The _BMP int fields hold numbers that are chosen by state. The same number appears in
        /// several fields, for example 29 for every LOSS state, so editing one field does not
        /// change the others that share its value.
        /// </summary>
        public readonly int MenuMainSynthLOCK_BMP;
        public readonly int MenuMainSynthUNLOCK_BMP;
        public readonly int MenuMainBitSync_x;
        public readonly int MenuMainBitSync_y;
        public readonly int MenuMainBitSyncLOCK_BMP;
        public readonly int MenuMainBitSyncLOSS_BMP;
        public readonly int MenuMainBitSyncFAST_BMP;
        public readonly int MenuMainBitSyncSLOW_BMP;
        public readonly int MenuMainBert_x;
        public readonly int MenuMainBert_y;
        public readonly int MenuMainBertOFF_BMP;
        public readonly int MenuMainBertLOSS_BMP;
        public readonly int MenuMainBertSYNC_BMP;
        public readonly int MenuMainFrameSync_x;
        public readonly int MenuMainFrameSync_y;
        public readonly int MenuMainFrameSyncLOCK_BMP;
        public readonly int MenuMainFrameSyncLOSS_BMP;
        public readonly int MenuMainFrameSyncOFF_BMP;
        /// <summary>
        /// The bit sync BER screen layout fields follow the same _x, _y and _Clear pattern as the
        /// main menu. The constructor gives them their own values.
        /// </summary>
        public readonly string MenuBitSyncBerStandard_FontSize;
        public readonly int MenuBitSyncBerInputCode_x;
        public readonly int MenuBitSyncBerInputCode_y;
        public readonly string MenuBitSyncBerInputCode_Clear;
        public readonly int MenuBitSyncBerOutputCode_x;
        public readonly int MenuBitSyncBerOutputCode_y;
        public readonly string MenuBitSyncBerOutputCode_Clear;
        public readonly int MenuBitSyncBerPattern_x;
        public readonly int MenuBitSyncBerPattern_y;
        public readonly string MenuBitSyncBerPattern_Clear;
        public readonly int MenuBitSyncBerPeriod_x;
        public readonly int MenuBitSyncBerPeriod_y;
        public readonly string MenuBitSyncBerPeriod_Clear;
        public readonly int MenuBitSyncClkPhase_x;
        public readonly int MenuBitSyncClkPhase_y;
        public readonly string MenuBitSyncClkPhase_Clear;
        public readonly int MenuBitSyncViterbi_x;
        public readonly int MenuBitSyncViterbi_y;
        public readonly string MenuBitSyncviterbi_Clear;
        public readonly int MenuBitSyncDesc_x;
        public readonly int MenuBitSyncDesc_y;
        public readonly string MenuBitSyncDesc_Clear;
        public readonly int MenuBitSyncLoop_x;
        public readonly int MenuBitSyncLoop_y;
        public readonly string MenuBitSyncLoop_Clear;
        public readonly int MenuBitSyncCh_x;
        public readonly int MenuBitSyncCh_y;
        public readonly string MenuBitSyncCh_Clear;
        public readonly int MenuMainBitSyncCh_x;
        public readonly int MenuMainBitSyncCh_y;
        public readonly string MenuMainBitSyncCh_Clear;
        /// <summary>
        /// These are the frame sync screen positions. The MenuFSFrameSync fields after them hold
        /// the status bitmap numbers for that screen, which are kept apart from the main menu's
        /// frame sync values.
        /// </summary>
        public readonly int MenuFrameSyncPat_x;
        public readonly int MenuFrameSyncPat_y;
        public readonly string MenuFrameSyncPat_Clear;
        public readonly int MenuFrameSyncLen_x;
        public readonly int MenuFrameSyncLen_y;
        public readonly string MenuFrameSyncLen_Clear;
        public readonly int MenuFrameSyncBPW_x;
        public readonly int MenuFrameSyncBPW_y;
        public readonly string MenuFrameSyncBPW_Clear;
        public readonly int MenuFrameSyncWPF_x;
        public readonly int MenuFrameSyncWPF_y;
        public readonly string MenuFrameSyncWPF_Clear;
        public readonly int MenuFrameSyncThresh_x;
        public readonly int MenuFrameSyncThresh_y;
        public readonly string MenuFrameSyncThresh_Clear;
        public readonly int MenuFSFrameSync_x;
        public readonly int MenuFSFrameSync_y;
        public readonly int MenuFSFrameSyncLOCK_BMP;
        public readonly int MenuFSFrameSyncLOSS_BMP;
        public readonly int MenuFSFrameSyncOFF_BMP;
        /// <summary>
        /// The BER status screen has its own font field and its own copies of the bit sync and BERT
        /// bitmap numbers, separate from the main menu copies.
        /// </summary>
        public readonly string MenuBitSyncBerStatusStandard_FontSize;
        public readonly int MenuBitSyncBerStatusRate_x;
        public readonly int MenuBitSyncBerStatusRate_y;
        public readonly string MenuBitSyncBerStatusRate_Clear;
        public readonly int MenuBitSyncBerStatusBer_x;
        public readonly int MenuBitSyncBerStatusBer_y;
        public readonly string MenuBitSyncBerStatusBer_Clear;
        public readonly int MenuBitSyncBerStatusErrors_x;
        public readonly int MenuBitSyncBerStatusErrors_y;
        public readonly string MenuBitSyncBerStatusErrors_Clear;
        public readonly int MenuBitSyncBerStatusElapsed_x;
        public readonly int MenuBitSyncBerStatusElapsed_y;
        public readonly string MenuBitSyncBerStatusElapsed_Clear;
        public readonly int MenuBitSyncBerStatusBitSync_x;
        public readonly int MenuBitSyncBerStatusBitSync_y;
        public readonly int MenuBitSyncBerStatusBitSyncLOCK_BMP;
        public readonly int MenuBitSyncBerStatusBitSyncLOSS_BMP;
        public readonly int MenuBitSyncBerStatusBitSyncFAST_BMP;
        public readonly int MenuBitSyncBerStatusBitSyncSLOW_BMP;
        public readonly int MenuBitSyncBerStatusBert_x;
        public readonly int MenuBitSyncBerStatusBert_y;
        public readonly int MenuBitSyncBerStatusBertOFF_BMP;
        public readonly int MenuBitSyncBerStatusBertLOSS_BMP;
        public readonly int MenuBitSyncBerStatusBertSYNC_BMP;
        /// <summary>
        /// The fader screen is the only screen with an alternate font field next to its standard
        /// one.
        /// </summary>
        public readonly string MenuFaderStandard_FontSize;
        public readonly string MenuFaderAlternate_FontSize;
        public readonly int MenuFaderDepth_x;
        public readonly int MenuFaderDepth_y;
        public readonly string MenuFaderDepth_Clear;
        public readonly int MenuFaderPhase_x;
        public readonly int MenuFaderPhase_y;
        public readonly string MenuFaderPhase_Clear;
        public readonly int MenuFaderRate_x;
        public readonly int MenuFaderRate_y;
        public readonly string MenuFaderRate_Clear;
        public readonly string MenuModStandard_FontSize;
        public readonly string MenuModLarge_FontSize;
        public readonly int MenuModMode_x;
        public readonly int MenuModMode_y;
        public readonly string MenuModMode_Clear;
        public readonly int MenuModSource_x;
        public readonly int MenuModSource_y;
        public readonly string MenuModSource_Clear;
        public readonly int MenuModRate_x;
        public readonly int MenuModRate_y;
        public readonly string MenuModRate_Clear;
        public readonly int MenuModDev_x;
        public readonly int MenuModDev_y;
        public readonly string MenuModDev_Clear;
        public readonly string MenuPlaybackStandard_FontSize;
        public readonly int MenuPlaybackFileName_x;
        public readonly int MenuPlaybackFileName_y;
        public readonly string MenuPlaybackFileName_Clear;
        public readonly string MenuAutoCalStandard_FontSize;
        public readonly int MenuAutoCalUpperRef_x;
        public readonly int MenuAutoCalUpperRef_y;
        public readonly string MenuAutoCalUpperRef_Clear;
        public readonly int MenuAutoCalLowerRef_x;
        public readonly int MenuAutoCalLowerRef_y;
        public readonly string MenuAutoCalLowerRef_Clear;
        public readonly int MenuAutoCalRefVoltage_x;
        public readonly int MenuAutoCalRefVoltage_y;
        public readonly string MenuAutoCalRefVoltage_Clear;
        public readonly int MenuAutoCalSetInputRefVoltage_x;
        public readonly int MenuAutoCalSetInputRefVoltage_y;
        public readonly string MenuAutoCalSetInputRefVoltage_Clear;
        public readonly int MenuAutoCalDataSamples_x;
        public readonly int MenuAutoCalDataSamples_y;
        public readonly string MenuAutoCalDataSamples_Clear;
        public readonly int MenuAutoCalCounter_x;
        public readonly int MenuAutoCalCounter_y;
        public readonly string MenuAutoCalCounter_Clear;
        /// <summary>
        /// Each of the ten preset buttons has two text positions, Text and ExtraText, but only one
        /// _Clear string.
        /// </summary>
        public readonly int MenuPresetBtn1Text_x;
        public readonly int MenuPresetBtn1Text_y;
        public readonly int MenuPresetBtn1ExtraText_x;
        public readonly int MenuPresetBtn1ExtraText_y;
        public readonly string MenuPresetBtn1Text_Clear;
        public readonly int MenuPresetBtn2Text_x;
        public readonly int MenuPresetBtn2Text_y;
        public readonly int MenuPresetBtn2ExtraText_x;
        public readonly int MenuPresetBtn2ExtraText_y;
        public readonly string MenuPresetBtn2Text_Clear;
        public readonly int MenuPresetBtn3Text_x;
        public readonly int MenuPresetBtn3Text_y;
        public readonly int MenuPresetBtn3ExtraText_x;
        public readonly int MenuPresetBtn3ExtraText_y;
        public readonly string MenuPresetBtn3Text_Clear;
        public readonly int MenuPresetBtn4Text_x;
        public readonly int MenuPresetBtn4Text_y;
        public readonly int MenuPresetBtn4ExtraText_x;
        public readonly int MenuPresetBtn4ExtraText_y;
        public readonly string MenuPresetBtn4Text_Clear;
        public readonly int MenuPresetBtn5Text_x;
        public readonly int MenuPresetBtn5Text_y;
        public readonly int MenuPresetBtn5ExtraText_x;
        public readonly int MenuPresetBtn5ExtraText_y;
        public readonly string MenuPresetBtn5Text_Clear;
        public readonly int MenuPresetBtn6Text_x;
        public readonly int MenuPresetBtn6Text_y;
        public readonly int MenuPresetBtn6ExtraText_x;
        public readonly int MenuPresetBtn6ExtraText_y;
        public readonly string MenuPresetBtn6Text_Clear;
        public readonly int MenuPresetBtn7Text_x;
        public readonly int MenuPresetBtn7Text_y;
        public readonly int MenuPresetBtn7ExtraText_x;
        public readonly int MenuPresetBtn7ExtraText_y;
        public readonly string MenuPresetBtn7Text_Clear;
        public readonly int MenuPresetBtn8Text_x;
        public readonly int MenuPresetBtn8Text_y;
        public readonly int MenuPresetBtn8ExtraText_x;
        public readonly int MenuPresetBtn8ExtraText_y;
        public readonly string MenuPresetBtn8Text_Clear;
        public readonly int MenuPresetBtn9Text_x;
        public readonly int MenuPresetBtn9Text_y;
        public readonly int MenuPresetBtn9ExtraText_x;
        public readonly int MenuPresetBtn9ExtraText_y;
        public readonly string MenuPresetBtn9Text_Clear;
        public readonly int MenuPresetBtn10Text_x;
        public readonly int MenuPresetBtn10Text_y;
        public readonly int MenuPresetBtn10ExtraText_x;
        public readonly int MenuPresetBtn10ExtraText_y;
        public readonly string MenuPresetBtn10Text_Clear;
        /// <summary>
        /// These are the advance screen positions: two balance fields, and three fields for each of
        /// two subcarriers.
        /// </summary>
        public readonly int MenuAdvanceBalanceI_x;
        public readonly int MenuAdvanceBalanceI_y;
        public readonly string MenuAdvanceBalanceI_Clear;
        public readonly int MenuAdvanceBalanceQ_x;
        public readonly int MenuAdvanceBalanceQ_y;
        public readonly string MenuAdvanceBalanceQ_Clear;
        public readonly int MenuAdvanceSC1_Freq_x;
        public readonly int MenuAdvanceSC1_Freq_y;
        public readonly string MenuAdvanceSC1_Freq_Clear;
        public readonly int MenuAdvanceSC1_Rate_x;
        public readonly int MenuAdvanceSC1_Rate_y;
        public readonly string MenuAdvanceSC1_Rate_Clear;
        public readonly int MenuAdvanceSC1_Dev_x;
        public readonly int MenuAdvanceSC1_Dev_y;
        public readonly string MenuAdvanceSC1_Dev_Clear;
        public readonly int MenuAdvanceSC2_Freq_x;
        public readonly int MenuAdvanceSC2_Freq_y;
        public readonly string MenuAdvanceSC2_Freq_Clear;
        public readonly int MenuAdvanceSC2_Rate_x;
        public readonly int MenuAdvanceSC2_Rate_y;
        public readonly string MenuAdvanceSC2_Rate_Clear;
        public readonly int MenuAdvanceSC2_Dev_x;
        public readonly int MenuAdvanceSC2_Dev_y;
        public readonly string MenuAdvanceSC2_Dev_Clear;
        #endregion
        /// <summary>
        /// Both arguments are compared with the string == operator. That comparison is ordinal and
        /// case-sensitive, and it returns false for null without throwing. So "4.30", " 4.3" or a
        /// null TSType all skip the branch and leave every field at its default.
        /// </summary>
        public Constants(string TSType, string SystemType)
        {

            #region Constants for SELDAVO 4.3
            // Every assignment in the constructor sits inside this branch, so "4.3" is the only
            // TSType that produces a filled instance.
            if (TSType == "4.3")
            {
                // StartUp_Macro is set before the SystemType checks, so every 4.3 instance gets it
                // whatever the system type.
                StartUp_Macro = "StartUp";
                // The three SystemType tests are separate if statements, not else-if. Since the
                // three strings differ, at most one of them runs. A SystemType that matches none
                // of them leaves MainMenu_Macro null. "Standard" is the only match that sets
                // Fader_Macro.
                if (SystemType == "Standard")
                {
                    MainMenu_Macro = "MainMenu";
                    Fader_Macro = "Fader";
                    FSYNC_Macro = "FrameSync";
                    ModDev_Macro = "ModDev";
                    Playback_Macro = "Playback";
                    Playback_NF_Macro = "Playback_NF";
                }
                // The "C Plus" names add a suffix to the Standard names. Fader_Macro is not
                // assigned on this path, so it stays null for this system type.
                if (SystemType == "C Plus")
                {
                    MainMenu_Macro = "MainMenu_TSS200C_Plus";
                    ModDev_Macro = "ModDev_TSS200C_Plus";
                    Playback_Macro = "Playback_TSS200C_Plus";
                    Playback_NF_Macro = "Playback_NF_TSS200C_Plus";
                }
                // "D Plus" assigns only MainMenu_Macro. Fader_Macro, ModDev_Macro, Playback_Macro
                // and Playback_NF_Macro stay null for this system type.
                if (SystemType == "D Plus")
                {
                    MainMenu_Macro = "MainMenu_TSS200D_Plus";
                }

                // The assignments from here to the end of the branch do not depend on SystemType.
                // Every 4.3 instance gets the same values for them.
                BitSync_Macro = "BitSync";
                BS_Analog_Macro = "BS_Analog";
                BS_Digital_Macro = "BS_Digital";
                // FSYNC_Macro is assigned here again with no condition. It therefore ends up as
                // "FrameSync" for every SystemType, including those whose block above does not set
                // it.
                FSYNC_Macro = "FrameSync";
                OutCode_On_Macro = "OutCode_On";
                OutCode_Off_Macro = "OutCode_Off";
                Dev_Hz_Macro = "Dev_Hz";
                Dev_Rad_Macro = "Dev_Rad";
                Dev_PM_Macro = "Dev_PM";
                Dev_CW_Macro = "Dev_CW";
                CalAnalog_Macro = "CalAnalog";
                UpperRefCalMsg_Macro = "UpperRefCalMsg";
                LowerRefCalMsg_Macro = "LowerRefCalMsg";
                InvalidUpperRefCalMsg_Macro = "InvalidUpperRefCalMsg";
                InvalidLowerRefCalMsg_Macro = "InvalidLowerRefCalMsg";
                RefCalCompleteMsg_Macro = "RefCalCompleteMsg";
                BSBER_Macro = "BSBER";
                BSBER2_Macro = "BSBER2";
                Presets_Macro = "Presets";
                ConfigScreen_Macro = "ConfigScreen";
                ErrorScreen_Macro = "ErrorScreen";
                Key_Macro = "Key";
                KeyPad_Macro = "KeyPad";
                Key1_Macro = "Key1";
                Keyboard_Press_Macro = "Keyboard_Press";
                Keyboard_Erase_Macro = "Keyboard_Erase";
                Clr_KeyPad_Macro = "Clr_Keypad";
                Shutdown_Macro = "Shutdown";
                Utility_Macro = "Utility";
                Return_Macro = "Return";
                Brightness_Macro = "Brightness";
                Volume_Macro = "Volume";
                Brightness_Adjust_Macro = "Brightness_Adjust";
                Volume_Adjust_Macro = "Volume_Adjust";
                Calibrate_Macro = "Calibrate";
                ShutdownMess_Macro = "ShutdownMess";
                // The two bit sync channel macro names pair with the two channel text positions
                // set later. "BSCh_HS" goes with MenuBitSyncCh and "BSCh_HS_Main" goes with
                // MenuMainBitSyncCh.
                BitSyncCh_HS_Macro = "BSCh_HS";
                MainMenuBitSyncCh_HS_Macro = "BSCh_HS_Main";
                Advance_Btn_Macro = "AdvButton";
                Advance_Macro = "Advance";
                Balance_Macro = "BALANCE";
                SubCarr_Macro = "SUBCARR";

                // The numbered button ids fall into groups. Ids x0 to x9 are screen and action
                // buttons, x30 and x31 are the level steps, and x90 to x99 are the ten presets.
                // Preset N is "x" followed by 89 + N, so Preset7_Btn is "x96".
                Utility_Btn = "x0";
                BSBER_Btn = "x1";
                Fader_Btn = "x2";
                ModDev_Btn = "x3";
                Playback_Btn = "x4";
                Presets_Btn = "x5";
                AutoCal_Btn = "x6";
                CalAnalog_Btn = "x7";
                Advance_Btn = "x8";
                InsError_Btn = "x9";
                LevelUp_Btn = "x30";
                LevelDown_Btn = "x31";
                Preset1_Btn = "x90";
                Preset2_Btn = "x91";
                Preset3_Btn = "x92";
                Preset4_Btn = "x93";
                Preset5_Btn = "x94";
                Preset6_Btn = "x95";
                Preset7_Btn = "x96";
                Preset8_Btn = "x97";
                Preset9_Btn = "x98";
                Preset10_Btn = "x99";
                // The last ids are not in a continuous run: Return is x100, FSync x101, Shutdown
                // x108 and Delete x121.
                Return_Btn = "x100";
                FSync_Btn = "x101";
                Delete_Btn = "x121";
                Shutdown_Btn = "x108";

                OutputFreqEnter_Btn = "Freq : ";
                LevelEnter_Btn = "dB : ";
                DataRateEnter_Btn = "DataRate : ";
                BSRateEnter_Btn = "BSRate : ";
                DepthEnter_Btn = "Depth : ";
                PhaseEnter_Btn = "Phase : ";
                RateEnter_Btn = "Rate : ";
                DevEnter_Btn = "Dev : ";
                DevFmEnter_Btn = "DevFM : ";
                RefVoltEnter_Btn = "RefVolt : ";
                FSPat_Btn = "FSPAT : ";
                FSLen_Btn = "FSLEN : ";
                FSBPW_Btn = "FSBPW : ";
                FSWPF_Btn = "FSWPF : ";
                FSThresh = "FSTHRESH : ";

                // These ids have no "x" prefix and no number. Each is a short word followed by a
                // subcarrier index where one applies, for example "SCFreq1" and "SCDev2".
                BalanceI_Btn = "BalI";
                BalanceQ_Btn = "BalQ";
                SC1_Freq_Btn = "SCFreq1";
                SC1_Rate_Btn = "SCRate1";
                SC1_Dev_Btn = "SCDev1";
                SC2_Freq_Btn = "SCFreq2";
                SC2_Rate_Btn = "SCRate2";
                SC2_Dev_Btn = "SCDev2";

                // Each two-state id is "s" followed by a two-digit group number and a one-digit
                // state. Example: FaderOFF_SBtn "s330" and FaderON_SBtn "s331" share group 33 and
                // differ only in the last digit.
                Source70EXT_SBtn = "s320";
                Source70INT_SBtn = "s321";
                FaderOFF_SBtn = "s330";
                FaderON_SBtn = "s331";
                BerSTRT_SBtn = "s340";
                BerSTOP_SBtn = "s341";
                // Here the start id ends in 1 and the stop id ends in 0. That is the reverse of
                // BerSTRT and BerSTOP and of PlybckSTRT and PlybckSTOP, whose start ids end in 0.
                FSstart_SBtn = "s381";
                FSstop_SBtn = "s380";
                LoopOFF_SBtn = "s350";
                LoopON_SBtn = "s351";
                PlybckSTRT_SBtn = "s360";
                PlybckSTOP_SBtn = "s361";
                HighPowerAmpOFF_SBtn = "s370";
                HighPowerAmpON_SBtn = "s371";
                BSInput1_SBtn = "s390";
                BSInput2_SBtn = "s391";
                BSTypeANLG_SBtn = "s400";
                BSTypeDIG_SBtn = "s401";
                BSPolPOS_SBtn = "s410";
                BSPolNEG_SBtn = "s411";
                // In groups 50 to 62, the ON id always ends in 1 and the OFF id in 0. Example:
                // BSAGCON_SBtn is "s501" and BSAGCOFF_SBtn is "s500".
                BSAGCON_SBtn = "s501";
                BSAGCOFF_SBtn = "s500";
                BSHIZON_SBtn = "s511";
                BSHIZOFF_SBtn = "s510";
                BSDCON_SBtn = "s521";
                BSDCOFF_SBtn = "s520";
                BSFILTON_SBtn = "s531";
                BSFILTOFF_SBtn = "s530";
                SC1EnON_SBtn = "s601";
                SC1EnOFF_SBtn = "s600";
                SC2EnON_SBtn = "s611";
                SC2EnOFF_SBtn = "s610";
                MainCEnON_SBtn = "s621";
                MainCEnOFF_SBtn = "s620";



                // The BMP strings hold the same group and state digits as the matching _SBtn ids,
                // split by a space and without the "s". Example: Source70EXT_SBtn "s320" pairs
                // with "32 0".
                Source70EXT_SBtn_BMP = "32 0";
                Source70INT_SBtn_BMP = "32 1";
                FaderOFF_SBtn_BMP = "33 0";
                FaderON_SBtn_BMP = "33 1";
                BerSTRT_SBtn_BMP = "34 0";
                BerSTOP_SBtn_BMP = "34 1";
                // For this pair the rule breaks. FSstart_SBtn is "s381" but its BMP string is "38
                // 0", and FSstop is the reverse. So neither string of this pair can be derived
                // from the other.
                FSstart_SBtn_BMP = "38 0";
                FSstop_SBtn_BMP = "38 1";
                LoopOFF_SBtn_BMP = "35 0";
                LoopON_SBtn_BMP = "35 1";
                PlybckSTRT_SBtn_BMP = "36 0";
                PlybckSTOP_SBtn_BMP = "36 1";
                HighPowerAmpOFF_SBtn_BMP = "37 0";
                HighPowerAmpON_SBtn_BMP = "37 1";
                BSInput1_SBtn_BMP = "39 0";
                BSInput2_SBtn_BMP = "39 1";
                BSTypeANLG_SBtn_BMP = "40 0";
                BSTypeDIG_SBtn_BMP = "40 1";
                BSPolPOS_SBtn_BMP = "41 0";
                BSPolNEG_SBtn_BMP = "41 1";
                // In groups 50 to 62, each BMP state digit matches its _SBtn state digit. Example:
                // BSHIZON is "s511" and "51 1".
                BSAGCON_SBtn_BMP = "50 1";
                BSAGCOFF_SBtn_BMP = "50 0";
                BSDCON_SBtn_BMP = "52 1";
                BSDCOFF_SBtn_BMP = "52 0";
                BSHIZON_SBtn_BMP = "51 1";
                BSHIZOFF_SBtn_BMP = "51 0";
                BSFILTON_SBtn_BMP = "53 1";
                BSFILTOFF_SBtn_BMP = "53 0";
                SC1EnON_SBtn_BMP = "60 1";
                SC1EnOFF_SBtn_BMP = "60 0";
                SC2EnON_SBtn_BMP = "61 1";
                SC2EnOFF_SBtn_BMP = "61 0";
                MainCEnON_SBtn_BMP = "62 1";
                MainCEnOFF_SBtn_BMP = "62 0";

                // MAIN MENU SCREEN HOTSPOTS
                OutputFreq_Hspt = "x129";
                // The main menu hotspot ids continue the "x" numbering from 129 upward. They stay
                // in step with the field order except for BSRate_Hspt, which is x139 and comes
                // after Rate_Hspt.
                Level_Hspt = "x130";
                LevelUnits_Hspt = "x131";
                Output_Hspt = "x132";
                ModMode_Hspt = "x133";
                ModSource_Hspt = "x134";
                DataRate_Hspt = "x135";
                Depth_Hspt = "x136";
                Phase_Hspt = "x137";
                Rate_Hspt = "x138";
                BSRate_Hspt = "x139";
                InputViterbi_Hspt = "x140";
                InputClkPhs_Hspt = "x141";
                InputCode_Hspt = "x142";
                OutputCode_Hspt = "x143";
                Pattern_Hspt = "x144";
                BERPeriod_Hspt = "x145";
                RefVolt_Hspt = "146";
                Dev_Hspt = "x147";
                // After x147 the ids jump to x153, x154 and x155. The values 148 to 152 have no
                // hotspot name here.
                BSDesc_Hspt = "x153";
                BSLoop_Hspt = "x154";
                BSCH_Hspt = "x155";

                // The main menu uses the same standard font string as most other screens, plus a
                // larger one. Both strings end in a carriage return.
                MenuMainStandard_FontSize = "fMS17B\r";
                MenuMainLarge_FontSize = "fMS21B\r";

                // Main menu text positions are (x, y) pairs. OutputFreq and Level share x 70, with
                // Level 60 lower, at y 85 against y 25.
                MenuMainOutputFreq_x = 70;
                MenuMainOutputFreq_y = 25;
                MenuMainOutputFreq_Clear = "      ";

                MenuMainLevel_x = 70;
                MenuMainLevel_y = 85;
                MenuMainLevel_Clear = "         ";

                MenuMainLevelUnits_x = 50;
                MenuMainLevelUnits_y = 116;
                MenuMainLevelUnits_Clear = "     ";

                MenuMainOutput_x = 10;
                MenuMainOutput_y = 170;
                MenuMainOutput_Clear = "           ";

                MenuMainMode_x = 160;
                MenuMainMode_y = 40;
                MenuMainMode_Clear = "                 ";

                MenuMainSource_x = 266;
                MenuMainSource_y = 40;
                MenuMainSource_Clear = "                  ";

                MenuMainDataRate_x = 215;
                MenuMainDataRate_y = 80;
                MenuMainDataRate_Clear = "                    ";

                // The synthesizer indicator has two bitmap numbers, 21 for LOCK and 22 for UNLOCK.
                // No other field in the class uses these numbers.
                MenuMainSynth_x = 95;
                MenuMainSynth_y = 5;
                MenuMainSynthLOCK_BMP = 21;
                MenuMainSynthUNLOCK_BMP = 22;

                MenuMainRate_x = 275;
                MenuMainRate_y = 132;
                MenuMainRate_Clear = "                 ";

                // BER and Errors share x 215, one row apart at y 197 and y 215. Elapsed sits on
                // the Errors row at x 300.
                MenuMainBer_x = 215;
                MenuMainBer_y = 197;
                MenuMainBer_Clear = "             ";

                MenuMainErrors_x = 215;
                MenuMainErrors_y = 215;
                MenuMainErrors_Clear = "             ";

                MenuMainElapsed_x = 300;
                MenuMainElapsed_y = 215;
                MenuMainElapsed_Clear = "          ";

                // The bit sync indicator numbers are LOCK 25, FAST 27, SLOW 28 and LOSS 29. The
                // BER status screen later repeats these same four numbers in its own fields.
                MenuMainBitSync_x = 145;
                MenuMainBitSync_y = 130;
                MenuMainBitSyncLOCK_BMP = 25;
                MenuMainBitSyncLOSS_BMP = 29;
                MenuMainBitSyncFAST_BMP = 27;
                MenuMainBitSyncSLOW_BMP = 28;

                // The main frame sync indicator uses LOCK 25 and LOSS 29, the same numbers as the
                // bit sync indicator, plus OFF 30. The frame sync screen further down uses 26 for
                // LOCK instead.
                MenuMainFrameSync_x = 385;
                MenuMainFrameSync_y = 140;
                MenuMainFrameSyncOFF_BMP = 30;
                MenuMainFrameSyncLOCK_BMP = 25;
                MenuMainFrameSyncLOSS_BMP = 29;

                // The BERT indicator uses SYNC 26, LOSS 29 and OFF 30. The OFF number 30 is shared
                // with the frame sync indicator.
                MenuMainBert_x = 145;
                MenuMainBert_y = 175;
                MenuMainBertOFF_BMP = 30;
                MenuMainBertLOSS_BMP = 29;
                MenuMainBertSYNC_BMP = 26;

                // BITSYNC BER SCREEN HOTSPOTS
                MenuBitSyncBerStandard_FontSize = "fMS17B\r";

                // Input code, clock phase and output code share x 90. The viterbi field sits
                // slightly left at x 83, and the loop and descriptor fields sit near x 400.
                MenuBitSyncBerInputCode_x = 90;
                MenuBitSyncBerInputCode_y = 30;
                MenuBitSyncBerInputCode_Clear = "          ";

                MenuBitSyncBerOutputCode_x = 90;
                MenuBitSyncBerOutputCode_y = 135;
                MenuBitSyncBerOutputCode_Clear = "          ";

                MenuBitSyncBerPattern_x = 90;
                MenuBitSyncBerPattern_y = 205;
                MenuBitSyncBerPattern_Clear = "           ";

                MenuBitSyncBerPeriod_x = 293;
                MenuBitSyncBerPeriod_y = 206;
                MenuBitSyncBerPeriod_Clear = "             ";

                MenuBitSyncClkPhase_x = 90;
                MenuBitSyncClkPhase_y = 65;
                MenuBitSyncClkPhase_Clear = "      ";

                MenuBitSyncViterbi_x = 83;
                MenuBitSyncViterbi_y = 100;
                MenuBitSyncviterbi_Clear = "               ";

                MenuBitSyncDesc_x = 397;
                MenuBitSyncDesc_y = 50;
                MenuBitSyncDesc_Clear = "            ";

                MenuBitSyncLoop_x = 410;
                MenuBitSyncLoop_y = 80;
                MenuBitSyncLoop_Clear = "           ";

                // The two channel positions are both on row y 5, at x 180 on the bit sync screen
                // and x 345 on the main menu. Each has a two-space blanking string.
                MenuBitSyncCh_x = 180;
                MenuBitSyncCh_y = 5;
                MenuBitSyncCh_Clear = "  ";

                MenuMainBitSyncCh_x = 345;
                MenuMainBitSyncCh_y = 5;
                MenuMainBitSyncCh_Clear = "  ";

                // BITSYNC BER STATUS SCREEN HOTSPOTS
                MenuBitSyncBerStatusStandard_FontSize = "fMS17B\r";

                // On the BER status screen, the BER, Errors and Elapsed rows share x 260 and sit
                // 20 apart: y 130, 150 and 170.
                MenuBitSyncBerStatusRate_x = 240;
                MenuBitSyncBerStatusRate_y = 50;
                MenuBitSyncBerStatusRate_Clear = "                 ";

                MenuBitSyncBerStatusBer_x = 260;
                MenuBitSyncBerStatusBer_y = 130;
                MenuBitSyncBerStatusBer_Clear = "                   ";

                MenuBitSyncBerStatusErrors_x = 260;
                MenuBitSyncBerStatusErrors_y = 150;
                MenuBitSyncBerStatusErrors_Clear = "                   ";

                MenuBitSyncBerStatusElapsed_x = 260;
                MenuBitSyncBerStatusElapsed_y = 170;
                MenuBitSyncBerStatusElapsed_Clear = "            ";

                MenuBitSyncBerStatusBitSync_x = 235;
                MenuBitSyncBerStatusBitSync_y = 25;
                MenuBitSyncBerStatusBitSyncLOCK_BMP = 25;
                MenuBitSyncBerStatusBitSyncLOSS_BMP = 29;
                MenuBitSyncBerStatusBitSyncFAST_BMP = 27;
                MenuBitSyncBerStatusBitSyncSLOW_BMP = 28;

                MenuBitSyncBerStatusBert_x = 235;
                MenuBitSyncBerStatusBert_y = 105;
                MenuBitSyncBerStatusBertOFF_BMP = 30;
                MenuBitSyncBerStatusBertLOSS_BMP = 29;
                MenuBitSyncBerStatusBertSYNC_BMP = 26;

                // FRAME SYNC SCREEN HOTSPOTS
                MenuFrameSyncPat_x = 160;
                // The frame sync fields stack 35 apart, at y 44, 79, 114, 149 and 184. The pattern
                // field sits at x 160, while the other four use x 165.
                MenuFrameSyncPat_y = 44;
                MenuFrameSyncPat_Clear = "           ";

                MenuFrameSyncLen_x = 165;
                MenuFrameSyncLen_y = 79;
                MenuFrameSyncLen_Clear = "      ";

                MenuFrameSyncBPW_x = 165;
                MenuFrameSyncBPW_y = 114;
                MenuFrameSyncBPW_Clear = "      ";

                MenuFrameSyncWPF_x = 165;
                MenuFrameSyncWPF_y = 149;
                MenuFrameSyncWPF_Clear = "        ";

                MenuFrameSyncThresh_x = 165;
                MenuFrameSyncThresh_y = 184;
                MenuFrameSyncThresh_Clear = "      ";

                // On this screen LOCK is 26, while the main menu frame sync indicator uses 25 for
                // LOCK. LOSS is 29 and OFF is 30 on both.
                MenuFSFrameSync_x = 255;
                MenuFSFrameSync_y = 75;
                MenuFSFrameSyncLOCK_BMP = 26;
                MenuFSFrameSyncLOSS_BMP = 29;
                MenuFSFrameSyncOFF_BMP = 30;

                // FADER SCREEN HOTSPOTS
                MenuFaderStandard_FontSize = "fMS17B\r";
                MenuFaderAlternate_FontSize = "fA22\r";

                // Fader rows are 50 apart, at y 40, 90 and 140, all at x 80. The rate blanking
                // string is wider than the other two.
                MenuFaderDepth_x = 80;
                MenuFaderDepth_y = 40;
                MenuFaderDepth_Clear = "         ";

                MenuFaderPhase_x = 80;
                MenuFaderPhase_y = 90;
                MenuFaderPhase_Clear = "         ";

                MenuFaderRate_x = 80;
                MenuFaderRate_y = 140;
                MenuFaderRate_Clear = "            ";

                // MOD/DEV SCREEN HOTSPOTS
                MenuModStandard_FontSize = "fMS17B\r";
                MenuModLarge_FontSize = "fMS21B\r";

                // The mod/dev screen fields use slightly different x values: 90, 82, 70 and 32.
                // Their y values are 40, 80, 120 and 195.
                MenuModMode_x = 90;
                MenuModMode_y = 40;
                MenuModMode_Clear = "               ";

                MenuModSource_x = 82;
                MenuModSource_y = 80;
                MenuModSource_Clear = "                 ";

                MenuModRate_x = 70;
                MenuModRate_y = 120;
                MenuModRate_Clear = "                    ";

                MenuModDev_x = 32;
                MenuModDev_y = 195;
                MenuModDev_Clear = "                 ";

                // PLAYBACK SCREEN HOTSPOTS
                MenuPlaybackStandard_FontSize = "fMS17B\r";

                MenuPlaybackFileName_x = 60;
                MenuPlaybackFileName_y = 40;
                MenuPlaybackFileName_Clear = "              ";

                // AUTO CAL SCREEN HOTSPOTS
                MenuAutoCalStandard_FontSize = "fMS17B\r";

                // The auto-cal reference rows are 35 apart, at y 40, 75 and 110. The upper and
                // lower references share x 150, while the voltage field sits at x 145.
                MenuAutoCalUpperRef_x = 150;
                MenuAutoCalUpperRef_y = 40;
                MenuAutoCalUpperRef_Clear = "               ";

                MenuAutoCalLowerRef_x = 150;
                MenuAutoCalLowerRef_y = 75;
                MenuAutoCalLowerRef_Clear = "               ";

                MenuAutoCalRefVoltage_x = 145;
                MenuAutoCalRefVoltage_y = 110;
                MenuAutoCalRefVoltage_Clear = "               ";

                MenuAutoCalSetInputRefVoltage_x = 60;
                MenuAutoCalSetInputRefVoltage_y = 164;
                MenuAutoCalSetInputRefVoltage_Clear = "                 ";

                // The data samples field starts at x 10 near the bottom, at y 219. It has the
                // longest blanking string of any field in the class.
                MenuAutoCalDataSamples_x = 10;
                MenuAutoCalDataSamples_y = 219;
                MenuAutoCalDataSamples_Clear = "                                ";

                // The counter sits at x 392, y 130, and its blanking string is four spaces.
                MenuAutoCalCounter_x = 392;
                MenuAutoCalCounter_y = 130;
                MenuAutoCalCounter_Clear = "    ";

                // PRESET SCREEN HOTSPOTS
                MenuPresetBtn1Text_x = 130;
                // Presets 1 to 5 sit in a column at x 130 and presets 6 to 10 in a column at x
                // 370. In each column the Text rows step by 45: y 5, 50, 95, 140 and 185.
                // ExtraText is always 15 below Text, so button 4 uses y 140 and y 155.
                MenuPresetBtn1Text_y = 5;
                MenuPresetBtn1ExtraText_x = 130;
                MenuPresetBtn1ExtraText_y = 20;
                MenuPresetBtn1Text_Clear = "              ";

                MenuPresetBtn2Text_x = 130;
                MenuPresetBtn2Text_y = 50;
                MenuPresetBtn2ExtraText_x = 130;
                MenuPresetBtn2ExtraText_y = 65;
                MenuPresetBtn2Text_Clear = "              ";

                MenuPresetBtn3Text_x = 130;
                MenuPresetBtn3Text_y = 95;
                MenuPresetBtn3ExtraText_x = 130;
                MenuPresetBtn3ExtraText_y = 110;
                MenuPresetBtn3Text_Clear = "              ";

                MenuPresetBtn4Text_x = 130;
                MenuPresetBtn4Text_y = 140;
                MenuPresetBtn4ExtraText_x = 130;
                MenuPresetBtn4ExtraText_y = 155;
                MenuPresetBtn4Text_Clear = "              ";

                MenuPresetBtn5Text_x = 130;
                MenuPresetBtn5Text_y = 185;
                MenuPresetBtn5ExtraText_x = 130;
                MenuPresetBtn5ExtraText_y = 200;
                MenuPresetBtn5Text_Clear = "              ";

                MenuPresetBtn6Text_x = 370;
                MenuPresetBtn6Text_y = 5;
                MenuPresetBtn6ExtraText_x = 370;
                MenuPresetBtn6ExtraText_y = 20;
                MenuPresetBtn6Text_Clear = "              ";

                MenuPresetBtn7Text_x = 370;
                MenuPresetBtn7Text_y = 50;
                MenuPresetBtn7ExtraText_x = 370;
                MenuPresetBtn7ExtraText_y = 65;
                MenuPresetBtn7Text_Clear = "              ";

                MenuPresetBtn8Text_x = 370;
                MenuPresetBtn8Text_y = 95;
                MenuPresetBtn8ExtraText_x = 370;
                MenuPresetBtn8ExtraText_y = 110;
                MenuPresetBtn8Text_Clear = "              ";

                MenuPresetBtn9Text_x = 370;
                MenuPresetBtn9Text_y = 140;
                MenuPresetBtn9ExtraText_x = 370;
                MenuPresetBtn9ExtraText_y = 155;
                MenuPresetBtn9Text_Clear = "              ";

                MenuPresetBtn10Text_x = 370;
                MenuPresetBtn10Text_y = 185;
                MenuPresetBtn10ExtraText_x = 370;
                MenuPresetBtn10ExtraText_y = 200;
                MenuPresetBtn10Text_Clear = "              ";

                // On the advance screen, the balance fields sit at x 30, at y 30 and y 65. The six
                // subcarrier fields sit at x 210.
                MenuAdvanceBalanceI_x = 30;
                MenuAdvanceBalanceI_y = 30;
                MenuAdvanceBalanceI_Clear = "              ";

                MenuAdvanceBalanceQ_x = 30;
                MenuAdvanceBalanceQ_y = 65;
                MenuAdvanceBalanceQ_Clear = "              ";

                // The subcarrier rows step by 35, from y 30 to y 205. SC1 takes the first three
                // rows and SC2 the last three, all with fourteen-space blanking strings.
                MenuAdvanceSC1_Freq_x = 210;
                MenuAdvanceSC1_Freq_y = 30;
                MenuAdvanceSC1_Freq_Clear = "              ";

                MenuAdvanceSC1_Rate_x = 210;
                MenuAdvanceSC1_Rate_y = 65;
                MenuAdvanceSC1_Rate_Clear = "              ";

                MenuAdvanceSC1_Dev_x = 210;
                MenuAdvanceSC1_Dev_y = 100;
                MenuAdvanceSC1_Dev_Clear = "              ";

                MenuAdvanceSC2_Freq_x = 210;
                MenuAdvanceSC2_Freq_y = 135;
                MenuAdvanceSC2_Freq_Clear = "              ";

                MenuAdvanceSC2_Rate_x = 210;
                MenuAdvanceSC2_Rate_y = 170;
                MenuAdvanceSC2_Rate_Clear = "              ";

                MenuAdvanceSC2_Dev_x = 210;
                MenuAdvanceSC2_Dev_y = 205;
                MenuAdvanceSC2_Dev_Clear = "              ";
            }
            #endregion
          
        }
    }
}
