/*
 * Holds the single Server instance shared by the windows and the command code. It also gives
 * protocol codes from Constants the names used elsewhere; the first block of aliases is typed byte
 * and the second uint.
 */
namespace SELDAVO
{
	public class Globals
	{
		/// <summary>
		/// Assigned in the TSS200Status constructor, which also starts it listening.
		/// GroupPresetCreater, OutputTimer and the status form all send through it, so it is null
		/// until that form exists.
		/// </summary>
		public static Server Server;

		// Requests the status console sends to a system, and the reports it takes from it (Constants' codes).
		public const byte TCPCMDCARDCONFIG = Constants.rSYSCFG;
		public const byte TCPCMDNAME = Constants.rSYSNAMES;
		public const byte CMDNAME = Constants.rSYSNME;
		public const byte TCPCMDSYSSETT = Constants.rSYSSETT;
		public const byte CMDREMOTESHUTDOWN = Constants.rRMTSHDN;
		public const uint TCPCMDEXTA2 = Constants.rExtAnalogInput2Installed_x;
		public const uint MDI_CMD_FRM_EVT_INIT_SIG_GEN = Constants.sSYSSETT;
		public const uint MDI_CMD_SIG_GEN_DATA = Constants.sSGNSETT;
		public const uint MDI_CMD_SIG_GEN_SET_OUTPUT_LVL = Constants.sOUTLVL;
		public const uint MDI_CMD_SIG_GEN_EVT_FADER_BTN_REC = Constants.sFADRON;
		public const uint MDI_CMD_SIG_GEN_CODE_IN_SET = Constants.sBSNCODEIN;
		public const uint MDI_CMD_SIG_GEN_PATTRN_SET = Constants.sBSNPTRN;
		public const uint MDI_CMD_SIG_GEN_TSTPRD_SET = Constants.sBSNPRD;
		public const uint MDI_CMD_SIG_GEN_EVT_TSTBER_BTN_REC = Constants.sBSNSTRT;
		public const uint MDI_CMD_SIG_GEN_TSTBER_RPT = Constants.sBSNSTAT;
		public const uint MDI_CMD_SIG_GEN_CODE_OUT_SET = Constants.sBSNCODEOUT;
		public const uint MDI_CMD_SIG_GEN_PAT_INV_SET = Constants.sBSNPOL;
		public const uint MDI_CMD_DRARATIA_SOURCE_SIGGEN_GREEN = Constants.sFILESTRT;
		public const uint MDI_CMD_DRARATIA_SOURCE_SIGGEN_RED = Constants.sFILESTOP;
		public const uint MDI_CMD_FILE_PLYBCK_STATUS = Constants.sFILEINFO;

		public Globals()
		{
		}
	}
}
