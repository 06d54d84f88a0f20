/*
 * A WinForms user control that shows a read-only status panel for one signal-generator channel. It
 * is filled first from a SigGenSettings object and then kept current by chassis socket messages.
 * The constructor sets the channel's reply addresses and title, hides group boxes based on the
 * card name, subscribes to two socket events, paints the settings and asks for fresh data. Labels
 * change only through property setters, and several setters read other labels (mode, output code,
 * rate), so the order in which values arrive changes what is shown. Both handlers move work to the
 * UI thread and swallow exceptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for Sig_Gen_Status.
	/// </summary>
	public class SignalGenerator_Status : System.Windows.Forms.UserControl
	{
		#region Variables & Constants
		/// <summary>
		/// boolFader starts true, and the constructor sets it to false only in the second card-name
		/// branch.
		/// </summary>
		private bool boolBER_ON, boolFader = true;
		/// <summary>
		/// This is the backing field for FaderOn. It stays false until SetDataDisplay or a fader
		/// message sets it, so RFDD depth replies are dropped until then.
		/// </summary>
		private bool boolFaderOn;		// 7/18/05
		/// <summary>
		/// The owning chassis supplies the socket whose events are subscribed, the client number
		/// that filters every incoming message, and the channel titles.
		/// </summary>
		private Chassis Creater;     
		/// <summary>
		/// INIT_SIG_GEN and SIG_GEN_DATA messages replace this object as a whole, and the display
		/// is then repainted from it.
		/// </summary>
		private SigGenSettings Settings;		
		/// <summary>
		/// This is the channel index 0 or 1. It is also stored in Tag, compared with e.Chan, and
		/// used to pick this channel's entry from the system settings.
		/// </summary>
		private int intMyChan;
		/// <summary>
		/// These are the only Addr values myChassisSocket_Command acts on. A reply with any other
		/// address is ignored before Cmd is examined.
		/// </summary>
		private string[] strMyAdresses;
		public System.Drawing.Point InitLocation;
		/// <summary>
		/// Row Chan of the CardNames argument. Element 0 decides which group boxes stay visible and
		/// how RLCK replies are parsed.
		/// </summary>
		private string[] strCardNames;
		/// <summary>
		/// Each lookup table maps the integer index carried by settings and replies to label text.
		/// The array position is the index, so inserting or reordering an entry changes what every
		/// existing index displays.
		/// </summary>
		private string[] strReference = new string[] {"EXT", "INT"}; 
		private string[] strOutputs = new string[] {"OFF", "CH 1", "CH 2", "COMB"}; 
		private string[] strPolarity = new string[] {"NOR", "INV"}; 
		/// <summary>
		/// The CodeInput and CodeOutput setters index strCode. Their getters do not use this array
		/// and map text back to numbers through their own switch.
		/// </summary>
		private string[] strCode = new string[] {"NRZ-L","NRZ-M","NRZ-S","NRZ-I","BiP-L","BiP-M","BiP-S","BiP-I","DM-M", "DM-S", "MDM-S", "MDM-M"};
		private string[] strPattern = new string[] {"PN23 F", "PN23 R", "PN15 F", "PN15 R","PN11 F","PN11 R","PN9  F","PN9  R","PN7  F","PN7  R","PN6  F","PN6  R"}; 		
		/// <summary>
		/// Mode folds 113 to 8 and checks the value against this table's length before indexing it.
		/// </summary>
		private string[] strMode = new string[] {"CW","PCM/FM", "PCM/PM","BPSK", "SOQPSK", "QPSK","CPM", "4FSK", "FM", "FM/FM", "UQPSK", "AQPSK", "AUQPSK"}; // 7/30/05 Added FM/FM to index 9
		private string[] strSource = new string[] {"NONE", "INT", "FILE PLYBCK","EXT"}; 
		private string[] strPeriodBER = new string[] {"1e3", "1e4", "1e5", "1e6", "1e7", "1e8", "1e9", "Conti."}; 

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.GroupBox groupBoxRF;
		private System.Windows.Forms.Label lblReference;
		private System.Windows.Forms.Label lblOutputs;
		private System.Windows.Forms.Label lblOutputLevel;
		private System.Windows.Forms.Label lblReferenceValue;
		private System.Windows.Forms.Label lblOutputsValue;
		private System.Windows.Forms.Label lblOutputLevelValue;
		private System.Windows.Forms.Label lblOutputFreq;
		private System.Windows.Forms.Label lblSynthStatus;
		private System.Windows.Forms.Label lblOutputFreqValue;
		private System.Windows.Forms.Label lblSynth;
		private System.Windows.Forms.Label lbl320MHz;
		private System.Windows.Forms.Label lbl320Status;
		private System.Windows.Forms.GroupBox groupBoxInternalData;
		private System.Windows.Forms.Label lblPattern;
		private System.Windows.Forms.Label lblCodeInput;
		private System.Windows.Forms.Label lblRate;
		private System.Windows.Forms.Label lblPatternValue;
		private System.Windows.Forms.Label lblCodeInputValue;
		private System.Windows.Forms.Label lblRateValue;
		private System.Windows.Forms.GroupBox groupBoxModulation;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblDeviation;
		private System.Windows.Forms.Label lblMode;
		private System.Windows.Forms.Label lblSourceValue;
		private System.Windows.Forms.Label lblDeviationValue;
		private System.Windows.Forms.Label lblModeValue;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.GroupBox groupBoxBitSync;
		private System.Windows.Forms.Label lblRateBS;
		private System.Windows.Forms.Label lblStatusBS;
		private System.Windows.Forms.Label lblRateBSValue;
		private System.Windows.Forms.Label lblStatusBSValue;
		private System.Windows.Forms.GroupBox groupBoxBER;
		private System.Windows.Forms.Label lblCurrentBER;
		private System.Windows.Forms.Label lblSecondsBER;
		private System.Windows.Forms.Label lblStatusBER;
		private System.Windows.Forms.Label lblCurrentBERValue;
		private System.Windows.Forms.Label lblSecondsBERValue;
		private System.Windows.Forms.Label lblStatusBERValue;
		private System.Windows.Forms.Label lblPeriodBER;
		private System.Windows.Forms.Label lblPeriodBERValue;
		private System.Windows.Forms.Label lblAvgErrorsBER;
		private System.Windows.Forms.Label lblAvgErrorsBERValue;
		private System.Windows.Forms.GroupBox groupBoxFader;		
		private System.Windows.Forms.Label lblFaderRate;
		private System.Windows.Forms.Label lblFaderPhase;
		private System.Windows.Forms.Label lblFaderDepth;
		private System.Windows.Forms.Label lblFaderRateValue;
		private System.Windows.Forms.Label lblFaderPhaseValue;
		private System.Windows.Forms.Label lblFaderDepthValue;
		private System.Windows.Forms.Label lblFaderStatus;
		private System.Windows.Forms.Label lblCodeOutput;
		private System.Windows.Forms.Label lblCodeOutputValue;
		private System.Windows.Forms.Label lblPolarity;
		private System.Windows.Forms.Label lblPolarityValue;
		private System.Windows.Forms.Label lblTotalErrors;
		private System.Windows.Forms.Label lblTotalErrorsValue;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Chan selects row 0 or 1 of CardNames and the address set for that channel. Any other
		/// value leaves strMyAdresses null. The Command handler would then throw inside its try
		/// block and drop every message. The control subscribes to both socket events, and Dispose
		/// is where it unsubscribes.
		/// </summary>
		public SignalGenerator_Status(Chassis Creater, int Chan, SigGenSettings Settings, string[,] CardNames)
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			//Add any constructor code after InitializeComponent call
			Tag = intMyChan = Chan;
			// Creater must be stored before the event subscriptions below, which reach the socket
			// through this.Creater.
			this.Creater = Creater;
			this.Settings = Settings;
			// Only row Chan of the two-column array is copied. A Chan outside the array's first
			// dimension throws here, before any handler is attached.
			strCardNames = new string[] { CardNames[Chan, 0], CardNames[Chan, 1] };

			//Check if it is a SS600F and remove fader
			if (strCardNames[0].Contains("SS600F"))
			{
				// The first and last branches do the same thing, so every card name except the one
				// matched by the second test keeps the fader group visible.
				boolFader = true;
				groupBoxFader.Visible = true;
			}
			else if (strCardNames[0].Contains("SS600N"))
			{
				// Only this card-name match hides the fader box. The RFDS reply can also hide it
				// later, but nothing in this control shows it again.
				boolFader = false;
				groupBoxFader.Visible = false;
			}
			else
			{
				boolFader = true;
				groupBoxFader.Visible = true;
			}

			// A TSS200C+ card hides both the BER and Bit Sync sections.
			if (strCardNames[0].Contains("TSS200C+"))
			{
				// Contains is an ordinal, case-sensitive match, so the name must hold the exact
				// text for these groups to be hidden.
				groupBoxBER.Visible = false;
				groupBoxBitSync.Visible = false;
			}
			// TCPCommand is attached before the display is filled, and Command is attached after
			// the channel switch.
			this.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
			// Channels other than 0 and 1 match no case. The title then keeps its designer text,
			// strMyAdresses stays null and the initial SetDataDisplay call is skipped.
			switch(Chan)
			{
				case 0: // CH1
					// Channel 0 accepts replies addressed 0170, 0001 or 0002, and channel 1 uses
					// 0270, 1001 and 1002.
					strMyAdresses = new string[] {"0170","0001","0002"};
					lblName.Text = Creater.SystemNames.Chan1Name;  
					// SetDataDisplay runs after the title is set and reads the Settings object
					// passed to the constructor.
					SetDataDisplay();
					break;

				case 1: // CH2
					strMyAdresses = new string[] {"0270","1001","1002"};
					lblName.Text = Creater.SystemNames.Chan2Name;  
					SetDataDisplay();
					break;
			} 
			// Both handlers are attached before the data requests below are sent, so the replies
			// are not missed.
			this.Creater.myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
			Globals.Server.Send(this.Creater.ClientNumber, 0, 300, "[0170RMTD000000]");	// Ask for current Sig Gen Data
			Globals.Server.Send(this.Creater.ClientNumber, 0, 300, "[0170RFDS000000]");	// Ask for current Fader status	// 7/18/05
			Globals.Server.Send(this.Creater.ClientNumber, 99, "Request File Playback Info");	// 12/27/05
		}
		#endregion


		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on the managed path, while the socket unsubscriptions
			// below run on both paths.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Unsubscribing happens even when disposing is false. A new delegate instance can
			// remove the handler because delegate equality compares the target and method.
			Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
			Creater.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
			// Both handlers are removed before base.Dispose releases the child labels that the
			// handlers write to.
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This calls the managed dispose path directly, without the finalizer suppression that
		/// Component.Dispose() adds.
		/// </summary>
		public void DisposeIt()
		{
			Dispose(true);
		}
		#endregion

		#region Designer Generated Code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.groupBoxFader = new System.Windows.Forms.GroupBox();
            this.lblFaderStatus = new System.Windows.Forms.Label();
            this.lblFaderRate = new System.Windows.Forms.Label();
            this.lblFaderPhase = new System.Windows.Forms.Label();
            this.lblFaderDepth = new System.Windows.Forms.Label();
            this.lblFaderRateValue = new System.Windows.Forms.Label();
            this.lblFaderPhaseValue = new System.Windows.Forms.Label();
            this.lblFaderDepthValue = new System.Windows.Forms.Label();
            this.groupBoxBER = new System.Windows.Forms.GroupBox();
            this.lblTotalErrors = new System.Windows.Forms.Label();
            this.lblTotalErrorsValue = new System.Windows.Forms.Label();
            this.lblPeriodBER = new System.Windows.Forms.Label();
            this.lblPeriodBERValue = new System.Windows.Forms.Label();
            this.lblAvgErrorsBER = new System.Windows.Forms.Label();
            this.lblAvgErrorsBERValue = new System.Windows.Forms.Label();
            this.lblCurrentBER = new System.Windows.Forms.Label();
            this.lblSecondsBER = new System.Windows.Forms.Label();
            this.lblStatusBER = new System.Windows.Forms.Label();
            this.lblCurrentBERValue = new System.Windows.Forms.Label();
            this.lblSecondsBERValue = new System.Windows.Forms.Label();
            this.lblStatusBERValue = new System.Windows.Forms.Label();
            this.groupBoxModulation = new System.Windows.Forms.GroupBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblSourceValue = new System.Windows.Forms.Label();
            this.lblDeviationValue = new System.Windows.Forms.Label();
            this.lblModeValue = new System.Windows.Forms.Label();
            this.groupBoxBitSync = new System.Windows.Forms.GroupBox();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.lblPolarityValue = new System.Windows.Forms.Label();
            this.lblPattern = new System.Windows.Forms.Label();
            this.lblCodeOutput = new System.Windows.Forms.Label();
            this.lblPatternValue = new System.Windows.Forms.Label();
            this.lblCodeOutputValue = new System.Windows.Forms.Label();
            this.lblCodeInput = new System.Windows.Forms.Label();
            this.lblCodeInputValue = new System.Windows.Forms.Label();
            this.lblRateBS = new System.Windows.Forms.Label();
            this.lblStatusBS = new System.Windows.Forms.Label();
            this.lblRateBSValue = new System.Windows.Forms.Label();
            this.lblStatusBSValue = new System.Windows.Forms.Label();
            this.groupBoxInternalData = new System.Windows.Forms.GroupBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblRateValue = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBoxRF = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl320MHz = new System.Windows.Forms.Label();
            this.lbl320Status = new System.Windows.Forms.Label();
            this.lblSynth = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblOutputs = new System.Windows.Forms.Label();
            this.lblOutputLevel = new System.Windows.Forms.Label();
            this.lblOutputFreq = new System.Windows.Forms.Label();
            this.lblSynthStatus = new System.Windows.Forms.Label();
            this.lblReferenceValue = new System.Windows.Forms.Label();
            this.lblOutputsValue = new System.Windows.Forms.Label();
            this.lblOutputLevelValue = new System.Windows.Forms.Label();
            this.lblOutputFreqValue = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.groupBoxFader.SuspendLayout();
            this.groupBoxBER.SuspendLayout();
            this.groupBoxModulation.SuspendLayout();
            this.groupBoxBitSync.SuspendLayout();
            this.groupBoxInternalData.SuspendLayout();
            this.groupBoxRF.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.groupBoxFader);
            this.pnlMain.Controls.Add(this.groupBoxBER);
            this.pnlMain.Controls.Add(this.groupBoxModulation);
            this.pnlMain.Controls.Add(this.groupBoxBitSync);
            this.pnlMain.Controls.Add(this.groupBoxInternalData);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.groupBoxRF);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(636, 191);
            this.pnlMain.TabIndex = 1;
            // 
            // groupBoxFader
            // 
            this.groupBoxFader.Controls.Add(this.lblFaderStatus);
            this.groupBoxFader.Controls.Add(this.lblFaderRate);
            this.groupBoxFader.Controls.Add(this.lblFaderPhase);
            this.groupBoxFader.Controls.Add(this.lblFaderDepth);
            this.groupBoxFader.Controls.Add(this.lblFaderRateValue);
            this.groupBoxFader.Controls.Add(this.lblFaderPhaseValue);
            this.groupBoxFader.Controls.Add(this.lblFaderDepthValue);
            this.groupBoxFader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFader.Location = new System.Drawing.Point(155, 93);
            this.groupBoxFader.Name = "groupBoxFader";
            this.groupBoxFader.Size = new System.Drawing.Size(158, 93);
            this.groupBoxFader.TabIndex = 13;
            this.groupBoxFader.TabStop = false;
            this.groupBoxFader.Text = "Fader";
            // 
            // lblFaderStatus
            // 
            this.lblFaderStatus.BackColor = System.Drawing.Color.Red;
            this.lblFaderStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderStatus.Location = new System.Drawing.Point(6, 70);
            this.lblFaderStatus.Name = "lblFaderStatus";
            this.lblFaderStatus.Size = new System.Drawing.Size(24, 20);
            this.lblFaderStatus.TabIndex = 23;
            this.lblFaderStatus.Text = "OFF";
            this.lblFaderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFaderRate
            // 
            this.lblFaderRate.BackColor = System.Drawing.SystemColors.Control;
            this.lblFaderRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderRate.Location = new System.Drawing.Point(26, 75);
            this.lblFaderRate.Name = "lblFaderRate";
            this.lblFaderRate.Size = new System.Drawing.Size(69, 12);
            this.lblFaderRate.TabIndex = 22;
            this.lblFaderRate.Text = "Rate (Hz):";
            this.lblFaderRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaderPhase
            // 
            this.lblFaderPhase.BackColor = System.Drawing.SystemColors.Control;
            this.lblFaderPhase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderPhase.Location = new System.Drawing.Point(9, 47);
            this.lblFaderPhase.Name = "lblFaderPhase";
            this.lblFaderPhase.Size = new System.Drawing.Size(86, 12);
            this.lblFaderPhase.TabIndex = 21;
            this.lblFaderPhase.Text = "Phase (Dgrs):";
            this.lblFaderPhase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaderDepth
            // 
            this.lblFaderDepth.BackColor = System.Drawing.SystemColors.Control;
            this.lblFaderDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderDepth.Location = new System.Drawing.Point(23, 16);
            this.lblFaderDepth.Name = "lblFaderDepth";
            this.lblFaderDepth.Size = new System.Drawing.Size(72, 12);
            this.lblFaderDepth.TabIndex = 20;
            this.lblFaderDepth.Text = "Depth (dB):";
            this.lblFaderDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaderRateValue
            // 
            this.lblFaderRateValue.BackColor = System.Drawing.Color.White;
            this.lblFaderRateValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderRateValue.Location = new System.Drawing.Point(95, 75);
            this.lblFaderRateValue.Name = "lblFaderRateValue";
            this.lblFaderRateValue.Size = new System.Drawing.Size(47, 12);
            this.lblFaderRateValue.TabIndex = 16;
            this.lblFaderRateValue.Text = "1000";
            this.lblFaderRateValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFaderPhaseValue
            // 
            this.lblFaderPhaseValue.BackColor = System.Drawing.Color.White;
            this.lblFaderPhaseValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderPhaseValue.Location = new System.Drawing.Point(95, 47);
            this.lblFaderPhaseValue.Name = "lblFaderPhaseValue";
            this.lblFaderPhaseValue.Size = new System.Drawing.Size(50, 12);
            this.lblFaderPhaseValue.TabIndex = 15;
            this.lblFaderPhaseValue.Text = "180";
            this.lblFaderPhaseValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFaderDepthValue
            // 
            this.lblFaderDepthValue.BackColor = System.Drawing.Color.White;
            this.lblFaderDepthValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaderDepthValue.Location = new System.Drawing.Point(95, 16);
            this.lblFaderDepthValue.Name = "lblFaderDepthValue";
            this.lblFaderDepthValue.Size = new System.Drawing.Size(47, 12);
            this.lblFaderDepthValue.TabIndex = 14;
            this.lblFaderDepthValue.Text = "10";
            this.lblFaderDepthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxBER
            // 
            this.groupBoxBER.Controls.Add(this.lblTotalErrors);
            this.groupBoxBER.Controls.Add(this.lblTotalErrorsValue);
            this.groupBoxBER.Controls.Add(this.lblPeriodBER);
            this.groupBoxBER.Controls.Add(this.lblPeriodBERValue);
            this.groupBoxBER.Controls.Add(this.lblAvgErrorsBER);
            this.groupBoxBER.Controls.Add(this.lblAvgErrorsBERValue);
            this.groupBoxBER.Controls.Add(this.lblCurrentBER);
            this.groupBoxBER.Controls.Add(this.lblSecondsBER);
            this.groupBoxBER.Controls.Add(this.lblStatusBER);
            this.groupBoxBER.Controls.Add(this.lblCurrentBERValue);
            this.groupBoxBER.Controls.Add(this.lblSecondsBERValue);
            this.groupBoxBER.Controls.Add(this.lblStatusBERValue);
            this.groupBoxBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBER.Location = new System.Drawing.Point(319, 52);
            this.groupBoxBER.Name = "groupBoxBER";
            this.groupBoxBER.Size = new System.Drawing.Size(154, 134);
            this.groupBoxBER.TabIndex = 12;
            this.groupBoxBER.TabStop = false;
            this.groupBoxBER.Text = "BER";
            // 
            // lblTotalErrors
            // 
            this.lblTotalErrors.BackColor = System.Drawing.SystemColors.Control;
            this.lblTotalErrors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrors.Location = new System.Drawing.Point(0, 37);
            this.lblTotalErrors.Name = "lblTotalErrors";
            this.lblTotalErrors.Size = new System.Drawing.Size(89, 12);
            this.lblTotalErrors.TabIndex = 28;
            this.lblTotalErrors.Text = "Accum Errors:";
            this.lblTotalErrors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalErrorsValue
            // 
            this.lblTotalErrorsValue.BackColor = System.Drawing.Color.White;
            this.lblTotalErrorsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrorsValue.Location = new System.Drawing.Point(87, 37);
            this.lblTotalErrorsValue.Name = "lblTotalErrorsValue";
            this.lblTotalErrorsValue.Size = new System.Drawing.Size(62, 12);
            this.lblTotalErrorsValue.TabIndex = 27;
            this.lblTotalErrorsValue.Text = "4.89E-04";
            this.lblTotalErrorsValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPeriodBER
            // 
            this.lblPeriodBER.BackColor = System.Drawing.SystemColors.Control;
            this.lblPeriodBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodBER.Location = new System.Drawing.Point(9, 98);
            this.lblPeriodBER.Name = "lblPeriodBER";
            this.lblPeriodBER.Size = new System.Drawing.Size(78, 12);
            this.lblPeriodBER.TabIndex = 26;
            this.lblPeriodBER.Text = "Test Period:";
            this.lblPeriodBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPeriodBERValue
            // 
            this.lblPeriodBERValue.BackColor = System.Drawing.Color.White;
            this.lblPeriodBERValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodBERValue.Location = new System.Drawing.Point(87, 98);
            this.lblPeriodBERValue.Name = "lblPeriodBERValue";
            this.lblPeriodBERValue.Size = new System.Drawing.Size(47, 12);
            this.lblPeriodBERValue.TabIndex = 25;
            this.lblPeriodBERValue.Text = "ACC";
            this.lblPeriodBERValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAvgErrorsBER
            // 
            this.lblAvgErrorsBER.BackColor = System.Drawing.SystemColors.Control;
            this.lblAvgErrorsBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvgErrorsBER.Location = new System.Drawing.Point(23, 79);
            this.lblAvgErrorsBER.Name = "lblAvgErrorsBER";
            this.lblAvgErrorsBER.Size = new System.Drawing.Size(64, 12);
            this.lblAvgErrorsBER.TabIndex = 24;
            this.lblAvgErrorsBER.Text = "Avg BER:";
            this.lblAvgErrorsBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAvgErrorsBERValue
            // 
            this.lblAvgErrorsBERValue.BackColor = System.Drawing.Color.White;
            this.lblAvgErrorsBERValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvgErrorsBERValue.Location = new System.Drawing.Point(87, 79);
            this.lblAvgErrorsBERValue.Name = "lblAvgErrorsBERValue";
            this.lblAvgErrorsBERValue.Size = new System.Drawing.Size(62, 12);
            this.lblAvgErrorsBERValue.TabIndex = 23;
            this.lblAvgErrorsBERValue.Text = "4.89E-04";
            this.lblAvgErrorsBERValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrentBER
            // 
            this.lblCurrentBER.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurrentBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBER.Location = new System.Drawing.Point(5, 58);
            this.lblCurrentBER.Name = "lblCurrentBER";
            this.lblCurrentBER.Size = new System.Drawing.Size(82, 12);
            this.lblCurrentBER.TabIndex = 22;
            this.lblCurrentBER.Text = "Test BER:";
            this.lblCurrentBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSecondsBER
            // 
            this.lblSecondsBER.BackColor = System.Drawing.SystemColors.Control;
            this.lblSecondsBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondsBER.Location = new System.Drawing.Point(17, 116);
            this.lblSecondsBER.Name = "lblSecondsBER";
            this.lblSecondsBER.Size = new System.Drawing.Size(70, 12);
            this.lblSecondsBER.TabIndex = 21;
            this.lblSecondsBER.Text = "Seconds:";
            this.lblSecondsBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusBER
            // 
            this.lblStatusBER.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusBER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBER.Location = new System.Drawing.Point(20, 16);
            this.lblStatusBER.Name = "lblStatusBER";
            this.lblStatusBER.Size = new System.Drawing.Size(67, 12);
            this.lblStatusBER.TabIndex = 20;
            this.lblStatusBER.Text = "Status:";
            this.lblStatusBER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentBERValue
            // 
            this.lblCurrentBERValue.BackColor = System.Drawing.Color.White;
            this.lblCurrentBERValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentBERValue.Location = new System.Drawing.Point(87, 58);
            this.lblCurrentBERValue.Name = "lblCurrentBERValue";
            this.lblCurrentBERValue.Size = new System.Drawing.Size(62, 12);
            this.lblCurrentBERValue.TabIndex = 16;
            this.lblCurrentBERValue.Text = "4.89E-04";
            this.lblCurrentBERValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSecondsBERValue
            // 
            this.lblSecondsBERValue.BackColor = System.Drawing.Color.White;
            this.lblSecondsBERValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondsBERValue.Location = new System.Drawing.Point(84, 116);
            this.lblSecondsBERValue.Name = "lblSecondsBERValue";
            this.lblSecondsBERValue.Size = new System.Drawing.Size(50, 12);
            this.lblSecondsBERValue.TabIndex = 15;
            this.lblSecondsBERValue.Text = "000000";
            this.lblSecondsBERValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusBERValue
            // 
            this.lblStatusBERValue.BackColor = System.Drawing.Color.White;
            this.lblStatusBERValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBERValue.Location = new System.Drawing.Point(87, 16);
            this.lblStatusBERValue.Name = "lblStatusBERValue";
            this.lblStatusBERValue.Size = new System.Drawing.Size(47, 12);
            this.lblStatusBERValue.TabIndex = 14;
            this.lblStatusBERValue.Text = "OFF";
            this.lblStatusBERValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxModulation
            // 
            this.groupBoxModulation.Controls.Add(this.lblSource);
            this.groupBoxModulation.Controls.Add(this.lblDeviation);
            this.groupBoxModulation.Controls.Add(this.lblMode);
            this.groupBoxModulation.Controls.Add(this.lblSourceValue);
            this.groupBoxModulation.Controls.Add(this.lblDeviationValue);
            this.groupBoxModulation.Controls.Add(this.lblModeValue);
            this.groupBoxModulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxModulation.Location = new System.Drawing.Point(155, 16);
            this.groupBoxModulation.Name = "groupBoxModulation";
            this.groupBoxModulation.Size = new System.Drawing.Size(158, 75);
            this.groupBoxModulation.TabIndex = 10;
            this.groupBoxModulation.TabStop = false;
            this.groupBoxModulation.Text = "Modulation";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.SystemColors.Control;
            this.lblSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.Location = new System.Drawing.Point(5, 56);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(74, 12);
            this.lblSource.TabIndex = 22;
            this.lblSource.Text = "Source:";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeviation
            // 
            this.lblDeviation.BackColor = System.Drawing.SystemColors.Control;
            this.lblDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.Location = new System.Drawing.Point(2, 36);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(78, 12);
            this.lblDeviation.TabIndex = 21;
            this.lblDeviation.Text = "Dev (Rads):";
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMode
            // 
            this.lblMode.BackColor = System.Drawing.SystemColors.Control;
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Location = new System.Drawing.Point(5, 16);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(75, 12);
            this.lblMode.TabIndex = 20;
            this.lblMode.Text = "Mode:";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSourceValue
            // 
            this.lblSourceValue.BackColor = System.Drawing.Color.White;
            this.lblSourceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceValue.Location = new System.Drawing.Point(77, 56);
            this.lblSourceValue.Name = "lblSourceValue";
            this.lblSourceValue.Size = new System.Drawing.Size(73, 12);
            this.lblSourceValue.TabIndex = 16;
            this.lblSourceValue.Text = "FILE PLYBCK";
            this.lblSourceValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDeviationValue
            // 
            this.lblDeviationValue.BackColor = System.Drawing.Color.White;
            this.lblDeviationValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviationValue.Location = new System.Drawing.Point(79, 36);
            this.lblDeviationValue.Name = "lblDeviationValue";
            this.lblDeviationValue.Size = new System.Drawing.Size(71, 12);
            this.lblDeviationValue.TabIndex = 15;
            this.lblDeviationValue.Text = "1000000";
            this.lblDeviationValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblModeValue
            // 
            this.lblModeValue.BackColor = System.Drawing.Color.White;
            this.lblModeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeValue.Location = new System.Drawing.Point(79, 16);
            this.lblModeValue.Name = "lblModeValue";
            this.lblModeValue.Size = new System.Drawing.Size(71, 12);
            this.lblModeValue.TabIndex = 14;
            this.lblModeValue.Text = "SOQPSK";
            this.lblModeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxBitSync
            // 
            this.groupBoxBitSync.Controls.Add(this.lblPolarity);
            this.groupBoxBitSync.Controls.Add(this.lblPolarityValue);
            this.groupBoxBitSync.Controls.Add(this.lblPattern);
            this.groupBoxBitSync.Controls.Add(this.lblCodeOutput);
            this.groupBoxBitSync.Controls.Add(this.lblPatternValue);
            this.groupBoxBitSync.Controls.Add(this.lblCodeOutputValue);
            this.groupBoxBitSync.Controls.Add(this.lblCodeInput);
            this.groupBoxBitSync.Controls.Add(this.lblCodeInputValue);
            this.groupBoxBitSync.Controls.Add(this.lblRateBS);
            this.groupBoxBitSync.Controls.Add(this.lblStatusBS);
            this.groupBoxBitSync.Controls.Add(this.lblRateBSValue);
            this.groupBoxBitSync.Controls.Add(this.lblStatusBSValue);
            this.groupBoxBitSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxBitSync.Location = new System.Drawing.Point(479, 16);
            this.groupBoxBitSync.Name = "groupBoxBitSync";
            this.groupBoxBitSync.Size = new System.Drawing.Size(152, 170);
            this.groupBoxBitSync.TabIndex = 11;
            this.groupBoxBitSync.TabStop = false;
            this.groupBoxBitSync.Text = "Bit Sync";
            // 
            // lblPolarity
            // 
            this.lblPolarity.BackColor = System.Drawing.SystemColors.Control;
            this.lblPolarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolarity.Location = new System.Drawing.Point(9, 129);
            this.lblPolarity.Name = "lblPolarity";
            this.lblPolarity.Size = new System.Drawing.Size(88, 12);
            this.lblPolarity.TabIndex = 28;
            this.lblPolarity.Text = "Data Pol:";
            this.lblPolarity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPolarityValue
            // 
            this.lblPolarityValue.BackColor = System.Drawing.Color.White;
            this.lblPolarityValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolarityValue.Location = new System.Drawing.Point(98, 129);
            this.lblPolarityValue.Name = "lblPolarityValue";
            this.lblPolarityValue.Size = new System.Drawing.Size(47, 12);
            this.lblPolarityValue.TabIndex = 27;
            this.lblPolarityValue.Text = "POS";
            this.lblPolarityValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPattern
            // 
            this.lblPattern.BackColor = System.Drawing.SystemColors.Control;
            this.lblPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPattern.Location = new System.Drawing.Point(9, 152);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(85, 12);
            this.lblPattern.TabIndex = 22;
            this.lblPattern.Text = "Pattern (2^n):";
            this.lblPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeOutput
            // 
            this.lblCodeOutput.BackColor = System.Drawing.SystemColors.Control;
            this.lblCodeOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeOutput.Location = new System.Drawing.Point(5, 103);
            this.lblCodeOutput.Name = "lblCodeOutput";
            this.lblCodeOutput.Size = new System.Drawing.Size(92, 12);
            this.lblCodeOutput.TabIndex = 26;
            this.lblCodeOutput.Text = "Output Code:";
            this.lblCodeOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCodeOutput.Visible = false;
            // 
            // lblPatternValue
            // 
            this.lblPatternValue.BackColor = System.Drawing.Color.White;
            this.lblPatternValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatternValue.Location = new System.Drawing.Point(97, 152);
            this.lblPatternValue.Name = "lblPatternValue";
            this.lblPatternValue.Size = new System.Drawing.Size(47, 12);
            this.lblPatternValue.TabIndex = 16;
            this.lblPatternValue.Text = "PN23F";
            this.lblPatternValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodeOutputValue
            // 
            this.lblCodeOutputValue.BackColor = System.Drawing.Color.White;
            this.lblCodeOutputValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeOutputValue.Location = new System.Drawing.Point(99, 103);
            this.lblCodeOutputValue.Name = "lblCodeOutputValue";
            this.lblCodeOutputValue.Size = new System.Drawing.Size(47, 12);
            this.lblCodeOutputValue.TabIndex = 25;
            this.lblCodeOutputValue.Text = "NRZ-M";
            this.lblCodeOutputValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCodeOutputValue.Visible = false;
            // 
            // lblCodeInput
            // 
            this.lblCodeInput.BackColor = System.Drawing.SystemColors.Control;
            this.lblCodeInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeInput.Location = new System.Drawing.Point(6, 79);
            this.lblCodeInput.Name = "lblCodeInput";
            this.lblCodeInput.Size = new System.Drawing.Size(92, 12);
            this.lblCodeInput.TabIndex = 21;
            this.lblCodeInput.Text = "Code In:";
            this.lblCodeInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeInputValue
            // 
            this.lblCodeInputValue.BackColor = System.Drawing.Color.White;
            this.lblCodeInputValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeInputValue.Location = new System.Drawing.Point(99, 79);
            this.lblCodeInputValue.Name = "lblCodeInputValue";
            this.lblCodeInputValue.Size = new System.Drawing.Size(47, 12);
            this.lblCodeInputValue.TabIndex = 15;
            this.lblCodeInputValue.Text = "NRZ-M";
            this.lblCodeInputValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRateBS
            // 
            this.lblRateBS.BackColor = System.Drawing.SystemColors.Control;
            this.lblRateBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateBS.Location = new System.Drawing.Point(9, 52);
            this.lblRateBS.Name = "lblRateBS";
            this.lblRateBS.Size = new System.Drawing.Size(70, 12);
            this.lblRateBS.TabIndex = 21;
            this.lblRateBS.Text = "Rate (bps):";
            this.lblRateBS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusBS
            // 
            this.lblStatusBS.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBS.Location = new System.Drawing.Point(12, 16);
            this.lblStatusBS.Name = "lblStatusBS";
            this.lblStatusBS.Size = new System.Drawing.Size(67, 12);
            this.lblStatusBS.TabIndex = 20;
            this.lblStatusBS.Text = "Status:";
            this.lblStatusBS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRateBSValue
            // 
            this.lblRateBSValue.BackColor = System.Drawing.Color.White;
            this.lblRateBSValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateBSValue.Location = new System.Drawing.Point(78, 52);
            this.lblRateBSValue.Name = "lblRateBSValue";
            this.lblRateBSValue.Size = new System.Drawing.Size(68, 12);
            this.lblRateBSValue.TabIndex = 15;
            this.lblRateBSValue.Text = "4.89E-04";
            this.lblRateBSValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusBSValue
            // 
            this.lblStatusBSValue.BackColor = System.Drawing.Color.White;
            this.lblStatusBSValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBSValue.Location = new System.Drawing.Point(84, 16);
            this.lblStatusBSValue.Name = "lblStatusBSValue";
            this.lblStatusBSValue.Size = new System.Drawing.Size(47, 12);
            this.lblStatusBSValue.TabIndex = 14;
            this.lblStatusBSValue.Text = "---";
            this.lblStatusBSValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxInternalData
            // 
            this.groupBoxInternalData.Controls.Add(this.lblRate);
            this.groupBoxInternalData.Controls.Add(this.lblRateValue);
            this.groupBoxInternalData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxInternalData.Location = new System.Drawing.Point(319, 16);
            this.groupBoxInternalData.Name = "groupBoxInternalData";
            this.groupBoxInternalData.Size = new System.Drawing.Size(154, 30);
            this.groupBoxInternalData.TabIndex = 9;
            this.groupBoxInternalData.TabStop = false;
            this.groupBoxInternalData.Text = "Internal Data";
            // 
            // lblRate
            // 
            this.lblRate.BackColor = System.Drawing.SystemColors.Control;
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(9, 16);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(74, 12);
            this.lblRate.TabIndex = 20;
            this.lblRate.Text = "Rate (bps):";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRateValue
            // 
            this.lblRateValue.BackColor = System.Drawing.Color.White;
            this.lblRateValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateValue.Location = new System.Drawing.Point(83, 16);
            this.lblRateValue.Name = "lblRateValue";
            this.lblRateValue.Size = new System.Drawing.Size(63, 12);
            this.lblRateValue.TabIndex = 14;
            this.lblRateValue.Text = "20000000";
            this.lblRateValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(634, 16);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "SIG GEN";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxRF
            // 
            this.groupBoxRF.Controls.Add(this.panel5);
            this.groupBoxRF.Controls.Add(this.panel2);
            this.groupBoxRF.Controls.Add(this.lbl320MHz);
            this.groupBoxRF.Controls.Add(this.lbl320Status);
            this.groupBoxRF.Controls.Add(this.lblSynth);
            this.groupBoxRF.Controls.Add(this.lblReference);
            this.groupBoxRF.Controls.Add(this.lblOutputs);
            this.groupBoxRF.Controls.Add(this.lblOutputLevel);
            this.groupBoxRF.Controls.Add(this.lblOutputFreq);
            this.groupBoxRF.Controls.Add(this.lblSynthStatus);
            this.groupBoxRF.Controls.Add(this.lblReferenceValue);
            this.groupBoxRF.Controls.Add(this.lblOutputsValue);
            this.groupBoxRF.Controls.Add(this.lblOutputLevelValue);
            this.groupBoxRF.Controls.Add(this.lblOutputFreqValue);
            this.groupBoxRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRF.Location = new System.Drawing.Point(4, 16);
            this.groupBoxRF.Name = "groupBoxRF";
            this.groupBoxRF.Size = new System.Drawing.Size(144, 170);
            this.groupBoxRF.TabIndex = 8;
            this.groupBoxRF.TabStop = false;
            this.groupBoxRF.Text = "RF";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(26, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(2, 20);
            this.panel5.TabIndex = 506;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(26, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(121, 2);
            this.panel2.TabIndex = 505;
            // 
            // lbl320MHz
            // 
            this.lbl320MHz.BackColor = System.Drawing.SystemColors.Control;
            this.lbl320MHz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl320MHz.Location = new System.Drawing.Point(20, 31);
            this.lbl320MHz.Name = "lbl320MHz";
            this.lbl320MHz.Size = new System.Drawing.Size(64, 12);
            this.lbl320MHz.TabIndex = 190;
            this.lbl320MHz.Text = "320 MHz:";
            this.lbl320MHz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl320MHz.Visible = false;
            // 
            // lbl320Status
            // 
            this.lbl320Status.BackColor = System.Drawing.Color.Red;
            this.lbl320Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl320Status.Location = new System.Drawing.Point(84, 31);
            this.lbl320Status.Name = "lbl320Status";
            this.lbl320Status.Size = new System.Drawing.Size(52, 12);
            this.lbl320Status.TabIndex = 189;
            this.lbl320Status.Text = "UNLOCK";
            this.lbl320Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl320Status.Visible = false;
            // 
            // lblSynth
            // 
            this.lblSynth.BackColor = System.Drawing.SystemColors.Control;
            this.lblSynth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSynth.Location = new System.Drawing.Point(35, 8);
            this.lblSynth.Name = "lblSynth";
            this.lblSynth.Size = new System.Drawing.Size(49, 12);
            this.lblSynth.TabIndex = 188;
            this.lblSynth.Text = "Synth:";
            this.lblSynth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReference
            // 
            this.lblReference.BackColor = System.Drawing.SystemColors.Control;
            this.lblReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.Location = new System.Drawing.Point(3, 128);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(81, 12);
            this.lblReference.TabIndex = 23;
            this.lblReference.Text = "70 MHz Src:";
            this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputs
            // 
            this.lblOutputs.BackColor = System.Drawing.SystemColors.Control;
            this.lblOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputs.Location = new System.Drawing.Point(10, 105);
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.Size = new System.Drawing.Size(74, 12);
            this.lblOutputs.TabIndex = 22;
            this.lblOutputs.Text = "Outputs:";
            this.lblOutputs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputLevel
            // 
            this.lblOutputLevel.BackColor = System.Drawing.SystemColors.Control;
            this.lblOutputLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputLevel.Location = new System.Drawing.Point(6, 79);
            this.lblOutputLevel.Name = "lblOutputLevel";
            this.lblOutputLevel.Size = new System.Drawing.Size(78, 12);
            this.lblOutputLevel.TabIndex = 21;
            this.lblOutputLevel.Text = "Level (dBm):";
            this.lblOutputLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutputFreq
            // 
            this.lblOutputFreq.BackColor = System.Drawing.SystemColors.Control;
            this.lblOutputFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputFreq.Location = new System.Drawing.Point(6, 52);
            this.lblOutputFreq.Name = "lblOutputFreq";
            this.lblOutputFreq.Size = new System.Drawing.Size(78, 12);
            this.lblOutputFreq.TabIndex = 20;
            this.lblOutputFreq.Text = "Freq (MHz):";
            this.lblOutputFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSynthStatus
            // 
            this.lblSynthStatus.BackColor = System.Drawing.Color.Red;
            this.lblSynthStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSynthStatus.Location = new System.Drawing.Point(84, 8);
            this.lblSynthStatus.Name = "lblSynthStatus";
            this.lblSynthStatus.Size = new System.Drawing.Size(52, 12);
            this.lblSynthStatus.TabIndex = 19;
            this.lblSynthStatus.Text = "UNLOCK";
            this.lblSynthStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReferenceValue
            // 
            this.lblReferenceValue.BackColor = System.Drawing.Color.White;
            this.lblReferenceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceValue.Location = new System.Drawing.Point(84, 128);
            this.lblReferenceValue.Name = "lblReferenceValue";
            this.lblReferenceValue.Size = new System.Drawing.Size(47, 12);
            this.lblReferenceValue.TabIndex = 17;
            this.lblReferenceValue.Text = "INT";
            this.lblReferenceValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputsValue
            // 
            this.lblOutputsValue.BackColor = System.Drawing.Color.White;
            this.lblOutputsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputsValue.Location = new System.Drawing.Point(84, 105);
            this.lblOutputsValue.Name = "lblOutputsValue";
            this.lblOutputsValue.Size = new System.Drawing.Size(47, 12);
            this.lblOutputsValue.TabIndex = 16;
            this.lblOutputsValue.Text = "OFF";
            this.lblOutputsValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputLevelValue
            // 
            this.lblOutputLevelValue.BackColor = System.Drawing.Color.White;
            this.lblOutputLevelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputLevelValue.Location = new System.Drawing.Point(84, 79);
            this.lblOutputLevelValue.Name = "lblOutputLevelValue";
            this.lblOutputLevelValue.Size = new System.Drawing.Size(47, 12);
            this.lblOutputLevelValue.TabIndex = 15;
            this.lblOutputLevelValue.Text = "-78.0";
            this.lblOutputLevelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputFreqValue
            // 
            this.lblOutputFreqValue.BackColor = System.Drawing.Color.White;
            this.lblOutputFreqValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputFreqValue.Location = new System.Drawing.Point(84, 52);
            this.lblOutputFreqValue.Name = "lblOutputFreqValue";
            this.lblOutputFreqValue.Size = new System.Drawing.Size(47, 12);
            this.lblOutputFreqValue.TabIndex = 14;
            this.lblOutputFreqValue.Text = "2250.5";
            this.lblOutputFreqValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SignalGenerator_Status
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "SignalGenerator_Status";
            this.Size = new System.Drawing.Size(636, 191);
            this.pnlMain.ResumeLayout(false);
            this.groupBoxFader.ResumeLayout(false);
            this.groupBoxBER.ResumeLayout(false);
            this.groupBoxModulation.ResumeLayout(false);
            this.groupBoxBitSync.ResumeLayout(false);
            this.groupBoxInternalData.ResumeLayout(false);
            this.groupBoxRF.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion Designer Generated Code

		#region Properties																									

		/// <summary>
		/// Reads and writes the title label directly. The constructor sets it from the chassis
		/// channel name.
		/// </summary>
		public string SignalGeneratorName
		{
			get 
			{
				return lblName.Text;
			} 
			set
			{
				lblName.Text = value;
			}
		}

		/// <summary>
		/// decimal.ToString keeps the value's scale and uses the current culture, so 2250.50 shows
		/// as 2250.50 and not 2250.5.
		/// </summary>
		public decimal OutputFreq
		{
			set
			{
				lblOutputFreqValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// Write-only. It is set from Settings.OutputGain and from SET_OUTPUT_LVL messages.
		/// </summary>
		public decimal OutputLevel
		{
			set
			{
				lblOutputLevelValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// Note that FaderOn shows "OFF" in LimeGreen, while this setter uses Green.
		/// </summary>
		public bool FaderStatus
		{
			// Unlike FaderOn, this setter changes only the status label, leaving boolFaderOn and
			// the group box's Enabled state untouched.
			set
			{			    
				if (value == true) 
				{
					lblFaderStatus.Text = "ON"; 
					lblFaderStatus.BackColor = System.Drawing.Color.Yellow;
				}
				else 
				{
					lblFaderStatus.Text = "OFF";
					lblFaderStatus.BackColor = System.Drawing.Color.Green;
				}
			}
		}
		
		/// <summary>
		/// Write-only. It is fed from Settings.FaderDepth and from RFDD replies after their first
		/// character is dropped.
		/// </summary>
		public decimal FaderDepth
		{
			set
			{
				lblFaderDepthValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// Turning the fader off disables the fader group box, and turning it on enables it. The
		/// flag also gates whether RFDD depth updates are shown.
		/// </summary>
		public bool FaderOn	// 7/18/05
		{
			get { return boolFaderOn; }
			set 
			{
				// The flag is stored first, so later RFDD replies see the new state.
				boolFaderOn = value;
				if (!boolFaderOn)
				{
					lblFaderStatus.Text = "OFF";
					lblFaderStatus.BackColor = System.Drawing.Color.LimeGreen;
					// Disabling greys the group's labels, but their values stay and can still be
					// updated by RFDP and RFDR replies.
					groupBoxFader.Enabled = false;
				}
				else 
				{
					lblFaderStatus.Text = "ON";
					lblFaderStatus.BackColor = System.Drawing.Color.Yellow;
					groupBoxFader.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Fed from RFDP replies, which parse CmdData whole, unlike RFDD and RFDR.
		/// </summary>
		public decimal FaderPhase
		{
			set
			{
				lblFaderPhaseValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// Fed from RFDR replies after the first character of CmdData is removed.
		/// </summary>
		public decimal FaderRate
		{
			set
			{
				lblFaderRateValue.Text = value.ToString();
			}
		}
		
		/// <summary>
		/// Out-of-range values are ignored, so the label keeps its previous text.
		/// </summary>
		public int Reference
		{
			// Both RREF and RMSC replies land here, so 0 shows EXT and 1 shows INT.
			set
			{
				if (value >= 0 && value < strReference.Length) 
				{
					lblReferenceValue.Text = strReference[value];
				}
			}
		}
		
		/// <summary>
		/// Out-of-range values are ignored, so the label keeps its previous text.
		/// </summary>
		public int Outputs
		{
			// ROUT replies land here. For example, 3 shows COMB and 4 is ignored.
			set
			{
				if (value >= 0 && value < strOutputs.Length)
				{
					lblOutputsValue.Text = strOutputs[value];
				}
			}
		}
		
		/// <summary>
		/// The getter parses the label text, which the TSTBER report also overwrites. It throws if
		/// that text is not numeric.
		/// </summary>
		public decimal BSRate0	// 5/3/16
		{
			get
			{
				return System.Convert.ToDecimal(lblRateBSValue.Text);
			}
			// The TSTBER report also writes BSrate to this label, so whichever value arrives last
			// is shown.
			set
			{
				lblRateBSValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// Setting BitRate also updates the shown deviation, but only in PCM/FM mode. The deviation
		/// is 0.35 × rate, and doubled when CodeOutput is above 3. For example, 1000000 bps gives
		/// 3.5E+5, or 7E+5 for a biphase output code. The getter parses the label text, so it
		/// throws if the label does not hold a number.
		/// </summary>
		public decimal BitRate
		{
			get
			{
				return System.Convert.ToDecimal(lblRateValue.Text);
			}
			set
			{
				lblRateValue.Text = value.ToString();
				// CodeOutput is read from the hidden output-code label, so the output code must
				// already be set for the doubling to apply.
				if (CodeOutput > 3) 
				{
					if (lblModeValue.Text == "PCM/FM" )
					{
						// The format gives a mantissa of up to six decimals and an exponent. For
						// example, 350000 becomes 3.5E+5 and 700000 becomes 7E+5.
						lblDeviationValue.Text = (value * 2M * .35M).ToString("#.######E+0");
					}
				}
				else
				{
					if (lblModeValue.Text == "PCM/FM" )
					{
						lblDeviationValue.Text = (value * .35M).ToString("#.######E+0");
					}
				}
			}
		}
		
		/// <summary>
		/// This setter has no range check. An index outside strPolarity throws, and the socket
		/// handlers swallow the exception.
		/// </summary>
		public int Polarity
		{
			// Set from Settings.Data0Polarity and from PAT_INV_SET messages, where an out-of-range
			// index is swallowed by the handler's catch.
			set
			{
				lblPolarityValue.Text = strPolarity[value];
			}
		}

		/// <summary>
		/// The getter's index order (NRZ-I = 1, NRZ-S = 3, BiP-I = 5, and so on) differs from the
		/// order of strCode that the setter indexes. So setting an index and reading it back can
		/// give a different number. Unknown text reads as 0. The setter does not check range, so an
		/// index outside 0–11 throws.
		/// </summary>
		public int CodeInput
		{
			get
			{
				switch (lblCodeInputValue.Text)
				{
					case "NRZ-L":
					{
						return 0;
					}
					case "NRZ-I":
					{
						return 1;
					}
					case "NRZ-M":
					{
						return 2;
					}
					case "NRZ-S":
					{
						return 3;
					}
					case "BiP-L":
					{
						return 4;
					}
					case "BiP-I":
					{
						return 5;
					}
					case "BiP-M":
					{
						return 6;
					}
					case "BiP-S":
					{
						return 7;
					}
					case "DM-M":
					{
						return 8;
					}
					case "DM-S":
					{
						return 9;
					}
					case "MDM-S":
					{
						return 10;
					}
					case "MDM-M":
					{
						return 11;
					}
					default:
					{
						return 0;
					}
				}
			}
			set
			{
				lblCodeInputValue.Text = strCode[value];
			}
		}
		
		/// <summary>
		/// This getter has the same mapping as CodeInput, and CodeOutput &gt; 3, a biphase code,
		/// drives the rate and deviation doubling. The label starts hidden, but its text is still
		/// read here.
		/// </summary>
		public int CodeOutput
		{
			get
			{
				switch (lblCodeOutputValue.Text)
				{
					case "NRZ-L":
					{
						return 0;
					}
					case "NRZ-I":
					{
						return 1;
					}
					case "NRZ-M":
					{
						return 2;
					}
					case "NRZ-S":
					{
						return 3;
					}
					case "BiP-L":
					{
						return 4;
					}
					case "BiP-I":
					{
						return 5;
					}
					case "BiP-M":
					{
						return 6;
					}
					case "BiP-S":
					{
						return 7;
					}
					case "DM-M":
					{
						return 8;
					}
					case "DM-S":
					{
						return 9;
					}
					case "MDM-S":
					{
						return 10;
					}
					case "MDM-M":
					{
						return 11;
					}
					default:
					{
						return 0;
					}
				}
			}
			set
			{
				// Changing the output code does not recompute the shown deviation or rate. They
				// pick it up at the next BitRate or Deviation assignment.
				lblCodeOutputValue.Text = strCode[value];
			}
		}

		/// <summary>
		/// This setter has no range check. A value outside 0–11 throws.
		/// </summary>
		public int Pattern
		{
			// Set from Settings.Pattern and from PATTRN_SET messages.
			set
			{
				lblPatternValue.Text = strPattern[value];
			}
		}

		/// <summary>
		/// The value 113 is folded to index 8 before lookup. The label text changes only for
		/// indices within strMode. Deviation visibility is set only for 0–6, so the other modes
		/// keep whatever visibility the previous mode left.
		/// </summary>
		public int Mode
		{
			set
			{
				if (value == 113)	// 7/30/05 (beware of this value)
				{
					value = 8;
				}
				// Values outside the table leave the mode text as it was, but they still run the
				// switch below, where they match no case.
				if (value > -1 && value < strMode.Length)
				{
					lblModeValue.Text = strMode[value];
				}
				// The switch uses the folded value. An input of 113 becomes 8, which has no case
				// here, so deviation visibility stays as the previous mode left it.
				switch (value)
				{
					case 0:
					{
						lblDeviation.Visible = false;
						lblDeviationValue.Visible = false;
						break;
					}
					case 1:
					{
						// Only PCM/FM labels the deviation in Hz. Cases 2 to 5 use Rads, and cases
						// 0 and 6 hide both deviation labels.
						lblDeviation.Text = "Dev (Hz)";
						lblDeviation.Visible = true;
						lblDeviationValue.Visible = true;
						break;
					}
					case 2:
					{
						lblDeviation.Text = "Dev (Rads)";
						lblDeviation.Visible = true;
						lblDeviationValue.Visible = true;
						break;
					}
					case 3:
					{
						lblDeviation.Text = "Dev (Rads)";
						lblDeviation.Visible = true;
						lblDeviationValue.Visible = true;
						break;
					}
					case 4:
					{
						lblDeviation.Text = "Dev (Rads)";
						lblDeviation.Visible = true;
						lblDeviationValue.Visible = true;
						break;
					}
					case 5:
					{
						lblDeviation.Text = "Dev (Rads)";
						lblDeviation.Visible = true;
						lblDeviationValue.Visible = true;
						break;
					}
					case 6:
					{
						lblDeviation.Visible = false;
						lblDeviationValue.Visible = false;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The colour resets to white only when the source is not file playback. The playback
		/// colour itself is driven later by the DRARATIA and file-playback messages.
		/// </summary>
		public int Source
		{
			set
			{
				// No range check: an index outside 0–3 throws before the colour is touched.
				lblSourceValue.Text = strSource[value];
				if (lblSourceValue.Text != "FILE PLYBCK")
				{
					lblSourceValue.BackColor = System.Drawing.Color.White;
				}
			}
		}

		/// <summary>
		/// In PCM/FM mode the value passed in is discarded, and deviation is derived from the
		/// displayed BitRate using the same 0.35 (or 0.7) factor as BitRate. In every other mode
		/// the value is shown as given.
		/// </summary>
		public decimal Deviation
		{
			set
			{
				if (CodeOutput > 3) 
				{
					if (lblModeValue.Text == "PCM/FM" )
					{
						// Reading BitRate parses the rate label. If that text is not numeric it
						// throws, and the caller's catch keeps the old deviation.
						lblDeviationValue.Text = (BitRate * 2M * .35M).ToString("#.######E+0");
						return;
					}
				}
				else
				{
					if (lblModeValue.Text == "PCM/FM" )
					{
						lblDeviationValue.Text = (BitRate * .35M).ToString("#.######E+0");
						return;
					}
				}
				// Outside PCM/FM the value is shown with plain decimal formatting, so 1.25 stays
				// 1.25 rather than being put in exponent form.
				lblDeviationValue.Text = value.ToString();
			}
		}

		/// <summary>
		/// This setter has no range check. A value outside 0–7 throws.
		/// </summary>
		public int PeriodBER
		{
			set
			{
				lblPeriodBERValue.Text = strPeriodBER[value];
			}
		}
		#endregion Properties

		#region Update Status Form
		/// <summary>
		/// This copies every setting into the display through the property setters, so their side
		/// effects apply. The order matters: CodeOutput and Mode must be set before Deviation. The
		/// PCM/FM deviation calculation reads the code and mode labels and BitRate, so reordering
		/// these lines changes the value shown.
		/// </summary>
		private void SetDataDisplay()
		{
			OutputFreq		= Settings.OutputFreq;		// (MHz)											(NEC Documentation pg 3-17 thru 3-18)
			OutputLevel		= Settings.OutputGain;		// (dBm)	-30dBm upconverter -40dBm antenna
			// This also enables or disables the fader group box and sets the status label colour.
			FaderOn			= Settings.FaderON;			// bool
			FaderDepth		= Settings.FaderDepth;		// (dB)		N/A
			FaderPhase		= Settings.FaderPhase;		// (degree) 12/31/1999 
			FaderRate		= Settings.FaderRate;		// (Hz)		12/31/1999 
			Reference		= Settings.Reference;		// 27/5/97	0 = EXT 1 = INT 
			Outputs			= Settings.Output;			// 14/10/03	0 = OFF 1 = CH 1 2 = CH 2 3 = COMB 
			CodeOutput		= Settings.Code0Output;     // 13/4/00	0 = NRZ-L 1 = NRZ-M 2 = NRZ-S 3 = NRZ-I 4 = BiP-L 5 = BiP-M 6 = BiP-S 7 = BiP-I 8=DM-M 9=DM-S 10=MDM-S 11=MDM-M
			// BitRate is set after CodeOutput, so its doubling sees the new output code. The mode
			// label still holds the previous text, and Deviation below overwrites any PCM/FM value
			// written here.
			BitRate			= Settings.BitRate;			// (bps)	20000000_Max
			Mode			= Settings.Mode;			// 16/17/00	0 = nop (CW) 1 = PCM/FM 2 = PCM/PM 3 = BPSK 4 = SOQPSK 5 = QPSK 6 = CPM 7 = 4FSK 8 = FM
			Source			= Settings.ModDataSource;	// 16/18/00	0 = NONE 1 = INT 2 = FILE PLYBCK 3 = EXT
			// Deviation runs after Mode and BitRate, so in PCM/FM mode it uses the new mode and
			// rate rather than Settings.Deviation.
			Deviation		= Settings.Deviation;		// (rad)	PCM/FM (Hz)	PCM/PM (rad)
			// CodeInput is display only here, and no other setter reads the input-code label.
			CodeInput		= Settings.Code0Input;		// 13/7/00	0 = NRZ-L 1 = NRZ-M 2 = NRZ-S 3 = NRZ-I 4 = BiP-L 5 = BiP-M 6 = BiP-S 7 = BiP-I 8=DM-M 9=DM-S 10=MDM-S 11=MDM-M
			Polarity		= Settings.Data0Polarity;	// 13/8/00	0 = NOR 1 = INV
			Pattern			= Settings.Pattern;			// 39/23/98	0 = PN23 F 1 = PN23 R 2 = PN15 F 3 = PN15 R 4 = PN11 F 5 = PN11 R 6 = PN9 F 7 = PN9 R 8 = PN7 F 9 = PN7 R 10 = PN6 F 11 = PN6 R
			PeriodBER		= Settings.BERperiod;		// 39/28/98	0 = 1e3 1 = 1e4 2 = 1e5 3 = 1e6 4 = 1e7 5 = 1e8 6 = 1e9 7 = Conti.
			// BSRate0 is set last, and the next TSTBER report overwrites it.
			BSRate0			= Settings.xdecBS0Rate;		// (kHz)
		}
		#endregion

		#region Socket Communication
		/// <summary>
		/// Handles higher-level MDI messages. It re-posts itself to the UI thread with BeginInvoke,
		/// so labels are only touched on that thread. Messages for another client number are
		/// ignored, and any cast or lookup exception is swallowed, so a malformed DataObj changes
		/// nothing.
		/// </summary>
		private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			if(this.InvokeRequired)
			{
				// The same sender and args are queued, and the re-entered call runs every check
				// again on the UI thread.
				this.BeginInvoke(new TCPCommandEventHandler(myChassisSocket_TCPCommand), new object[] {sender, e});
				return;
			}
			// Every control on the shared socket sees every event, so this test keeps other
			// clients' traffic out.
			if (e.ClientNumber == Creater.ClientNumber)
			{
				try
				{
					switch (e.CmdType)
					{					
						#region MDI_CMD_FRM_EVT_INIT_SIG_GEN
						case Globals.MDI_CMD_FRM_EVT_INIT_SIG_GEN:
						{
							// Here DataObj is the whole system settings object, and this channel's
							// entry is selected from it.
							Settings = ((SystemSettings) e.DataObj).GetSigGenSetting(intMyChan); //System settings class call
							SetDataDisplay();	// Size and Placement		
							break;
						}
						#endregion

						#region MDI_CMD_SIG_GEN_DATA
						case Globals.MDI_CMD_SIG_GEN_DATA:
						{
							// Data for the other channel is skipped.
							if (e.Chan != intMyChan)
							{
								break;
							}
							// Unlike the INIT case, DataObj here holds the settings for a single
							// channel.
							Settings = (SigGenSettings) e.DataObj; // System settings class call
							SetDataDisplay();
							break;
						}
						#endregion
						
						#region SIG_GEN_SET_OUTPUT_LVL
						case Globals.MDI_CMD_SIG_GEN_SET_OUTPUT_LVL:
						{
							// This is an unboxing cast, so DataObj must hold a boxed decimal. A
							// boxed double or int throws, and the level stays as it was.
							OutputLevel = (decimal)e.DataObj;	// (NEC Documentation pg 3-17 thru 3-18)
							break;
						}
						#endregion

						#region MDI_CMD_SIG_GEN_PAT_INV_SET
						case Globals.MDI_CMD_SIG_GEN_PAT_INV_SET:
						{
							// The unboxing needs a boxed int. An index outside strPolarity then
							// throws inside Polarity and is swallowed.
							Polarity = (int)e.DataObj;	// 0 = NOR 1 = INV
							break;
						}
						#endregion

						#region MDI_CMD_SIG_GEN_CODE_IN_SET
						case Globals.MDI_CMD_SIG_GEN_CODE_IN_SET:
						{
							CodeInput = (int)e.DataObj;	// 0 = NRZ-L 1 = NRZ-M 2 = NRZ-S 3 = NRZ-I 4 = BiP-L 5 = BiP-M 6 = BiP-S 7 = BiP-I 8 = DM-M 9 = DM-S 10 = MDM-S 11 = MDM-M
							break;
						}
						#endregion

						#region MDI_CMD_SIG_GEN_CODE_OUT_SET
						case Globals.MDI_CMD_SIG_GEN_CODE_OUT_SET:
						{
							// Only the hidden output-code label changes. Rate and deviation use
							// the new code from the next MR, MD or settings message.
							CodeOutput = (int)e.DataObj;	// 0 = NRZ-L 1 = NRZ-M 2 = NRZ-S 3 = NRZ-I 4 = BiP-L 5 = BiP-M 6 = BiP-S 7 = BiP-I 8 = DM-M 9 = DM-S 10 = MDM-S 11 = MDM-M
							break;
						}
						#endregion
						
						#region MDI_CMD_SIG_GEN_PATTRN_SET
						case Globals.MDI_CMD_SIG_GEN_PATTRN_SET:
						{
							Pattern = (int)e.DataObj;	// 0 = PN23 F 1 = PN23 R 2 = PN15 F 3 = PN15 R 4 = PN11 F 5 = PN11 R 6 = PN9 F 7 = PN9 R 8 = PN7 F 9 = PN7 R 10 = PN6 F 11 = PN6 R
							break;
						}
						#endregion
						
						#region MDI_CMD_SIG_GEN_TSTPRD_SET
						case Globals.MDI_CMD_SIG_GEN_TSTPRD_SET:
						{
							PeriodBER = (int)e.DataObj;	// 0 = 1e3 1 = 1e4 2 = 1e5 3 = 1e6 4 = 1e7 5 = 1e8 6 = 1e9 7 = Conti.
							break;
						}
						#endregion

						#region MDI_CMD_SIG_GEN_EVT_TSTBER_BTN_REC
						case Globals.MDI_CMD_SIG_GEN_EVT_TSTBER_BTN_REC:
						{
							// This only records the flag; nothing in this control reads it.
							boolBER_ON = (bool) e.DataObj;  // bool
							break;
						}
						#endregion
						
						#region MDI_CMD_SIG_GEN_TSTBER_RPT
						case Globals.MDI_CMD_SIG_GEN_TSTBER_RPT:
						{
							// All five values are written before either status switch runs, so an
							// unknown status string still leaves the numbers updated.
							DraratiaStatusEventArgs ArgsGen = (DraratiaStatusEventArgs) e.DataObj;
							lblSecondsBERValue.Text= ArgsGen.BERseconds.ToString();
							lblCurrentBERValue.Text = ArgsGen.BERcurrent.ToString();
							lblAvgErrorsBERValue.Text = ArgsGen.BERAvg.ToString(); // 04_26_05
							lblTotalErrorsValue.Text = ArgsGen.TotalErrors.ToString();
							// This label is the one BSRate0 reads and writes, so the report
							// replaces the rate that came from settings.
							lblRateBSValue.Text = ArgsGen.BSrate.ToString();
							// Status strings not listed below leave the label unchanged.
							switch (ArgsGen.BERstatus)
							{
								// Status strings are matched exactly and case-sensitively. Some
								// statuses are listed in both lower and upper case, others in only
								// one spelling.
								case "off":
								case "OFF":
								{
									lblStatusBERValue.Text = "OFF";
									lblStatusBERValue.ForeColor = System.Drawing.Color.Blue;
									break;
								}
								case "overflow": // 3/6/99 
								{
									lblStatusBERValue.Text = "OVFLW";
									lblStatusBERValue.ForeColor = System.Drawing.Color.Red;
									break;
								}
								case "loss":
								case "LOSS":
								{
									lblStatusBERValue.Text = "LOSS";  // 3/6/99 
									lblStatusBERValue.ForeColor = System.Drawing.Color.Red;
									break;
								}
								case "slip_nor":
								{
									lblStatusBERValue.Text = "SLIP";  // 3/6/99 
									lblStatusBERValue.ForeColor = System.Drawing.Color.Yellow;
									break;
								}
								case "slip_inv":
								{
									lblStatusBERValue.Text = "SLIP(i)";  // 3/6/99 
									lblStatusBERValue.ForeColor = System.Drawing.Color.Yellow;
									break;
								}
								case "sync_nor":
								case "SYNC":
								{
									lblStatusBERValue.Text = "SYNC";  // 3/6/99 
									lblStatusBERValue.ForeColor = System.Drawing.Color.LimeGreen;
									break;
								}
								case "sync_inv":
								{
									lblStatusBERValue.Text = "SYNC(i)";  // 3/6/99 
									lblStatusBERValue.ForeColor = System.Drawing.Color.Yellow;
									break;
								}
							}
							// Bit-sync status uses the same exact-match rule, and an unlisted
							// string keeps the previous text and colour.
							switch (ArgsGen.BSstatus)
							{
								case "idle":
								{
									lblStatusBSValue.Text = "IDLE";  // 3/6/99 
									lblStatusBSValue.ForeColor = System.Drawing.Color.Blue;
									break;
								}
								case "lock":
								case "LOCK":
								{
									lblStatusBSValue.Text = "LOCK";
									lblStatusBSValue.ForeColor = System.Drawing.Color.LimeGreen;
									break;
								}
								case "search":
								{
									lblStatusBSValue.Text = "SEARCH";
									lblStatusBSValue.ForeColor = System.Drawing.Color.Yellow;
									break;
								}
								case "loss":
								case "LOSS":
								{
									lblStatusBSValue.Text = "LOSS";
									lblStatusBSValue.ForeColor = System.Drawing.Color.Red;
									break;
								}
								case "error":
								{
									lblStatusBSValue.Text = "ERROR";
									lblStatusBSValue.ForeColor = System.Drawing.Color.Red;
									break;
								}
							}
							break;
						}
						#endregion
						
						#region MDI_CMD_SIG_GEN_EVT_FADER_BTN_REC
						case Globals.MDI_CMD_SIG_GEN_EVT_FADER_BTN_REC:
						{
							// This goes through FaderOn, so the group box is enabled or disabled
							// along with the label.
							FaderOn = (bool) e.DataObj;  // bool
							break;
						}
						#endregion

						#region MDI_CMD_DRARATIA_SOURCE_SIGGEN_GREEN
						case Globals.MDI_CMD_DRARATIA_SOURCE_SIGGEN_GREEN:
						{
							// These recolour messages act only while file playback is shown.
							// Source resets the colour to white when the source leaves playback.
							if (lblSourceValue.Text == "FILE PLYBCK")
							{
								lblSourceValue.BackColor = System.Drawing.Color.LawnGreen;
							}
							break;
						}
						#endregion

						#region MDI_CMD_DRARATIA_SOURCE_SIGGEN_RED
						case Globals.MDI_CMD_DRARATIA_SOURCE_SIGGEN_RED:
						{
							if (lblSourceValue.Text == "FILE PLYBCK")
							{
								lblSourceValue.BackColor = System.Drawing.Color.Red;
							}
							break;
						}
						#endregion

						#region MDI_CMD_FILE_PLYBCK_STATUS
						case Globals.MDI_CMD_FILE_PLYBCK_STATUS:
						{
							// DataObj must be a FilePlybkArgs. When neither colour matches, the
							// background is left as it was.
							FilePlybkArgs PlybackPB = (FilePlybkArgs)e.DataObj;
							// The colour is changed only while the source shows file playback.
							// Start green takes precedence over stop red.
							if (lblSourceValue.Text == "FILE PLYBCK")
							{
								if (PlybackPB.StartBtnColor == System.Drawing.Color.Green)
								{
									lblSourceValue.BackColor = System.Drawing.Color.LawnGreen;
								}
								else if (PlybackPB.StopBtnColor == System.Drawing.Color.Red)
								{
									lblSourceValue.BackColor = System.Drawing.Color.Red;
								}
							}
							break;
						}
						#endregion
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Handles register-level chassis replies for this channel only. The Addr must match one of
		/// this channel's addresses, or the message is ignored. Any parse failure in CmdData is
		/// swallowed by the empty catch, so a bad value leaves the display unchanged.
		/// </summary>
		private void myChassisSocket_Command(object sender, CommandEventArgs e)
		{
			bool addrfnd = false;
			int i = 0;
			if(this.InvokeRequired)
			{
				this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] {sender, e});
				return;
			}
			if (e.ClientNumber == Creater.ClientNumber)
			{
				try
				{
					//Find if the Address is used by this object
					for (i = 0; i < strMyAdresses.Length & !addrfnd; i++)
					{
						// The loop stops after the first match. For example, Addr 0001 on channel
						// 0 matches at index 1.
						if (e.Addr == strMyAdresses[i])
							addrfnd = true; //Indicate we found the Address
					}
					if (!addrfnd) //If the address isn't used by this object then return
						return;
					// Cmd selects the field to update. A Cmd with no case is ignored even when the
					// address matched.
					switch (e.Cmd)
					{
						case "RLCK":
						{
							// This branch checks this control's own strCardNames with the same
							// Contains test the constructor uses. On this path the lock flag is read
							// from the third character of CmdData. On the other path the whole
							// CmdData must be exactly "0" or "1", and any other text leaves the
							// label as it was.
							if (strCardNames[0].Contains("SS600F"))
							{
								// Substring(2, 1) throws when CmdData is shorter than three
								// characters, and the catch swallows it, leaving the lock label
								// unchanged.
								switch (e.CmdData.Substring(2, 1))
								{
									case "0":
									{
										lblSynthStatus.BackColor = System.Drawing.Color.Red;
										lblSynthStatus.Text	= "UNLOCK";
										break;
									}
									case "1":
									{
										lblSynthStatus.BackColor = System.Drawing.Color.LawnGreen;
										lblSynthStatus.Text	= "LOCK";
										break;
									}
								}
							}
							else
							{
								switch (e.CmdData)
								{
									case "0":
									{
										lblSynthStatus.BackColor = System.Drawing.Color.Red;
										lblSynthStatus.Text	= "UNLOCK";
										break;
									}
									case "1":
									{
										lblSynthStatus.BackColor = System.Drawing.Color.LawnGreen;
										lblSynthStatus.Text	= "LOCK";
										break;
									}
								}
							}
							break;
						}
						case "RFDC":
						{
							// Parsing uses the current culture. For example, "2250.5" shows
							// 2250.5, while text that does not parse throws and is swallowed.
							OutputFreq = System.Convert.ToDecimal(e.CmdData);
							break;
						}
						case "RFDD":
						{
							// Depth updates are dropped while the fader is off, and the first
							// character of CmdData is skipped before parsing.
							if (boolFaderOn) //if fader is on then fader depth shows on the status display
								FaderDepth = System.Convert.ToDecimal(e.CmdData.Substring(1)); //need substr't
							break;
						}
						case "RFDP":
						{
							FaderPhase = System.Convert.ToDecimal(e.CmdData);
							break;
						}
						case "RFDR":
						{
							// The first character of CmdData is skipped before parsing.
							FaderRate = System.Convert.ToDecimal(e.CmdData.Substring(1)); //need substr't
							break;
						}
						case "RREF":
						case "RMSC":
						{
							// ToInt16 accepts signed text, so "1" shows INT and "-1" parses but is
							// then ignored by the range check in Reference.
							Reference = System.Convert.ToInt16(e.CmdData);
							break;
						}
						case "ROUT":
						{
							// Parsed the same way as RREF, and the Outputs setter ignores indices
							// outside 0–3.
							Outputs = System.Convert.ToInt16(e.CmdData);
							break;
						}
						// BitRate is assigned up to three times. The final value is CmdData halved
						// when CodeOutput is above 3, or else CmdData unchanged. For example,
						// CmdData "2000000" with CodeOutput 4 shows 1000000. Each assignment also
						// reruns the PCM/FM deviation calculation in the BitRate setter.
						case "MR":
						{
							BitRate = System.Convert.ToDecimal(e.CmdData); //When Ms cmd is rec'd lblTxSettingsModRate2 switches to show Ms ChkRange()
							if (CodeOutput > 3) 
							{
								BitRate = System.Convert.ToDecimal(e.CmdData) / 2; //When Ms cmd is rec'd lblTxSettingsModRate2 switches to show Ms ChkRange()
							}
							else
							{
								BitRate = System.Convert.ToDecimal(e.CmdData); //When Ms cmd is rec'd lblTxSettingsModRate2 switches to show Ms ChkRange()
							}
							if (lblModeValue.Text == "PCM/FM" )
							{
								// In PCM/FM mode the Deviation setter ignores this value and
								// recomputes from BitRate. The CmdData passed here only matters
								// when the mode is not PCM/FM.
								Deviation = System.Convert.ToDecimal(e.CmdData);
							}
							break;
						}
						case "MM":
						{
							// The short is widened to int, so a reply of "113" is folded to 8
							// inside Mode.
							Mode = System.Convert.ToInt16(e.CmdData);
							break;
						}
						case "MS":
						{
							// Source does no range check, so an index above 3 throws and the catch
							// keeps the old source text and colour.
							Source = System.Convert.ToInt16(e.CmdData);
							break;
						}
						case "MD":
						{
							// If the text does not parse, the exception is thrown before the
							// setter runs, so the shown deviation stays as it was.
							Deviation = System.Convert.ToDecimal(e.CmdData);
							break;
						}
						// Only "0" hides the fader group; no reply here shows it again.
						case "RFDS": // 7/18/05
						{
							if (e.CmdData == "0")
							{
								groupBoxFader.Visible = false; 
							}
							break;
						}
					}
				}
				catch
				{}
			}
		}
		#endregion Socket Communication
	}
}
