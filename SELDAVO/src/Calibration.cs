/*
 * Builds and runs a calibration window with many tabs of controls: slider and text box pairs,
 * numeric up-downs, radio buttons, combo boxes and a menu strip. The constructor links the form to
 * the SELDAVO instance that created it. It subscribes handlers to that instance's Comm1.Command
 * and CmdOutput.CommandQ events and prepares a Commands object for card address "0170". It then
 * copies touch-screen and DQM tester state into the menu checks, and shows extra attenuator and
 * switch controls when the card name is "SELDAVO". Closing the window only hides it, so the same
 * instance and its subscriptions live on until HardClose destroys the handle.
 */
using System;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class Calibration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tab page holding the panel, group boxes and slider and text box pairs declared below it.
        /// </summary>
        private System.Windows.Forms.TabPage tabAGC_Comp;
        private System.Windows.Forms.Panel panelUpside;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox0;
        private System.Windows.Forms.Label lblAGC_Comp;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public field whose name matches its type, so inside this class a bare "Configuring"
        /// names the field, not the type.
        /// </summary>
        public Configuring Configuring;
        /// <summary>
        /// Command sender built in the constructor from the creator and the address "0170"; it
        /// stays null until the constructor runs.
        /// </summary>
        private Commands CmdsOut;
        /// <summary>
        /// One-element array holding the same "0170" address given to CmdsOut, set in the
        /// constructor; keep the two in step if the address changes.
        /// </summary>
        private string[] CardAddress;
        /// <summary>
        /// Owning SELDAVO instance passed to the constructor. The constructor reads its members
        /// straight away, so a null creator throws NullReferenceException before any event is
        /// wired.
        /// </summary>
        private SELDAVO Creater;
        /// <summary>
        /// Public so other code can reach the P-band controls window through this form; the
        /// constructor does not set it, so it starts as null.
        /// </summary>
        public PBand_Controls PBandWindow;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        /// <summary>
        /// One slider per dBm level. The declaration order is not numeric (90 comes before 85), and
        /// the 40 dBm level has two sliders, _1 and _2.
        /// </summary>
        private System.Windows.Forms.TrackBar sldr50dBm;
        private System.Windows.Forms.TrackBar sldr45dBm;
        private System.Windows.Forms.TrackBar sldr40dBm_1;
        private System.Windows.Forms.TrackBar sldr40dBm_2;
        private System.Windows.Forms.TrackBar sldr35dBm;
        private System.Windows.Forms.TrackBar sldr30dBm;
        private System.Windows.Forms.TrackBar sldr25dBm;
        private System.Windows.Forms.TrackBar sldr20dBm;
        private System.Windows.Forms.TrackBar sldr15dBm;
        private System.Windows.Forms.TrackBar sldr10dBm;
        private System.Windows.Forms.TrackBar sldr55dBm;
        private System.Windows.Forms.TrackBar sldr60dBm;
        private System.Windows.Forms.TrackBar sldr65dBm;
        private System.Windows.Forms.TrackBar sldr70dBm;
        private System.Windows.Forms.TrackBar sldr75dBm;
        private System.Windows.Forms.TrackBar sldr80dBm;
        private System.Windows.Forms.TrackBar sldr90dBm;
        private System.Windows.Forms.TrackBar sldr85dBm;
        private System.Windows.Forms.TrackBar sldr95dBm;
        /// <summary>
        /// Text boxes paired by name with the sliders above, including the two 40 dBm entries and a
        /// 100 dBm box whose slider is declared after it.
        /// </summary>
        private System.Windows.Forms.TextBox txt50dBm;
        private System.Windows.Forms.TextBox txt45dBm;
        private System.Windows.Forms.TextBox txt40dBm_1;
        private System.Windows.Forms.TextBox txt40dBm_2;
        private System.Windows.Forms.TextBox txt35dBm;
        private System.Windows.Forms.TextBox txt30dBm;
        private System.Windows.Forms.TextBox txt25dBm;
        private System.Windows.Forms.TextBox txt20dBm;
        private System.Windows.Forms.TextBox txt15dBm;
        private System.Windows.Forms.TextBox txt10dBm;
        private System.Windows.Forms.TextBox txt55dBm;
        private System.Windows.Forms.TextBox txt60dBm;
        private System.Windows.Forms.TextBox txt65dBm;
        private System.Windows.Forms.TextBox txt70dBm;
        private System.Windows.Forms.TextBox txt75dBm;
        private System.Windows.Forms.TextBox txt80dBm;
        private System.Windows.Forms.TextBox txt90dBm;
        private System.Windows.Forms.TextBox txt85dBm;
        private System.Windows.Forms.TextBox txt95dBm;
        private System.Windows.Forms.TextBox txt100dBm;
        private System.Windows.Forms.TrackBar sldr100dBm;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// S-band slider and text box pairs at 0 to 30 in steps of 5, seven pairs in all.
        /// </summary>
        private System.Windows.Forms.TextBox txtSband30;
        private System.Windows.Forms.TrackBar sldrSband30;
        private System.Windows.Forms.TextBox txtSband25;
        private System.Windows.Forms.TrackBar sldrSband25;
        private System.Windows.Forms.TextBox txtSband20;
        private System.Windows.Forms.TrackBar sldrSband20;
        private System.Windows.Forms.TextBox txtSband15;
        private System.Windows.Forms.TrackBar sldrSband15;
        private System.Windows.Forms.TextBox txtSband10;
        private System.Windows.Forms.TrackBar sldrSband10;
        private System.Windows.Forms.TextBox txtSband5;
        private System.Windows.Forms.TrackBar sldrSband5;
        private System.Windows.Forms.TextBox txtSband0;
        private System.Windows.Forms.TrackBar sldrSband0;
        private System.Windows.Forms.GroupBox groupBox28;
        /// <summary>
        /// L1-band pairs use the same 0 to 30 steps as the S-band, though the 0 pair is declared
        /// further down after the generic pairs.
        /// </summary>
        private System.Windows.Forms.TextBox txtL1band30;
        private System.Windows.Forms.TrackBar sldrL1band30;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox txtL1band25;
        private System.Windows.Forms.TrackBar sldrL1band25;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.TextBox txtL1band20;
        private System.Windows.Forms.TrackBar sldrL1band20;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.TextBox txtL1band15;
        private System.Windows.Forms.TrackBar sldrL1band15;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.TextBox txtL1band10;
        private System.Windows.Forms.TrackBar sldrL1band10;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.TextBox txtL1band5;
        private System.Windows.Forms.TrackBar sldrL1band5;
        private System.Windows.Forms.GroupBox groupBox34;
        /// <summary>
        /// Generic text box and track bar pairs 13 to 19, each in its own group box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TrackBar trackBar13;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TrackBar trackBar14;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TrackBar trackBar15;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TrackBar trackBar16;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TrackBar trackBar17;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TrackBar trackBar18;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TrackBar trackBar19;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.TextBox txtL1band0;
        private System.Windows.Forms.TrackBar sldrL1band0;
        private System.Windows.Forms.GroupBox groupBox43;
        /// <summary>
        /// L2-band pairs, seven of them, again covering 0 to 30 in steps of 5.
        /// </summary>
        private System.Windows.Forms.TextBox txtL2band30;
        private System.Windows.Forms.TrackBar sldrL2band30;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.TextBox txtL2band25;
        private System.Windows.Forms.TrackBar sldrL2band25;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.TextBox txtL2band20;
        private System.Windows.Forms.TrackBar sldrL2band20;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.TextBox txtL2band15;
        private System.Windows.Forms.TrackBar sldrL2band15;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.TextBox txtL2band10;
        private System.Windows.Forms.TrackBar sldrL2band10;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.TextBox txtL2band5;
        private System.Windows.Forms.TrackBar sldrL2band5;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.TextBox txtL2band0;
        private System.Windows.Forms.TrackBar sldrL2band0;
        /// <summary>
        /// Combo box choosing the fade channel, alongside the band selector below.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFadeChannel;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or set the selected
        /// band.
        /// </summary>
        public System.Windows.Forms.ComboBox cboBand;
        private System.Windows.Forms.TabControl tabCalibration;
        private System.Windows.Forms.GroupBox groupBox50;
        /// <summary>
        /// Each of the three bands (L2, L1, S) has a single offset slider and text box, separate
        /// from its per-step pairs.
        /// </summary>
        private System.Windows.Forms.TextBox txtL2bandOffset;
        private System.Windows.Forms.TrackBar sldrL2bandOffset;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.TextBox txtL1bandOffset;
        private System.Windows.Forms.TrackBar sldrL1bandOffset;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.TextBox txtSbandOffset;
        private System.Windows.Forms.TrackBar sldrSbandOffset;
        private System.Windows.Forms.TabPage tabFadeOffset;
        /// <summary>
        /// Channel selector for the fade offset tab, with a read-only style explanation box and a
        /// button for copying output levels.
        /// </summary>
        private System.Windows.Forms.ComboBox cboOffsetChan;
        private System.Windows.Forms.TextBox txtExplainLevel;
        private System.Windows.Forms.Button btnCopyOutputLevels;
        private System.Windows.Forms.TabPage tab1stStage_390;
        /// <summary>
        /// First-stage controls for channel 1 carry the _1 suffix; each has a label, a group box, a
        /// text box and a slider.
        /// </summary>
        private System.Windows.Forms.Label lblLowP_1;
        private System.Windows.Forms.GroupBox grpLowP_1;
        private System.Windows.Forms.TextBox txtLowP_1;
        private System.Windows.Forms.TrackBar sldrLowP_1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox58;
        private System.Windows.Forms.TextBox txtMidP2_1;
        private System.Windows.Forms.TrackBar sldrMidP2_1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox57;
        private System.Windows.Forms.TextBox txtLowL_1;
        private System.Windows.Forms.TrackBar sldrLowL_1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox56;
        private System.Windows.Forms.TextBox txtHighL_1;
        private System.Windows.Forms.TrackBar sldrHighL_1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox55;
        private System.Windows.Forms.TextBox txtMidBand_1;
        private System.Windows.Forms.TrackBar sldrMidBand_1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox54;
        private System.Windows.Forms.TextBox txtSBand_1;
        private System.Windows.Forms.TrackBar sldrSBand_1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox53;
        private System.Windows.Forms.TextBox txtLowC_1;
        private System.Windows.Forms.TrackBar sldrLowC_1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox txtMidP1_1;
        private System.Windows.Forms.TrackBar sldrMidP1_1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox txtHighP_1;
        private System.Windows.Forms.TrackBar sldrHighP_1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox60;
        private System.Windows.Forms.TextBox txtHighC_1;
        private System.Windows.Forms.TrackBar sldrHighC_1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox59;
        private System.Windows.Forms.TextBox txtMidC_1;
        private System.Windows.Forms.TrackBar sldrMidC_1;
        /// <summary>
        /// Amplifier state selector shared by the first-stage page.
        /// </summary>
        private System.Windows.Forms.ComboBox cboAmpState;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox61;
        /// <summary>
        /// Channel 2 first-stage controls mirror the _1 set with a _2 suffix.
        /// </summary>
        private System.Windows.Forms.TextBox txtHighC_2;
        private System.Windows.Forms.TrackBar sldrHighC_2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox62;
        private System.Windows.Forms.TextBox txtMidC_2;
        private System.Windows.Forms.TrackBar sldrMidC_2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox63;
        private System.Windows.Forms.TextBox txtMidP2_2;
        private System.Windows.Forms.TrackBar sldrMidP2_2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox64;
        private System.Windows.Forms.TextBox txtLowL_2;
        private System.Windows.Forms.TrackBar sldrLowL_2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox65;
        private System.Windows.Forms.TextBox txtHighL_2;
        private System.Windows.Forms.TrackBar sldrHighL_2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox66;
        private System.Windows.Forms.TextBox txtMidBand_2;
        private System.Windows.Forms.TrackBar sldrMidBand_2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox67;
        private System.Windows.Forms.TextBox txtSBand_2;
        private System.Windows.Forms.TrackBar sldrSBand_2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox68;
        private System.Windows.Forms.TextBox txtLowC_2;
        private System.Windows.Forms.TrackBar sldrLowC_2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox69;
        private System.Windows.Forms.TextBox txtMidP1_2;
        private System.Windows.Forms.TrackBar sldrMidP1_2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox70;
        private System.Windows.Forms.TextBox txtHighP_2;
        private System.Windows.Forms.TrackBar sldrHighP_2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox71;
        private System.Windows.Forms.TextBox txtLowP_2;
        private System.Windows.Forms.TrackBar sldrLowP_2;
        private System.Windows.Forms.TabPage tabAtten;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Attenuator tab controls, split by _CH1 and _CH2 suffix. Several of these start hidden
        /// and are made visible by the constructor only for the "SELDAVO" card name.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSLCFineLevelDAC_CH1;
        private System.Windows.Forms.GroupBox grpVarAttens;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown nudSLCAtten4_CH1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.NumericUpDown nudSLCAtten3_CH1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown nudSLCAtten2_CH1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown nudSLCAtten1_CH1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbo_SW_EX1;
        private System.Windows.Forms.GroupBox grpSLCHighLevel;
        /// <summary>
        /// On and off radio buttons for the channel 1 SLC high level; being in one group box,
        /// checking one clears the other.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnSLCHighLevelOff_CH1;
        private System.Windows.Forms.RadioButton rbtnSLCHighLevelOn_CH1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown nudSLCFineLevelDAC_CH2;
        private System.Windows.Forms.GroupBox groupBox72;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown nudSLCAtten4_CH2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown nudSLCAtten3_CH2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown nudSLCAtten2_CH2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown nudSLCAtten1_CH2;
        private System.Windows.Forms.GroupBox groupBox73;
        private System.Windows.Forms.RadioButton rbtnSLCHighLevelOff_CH2;
        private System.Windows.Forms.RadioButton rbtnSLCHighLevelOn_CH2;
        private System.Windows.Forms.Panel panel13;
        /// <summary>
        /// AFC offset slider with a label that shows its value.
        /// </summary>
        private System.Windows.Forms.TrackBar sldrAFCOffset;
        private System.Windows.Forms.Label lblAFCOffsetValue;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tab2ndStage_Trim;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// Second-stage trim attenuator and DAC calibration up-downs for each channel. The DAC ones
        /// are among those revealed for the "SELDAVO" card.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUpDnTrimAttenCal_CH1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown numUpDnTrimDACCal_CH2;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown numUpDnTrimDACCal_CH1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numUpDnTrimAttenCal_CH2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbo_SW_EX2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown nudIsoAtten_CH2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown nudIsoAtten_CH1;
        private System.Windows.Forms.GroupBox grpCSWE2;
        /// <summary>
        /// Radio button pairs for the extra attenuator on each channel, grouped so that only one of
        /// each pair is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnExtraAttenOFF_CH2;
        private System.Windows.Forms.RadioButton rbtnExtraAttenON_CH2;
        private System.Windows.Forms.GroupBox grpCSWE1;
        private System.Windows.Forms.RadioButton rbtnExtraAttenOFF_CH1;
        private System.Windows.Forms.RadioButton rbtnExtraAttenON_CH1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pBandControlsToolStripMenuItem;
        /// <summary>
        /// Public group box for the extra amplifier on and off buttons, also revealed only for the
        /// "SELDAVO" card.
        /// </summary>
        public System.Windows.Forms.GroupBox grpCSWX;
        private System.Windows.Forms.RadioButton rbtnExtraAmpOFF;
        private System.Windows.Forms.RadioButton rbtnExtraAmpON;
        private System.Windows.Forms.ToolStripMenuItem touchScreenSettingToolStripMenuItem;
        /// <summary>
        /// Menu item pair for touch screen available and not available. The constructor always
        /// checks exactly one of them, based on the creator's TouchScreenEnabled.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTSavailable;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTSnotavailable;
        private System.Windows.Forms.TabPage tabBitSync;
        /// <summary>
        /// Bit sync tab with read and write buttons, address and data up-downs, and a check box
        /// selecting hex entry.
        /// </summary>
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.CheckBox chkHex;
        private System.Windows.Forms.NumericUpDown nudData;
        private System.Windows.Forms.NumericUpDown nudAddress;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripExtAnalog2Installed;
        /// <summary>
        /// Menu text box for the second external analog setting. Its LostFocus handler is attached
        /// in the constructor.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTxtExtAnalog2;
        /// <summary>
        /// Menu item whose Checked state the constructor restores from the saved DQMTesterInstalled
        /// application setting.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem dQMTesterInstalledToolStripMenuItem;

        /// <summary>
        /// Public event for other windows to subscribe to. It is null while nobody is subscribed,
        /// so any code raising it must check for null first.
        /// </summary>
        public event ExtAnalog2EventHandler ExtAnalog2Event;

        /// <summary>
        /// Carries a bool with each notification through the generic EventHandler&lt;bool&gt;
        /// delegate.
        /// </summary>
        public event EventHandler<bool> DqmTesterInstalledEvent;

        /// <summary>
        /// Not set by the constructor, so it is null until something assigns it.
        /// </summary>
        private BSBERT bsbert;
        /// <summary>
        /// Starts as an empty string, then the constructor overwrites it with the menu text box's
        /// current text once LostFocus is hooked.
        /// </summary>
        private string lastExt2AnalogText = "";


        /// <summary>
        /// Fixed 14-element arrays, zero-filled by the runtime; valid indices are 0 to 13, and
        /// index 14 or above throws IndexOutOfRangeException.
        /// </summary>
        private int[] CalDev = new int[14];
        private int[] CalFreqOff = new int[14];

        /// <summary>
        /// The designer builds the controls first. Every step after that depends on both the
        /// controls and the creator, so this order must be kept.
        /// </summary>
        public Calibration(SELDAVO myCreater)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must be stored before the lines below, since each of them dereferences Creater.
            Creater = myCreater;
            // Restores the DQM tester menu check from the persisted user setting, so the box
            // reflects the last saved choice when the window opens.
            dQMTesterInstalledToolStripMenuItem.Checked = Properties.Settings.Default.DQMTesterInstalled;
            // The creator's Comm1 object now holds a reference to this form through the delegate.
            // Because the form only hides on close, the handler keeps running while the window is
            // out of sight.
            Creater.Comm1.Command += new CommandEventHandler(Comm1_Command);
            // Same pattern for the creator's command output queue, so this form also receives
            // queued command events.
            Creater.CmdOutput.CommandQ += new CommandEventHandler(CmdOutput_Command);
            // CmdsOut is built with the same "0170" address stored in CardAddress on the next
            // line.
            CmdsOut = new Commands(Creater, "0170");
            CardAddress = new string[] { "0170" };
            // Sets both items explicitly in each branch so the two menu checks can never be on or
            // off together.
            if (Creater.TouchScreenEnabled)
            {
                toolStripMenuItemTSavailable.Checked = true;
                toolStripMenuItemTSnotavailable.Checked = false;
            }
            else
            {
                toolStripMenuItemTSavailable.Checked = false;
                toolStripMenuItemTSnotavailable.Checked = true;
            }
            // Exact, case-sensitive string comparison. For any other card name these labels,
            // up-downs and group boxes keep whatever visibility the designer gave them.
            if (Creater.strCardName == "SELDAVO")
            {
                // The shown controls come in label and control pairs for both channels: the switch
                // combo boxes, attenuators 2 to 4, the iso attenuators, the fine-level DACs, the
                // trim DACs and the switch radio groups.
                label39.Visible = true;
                cbo_SW_EX1.Visible = true;
                label52.Visible = true;
                cbo_SW_EX2.Visible = true;
                label37.Visible = true;
                nudSLCAtten2_CH1.Visible = true;
                label43.Visible = true;
                nudSLCAtten2_CH2.Visible = true;
                label36.Visible = true;
                nudSLCAtten3_CH1.Visible = true;
                label42.Visible = true;
                nudSLCAtten3_CH2.Visible = true;
                label35.Visible = true;
                nudSLCAtten4_CH1.Visible = true;
                label41.Visible = true;
                nudSLCAtten4_CH2.Visible = true;
                label53.Visible = true;
                nudIsoAtten_CH1.Visible = true;
                label54.Visible = true;
                nudIsoAtten_CH2.Visible = true;
                label34.Visible = true;
                nudSLCFineLevelDAC_CH1.Visible = true;
                label40.Visible = true;
                nudSLCFineLevelDAC_CH2.Visible = true;
                grpSLCHighLevel.Visible = true;
                grpCSWX.Visible = true;
                grpCSWE1.Visible = true;
                groupBox73.Visible = true;
                grpCSWE2.Visible = true;
                label49.Visible = true;
                numUpDnTrimDACCal_CH1.Visible = true;
                label48.Visible = true;
                numUpDnTrimDACCal_CH2.Visible = true;
            }
            // Hooked after InitializeComponent so the text box already exists. The += adds one
            // handler per constructed form.
            toolStripTxtExtAnalog2.LostFocus += ToolStripTxtExtAnalog2_LostFocus;
            // Takes the snapshot only after the handler is attached, storing the designer's
            // initial text as the starting value.
            lastExt2AnalogText = toolStripTxtExtAnalog2.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not when
            // called from a finalizer; the null check covers forms whose designer created no
            // components.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns a user close into a hide, so the same form can be shown again with its control
        /// values and event subscriptions intact.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel before Hide stops the form from being closed and disposed; the window
            // simply disappears from view.
            e.Cancel = true;
            Hide();
            // Called after Cancel is set, so subscribers to the Closing event see Cancel already
            // true; a subscriber that sets it back to false would let the close go ahead.
            base.OnClosing(e);
        }
        /// <summary>
        /// Gives owning code a way to get rid of the window, since a normal Close is cancelled by
        /// OnClosing.
        /// </summary>
        public void HardClose()
        {
            // Destroys the native window handle directly instead of going through Close, so the
            // cancel in OnClosing does not block it.
            DestroyHandle();
        }
    }
}
