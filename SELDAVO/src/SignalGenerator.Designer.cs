namespace SELDAVO
{
    partial class SignalGenerator
    {
        public SELDAVO Creater;
        private Constants Consts;
        private Commands CmdsOut;
        private string[] CardAddress;
        private string[] SlaveAddress;
        public BS_Data bsd;
        public SELDAVO_Controls.BsBertCtrl bsbertCtl;
        public SigGenSettings Presets;
        private ConfigFileSettings configsettings;
        private Configuring Configuring;
        private SubCarrier subcar;
        private MultiRay multiRayForm;
        // The multi-ray mode shares its board version with the second analog input (RMTD, > 17).
        private const decimal ModVerMultiRay = 18;
        private decimal modBoardVer;
        private bool boolModTypesChecked;
        private int SigGenHeight;
        private int SigGenWidth;
        private bool _origScreenLayout;
        private TouchScreen.MENUSTATE TSMenuState;
        private AnalogSourceIndex analogSource;
        public System.Threading.AutoResetEvent autoEventOutput;
        private System.Windows.Forms.ToolTip tt;
        private bool boolBER_ON;
        private bool boolFS_ON;
        private bool boolFaderOn;
        private bool boolC1Band;
        private bool boolL1Band;
        private bool boolL2Band;
        private bool boolP1Band;
        private decimal decCurrentRFVal;
        private decimal decCurrentRefLev;
        private decimal decCurrentBitRate;
        private decimal decCurrentDev;
        private decimal decCurrentFaderDepth;
        private decimal decCurrentFaderPhase;
        private decimal decCurrentFaderRate;
        private decimal decFaderDepthON;
        private bool extAmpDetected;
        private int extAmpOtherInstalled;
        private System.IO.FileStream fs;
        private System.IO.FileStream fsPlayback;
        private System.IO.BinaryWriter wPlayback;
        private System.Threading.Thread FilePlybckLoadThread;
        private volatile int intPercentage;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripDev;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripFmDev;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripDataRate;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuFaderStripDepth;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripFaderPhase;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripFaderRate;
        private ControlsMisc.ContextMenuStripFromList<decimal> contextMenuStripFreq;

        public bool ExtAmpConnected { get { return extAmpDetected; } }
        public int ExtAmpOtherInstalled { get { return extAmpOtherInstalled; } }
        // Setting the other state runs the frame-sync button, which sends the change to the board.
        public bool FrameSyncOn { get { return boolFS_ON; } set { if (value != boolFS_ON) btnFS_Click(this, System.EventArgs.Empty); } }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.lblInputFreq = new System.Windows.Forms.Label();
            this.numUpDnFreq = new System.Windows.Forms.NumericUpDown();
            this.Label3 = new System.Windows.Forms.Label();
            this.numUpDnRefLev = new System.Windows.Forms.NumericUpDown();
            this.contextMenuStripRefLev = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem0_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Label17 = new System.Windows.Forms.Label();
            this.cboReference = new System.Windows.Forms.ComboBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.cboOutput = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Label15 = new System.Windows.Forms.Label();
            this.lblSynthStatus = new System.Windows.Forms.Label();
            this.lblHighPowerOutput = new System.Windows.Forms.Label();
            this.cboxHighPowerOutput = new System.Windows.Forms.ComboBox();
            this.cboExtAmpOnOff = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.lblDev = new System.Windows.Forms.Label();
            this.numUpDnDev = new System.Windows.Forms.NumericUpDown();
            this.nudFmDev = new System.Windows.Forms.NumericUpDown();
            this.lblFixedDev = new System.Windows.Forms.Label();
            this.lblDevSubOptimal = new System.Windows.Forms.Label();
            this.btnSubCarrier = new System.Windows.Forms.Button();
            this.grpBalance = new System.Windows.Forms.GroupBox();
            this.nudBalance_I = new System.Windows.Forms.NumericUpDown();
            this.nudBalance_Q = new System.Windows.Forms.NumericUpDown();
            this.lblScramble = new System.Windows.Forms.Label();
            this.cboScramble = new System.Windows.Forms.ComboBox();
            this.chkDeInterleave = new System.Windows.Forms.CheckBox();
            this.lblMultiRayOn = new System.Windows.Forms.Label();
            this.lblFecOn = new System.Windows.Forms.Label();
            this.gbInternalData = new System.Windows.Forms.GroupBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.numUpDnBitRate = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cboPNCode = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cboPNPattern = new System.Windows.Forms.ComboBox();
            this.btnError = new System.Windows.Forms.Button();
            this.btn103Errors = new System.Windows.Forms.Button();
            this.panelFec = new System.Windows.Forms.Panel();
            this.btnFec = new System.Windows.Forms.Button();
            this.GroupBoxFader = new System.Windows.Forms.GroupBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.numUpDnFaderDepth = new System.Windows.Forms.NumericUpDown();
            this.Label13 = new System.Windows.Forms.Label();
            this.numUpDnFaderPhase = new System.Windows.Forms.NumericUpDown();
            this.Label9 = new System.Windows.Forms.Label();
            this.numUpDnFaderRate = new System.Windows.Forms.NumericUpDown();
            this.btnFade = new System.Windows.Forms.Button();
            this.grpFilePlayback = new System.Windows.Forms.GroupBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnStartPlybck = new System.Windows.Forms.Button();
            this.btnStopPlybck = new System.Windows.Forms.Button();
            this.txtPercentage = new System.Windows.Forms.TextBox();
            this.chkLoopPlybck = new System.Windows.Forms.CheckBox();
            this.grpboxBitSync = new System.Windows.Forms.GroupBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.lblBSstatus0 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblBS0rate = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboLoopBW = new System.Windows.Forms.ComboBox();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.cboPolarity0 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbDescramble = new System.Windows.Forms.ComboBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.cboCode0Input = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cboClk0Phase = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboViterbi0 = new System.Windows.Forms.ComboBox();
            this.lblCodeOutput = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cboCode0Output = new System.Windows.Forms.ComboBox();
            this.chkAGC = new System.Windows.Forms.CheckBox();
            this.chkHiZ = new System.Windows.Forms.CheckBox();
            this.chkDCOffset = new System.Windows.Forms.CheckBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.grpboxBER = new System.Windows.Forms.GroupBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.lblBERstatus = new System.Windows.Forms.Label();
            this.txtLoss = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBERseconds = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBERcurrent = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblBERAvg = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.lblBERerrors = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblAccErrors = new System.Windows.Forms.Label();
            this.Label34 = new System.Windows.Forms.Label();
            this.cboBERperiod = new System.Windows.Forms.ComboBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.cboPattern = new System.Windows.Forms.ComboBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.cboBitSyncSource = new System.Windows.Forms.ComboBox();
            this.btnBER = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblFSLock = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboFSPat = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFS_WL = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboFS_BPW = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboFS_WPF = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboFS_Thresh = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cboFS_In = new System.Windows.Forms.ComboBox();
            this.btnFS = new System.Windows.Forms.Button();
            this.panelAsyncInternalData = new System.Windows.Forms.Panel();
            this.panelBS2 = new System.Windows.Forms.Panel();
            this.contextMenu_Freq = new System.Windows.Forms.ContextMenu();
            this.menuItem_FreqBands = new System.Windows.Forms.MenuItem();
            this.contextMenu_DataRates = new System.Windows.Forms.ContextMenu();
            this.ReadBackTmr = new System.Windows.Forms.Timer(this.components);
            this.TimerBER = new System.Windows.Forms.Timer(this.components);
            this.TimerStatusCmds = new System.Windows.Forms.Timer(this.components);
            this.TimerFileLoadStatus = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogPlayback = new System.Windows.Forms.OpenFileDialog();
            this.GroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRefLev)).BeginInit();
            this.contextMenuStripRefLev.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFmDev)).BeginInit();
            this.grpBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance_I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance_Q)).BeginInit();
            this.gbInternalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBitRate)).BeginInit();
            this.panelFec.SuspendLayout();
            this.GroupBoxFader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderRate)).BeginInit();
            this.grpFilePlayback.SuspendLayout();
            this.grpboxBitSync.SuspendLayout();
            this.grpboxBER.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            // GroupBox5
            this.GroupBox5.Controls.Add(this.lblInputFreq);
            this.GroupBox5.Controls.Add(this.Label3);
            this.GroupBox5.Controls.Add(this.numUpDnFreq);
            this.GroupBox5.Controls.Add(this.numUpDnRefLev);
            this.GroupBox5.Controls.Add(this.Label17);
            this.GroupBox5.Controls.Add(this.cboReference);
            this.GroupBox5.Controls.Add(this.Label18);
            this.GroupBox5.Controls.Add(this.cboOutput);
            this.GroupBox5.Controls.Add(this.panel5);
            this.GroupBox5.Controls.Add(this.panel2);
            this.GroupBox5.Controls.Add(this.Label15);
            this.GroupBox5.Controls.Add(this.lblSynthStatus);
            this.GroupBox5.Controls.Add(this.lblHighPowerOutput);
            this.GroupBox5.Controls.Add(this.cboxHighPowerOutput);
            this.GroupBox5.Controls.Add(this.cboExtAmpOnOff);
            this.GroupBox5.Location = new System.Drawing.Point(12, 12);
            this.GroupBox5.Size = new System.Drawing.Size(402, 146);
            this.GroupBox5.Text = "RF Output";

            // lblInputFreq
            this.lblInputFreq.AutoSize = true;
            this.lblInputFreq.Location = new System.Drawing.Point(27, 33);
            this.lblInputFreq.Size = new System.Drawing.Size(124, 17);
            this.lblInputFreq.Text = "Frequency (MHz)";

            // numUpDnFreq
            this.numUpDnFreq.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnFreq.DecimalPlaces = 1;
            this.numUpDnFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnFreq.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUpDnFreq.Location = new System.Drawing.Point(31, 40);
            this.numUpDnFreq.Maximum = new decimal(new int[] { 52501, 0, 0, 65536 });
            this.numUpDnFreq.Minimum = new decimal(new int[] { 1999, 0, 0, 65536 });
            this.numUpDnFreq.Size = new System.Drawing.Size(107, 35);
            this.numUpDnFreq.Value = new decimal(new int[] { 2250, 0, 0, 0 });
            this.numUpDnFreq.ValueChanged += new System.EventHandler(this.numUpDnFreq_ValueChanged);
            this.numUpDnFreq.GotFocus += new System.EventHandler(this.numUpDnFreq_GotFocus);
            this.numUpDnFreq.LostFocus += new System.EventHandler(this.numUpDnFreq_LostFocus);
            this.numUpDnFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFreq_KeyPress);
            this.numUpDnFreq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnFreq_MouseDown);

            // Label3
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(190, 33);
            this.Label3.Size = new System.Drawing.Size(91, 17);
            this.Label3.Text = "Level (dBm)";

            // numUpDnRefLev
            this.numUpDnRefLev.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnRefLev.DecimalPlaces = 1;
            this.numUpDnRefLev.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnRefLev.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numUpDnRefLev.Location = new System.Drawing.Point(190, 40);
            this.numUpDnRefLev.Maximum = new decimal(new int[] { 181, 0, 0, 65536 });
            this.numUpDnRefLev.Minimum = new decimal(new int[] { 1001, 0, 0, -2147418112 });
            this.numUpDnRefLev.Size = new System.Drawing.Size(101, 35);
            this.numUpDnRefLev.Value = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numUpDnRefLev.ValueChanged += new System.EventHandler(this.numUpDnRefLev_ValueChanged);
            this.numUpDnRefLev.GotFocus += new System.EventHandler(this.numUpDnRefLev_GotFocus);
            this.numUpDnRefLev.LostFocus += new System.EventHandler(this.numUpDnRefLev_LostFocus);
            this.numUpDnRefLev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnRefLev_KeyPress);
            this.numUpDnRefLev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnRefLev_MouseDown);

            // contextMenuStripRefLev
            this.contextMenuStripRefLev.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem0_1,
            this.toolStripMenuItem0_5,
            this.toolStripMenuItem1_0,
            this.toolStripMenuItem10_0});

            // toolStripMenuItem0_1
            this.toolStripMenuItem0_1.Text = "0.1";
            this.toolStripMenuItem0_1.Click += new System.EventHandler(this.toolStripMenuItem0_1_Click);

            // toolStripMenuItem0_5
            this.toolStripMenuItem0_5.Checked = true;
            this.toolStripMenuItem0_5.Text = "0.5";
            this.toolStripMenuItem0_5.Click += new System.EventHandler(this.toolStripMenuItem0_5_Click);

            // toolStripMenuItem1_0
            this.toolStripMenuItem1_0.Text = "1.0";
            this.toolStripMenuItem1_0.Click += new System.EventHandler(this.toolStripMenuItem1_0_Click);

            // toolStripMenuItem10_0
            this.toolStripMenuItem10_0.Text = "10.0";
            this.toolStripMenuItem10_0.Click += new System.EventHandler(this.toolStripMenuItem10_0_Click);

            // Label17
            this.Label17.Location = new System.Drawing.Point(31, 90);
            this.Label17.Size = new System.Drawing.Size(110, 17);
            this.Label17.Text = "70 MHz Reference";

            // cboReference
            this.cboReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReference.Items.AddRange(new object[] {
            "External",
            "Internal"});
            this.cboReference.Location = new System.Drawing.Point(34, 110);
            this.cboReference.Size = new System.Drawing.Size(101, 27);
            this.cboReference.SelectedIndexChanged += new System.EventHandler(this.cboReference_SelectedIndexChanged);
            this.cboReference.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboReference_MouseDown);

            // Label18
            this.Label18.Location = new System.Drawing.Point(203, 90);
            this.Label18.Size = new System.Drawing.Size(61, 17);
            this.Label18.Text = "Output";

            // cboOutput
            this.cboOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutput.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboOutput.Location = new System.Drawing.Point(188, 110);
            this.cboOutput.Size = new System.Drawing.Size(101, 27);
            this.cboOutput.SelectedIndexChanged += new System.EventHandler(this.cboOutput_SelectedIndexChanged);
            this.cboOutput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboOutput_MouseDown);

            // panel5
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Location = new System.Drawing.Point(309, 7);
            this.panel5.Size = new System.Drawing.Size(4, 38);

            // panel2
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Location = new System.Drawing.Point(309, 41);
            this.panel2.Size = new System.Drawing.Size(93, 4);

            // Label15
            this.Label15.Location = new System.Drawing.Point(338, 7);
            this.Label15.Size = new System.Drawing.Size(42, 15);
            this.Label15.Text = "Synth";

            // lblSynthStatus
            this.lblSynthStatus.Location = new System.Drawing.Point(324, 22);
            this.lblSynthStatus.Size = new System.Drawing.Size(71, 16);
            this.lblSynthStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // lblHighPowerOutput
            this.lblHighPowerOutput.Location = new System.Drawing.Point(310, 67);
            this.lblHighPowerOutput.Size = new System.Drawing.Size(87, 41);
            this.lblHighPowerOutput.Text = "High Power   Amplifier  ";
            this.lblHighPowerOutput.Visible = false;
            this.lblHighPowerOutput.Click += new System.EventHandler(this.lblHighPowerOutput_Click);

            // cboxHighPowerOutput
            this.cboxHighPowerOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxHighPowerOutput.Items.AddRange(new object[] {
            "NO",
            "YES"});
            this.cboxHighPowerOutput.Location = new System.Drawing.Point(313, 110);
            this.cboxHighPowerOutput.SelectedIndex = 0;
            this.cboxHighPowerOutput.Size = new System.Drawing.Size(67, 27);
            this.cboxHighPowerOutput.Visible = false;
            this.cboxHighPowerOutput.SelectedIndexChanged += new System.EventHandler(this.cboxHighPowerOutput_SelectedIndexChanged);

            // cboExtAmpOnOff
            this.cboExtAmpOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExtAmpOnOff.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboExtAmpOnOff.Location = new System.Drawing.Point(313, 110);
            this.cboExtAmpOnOff.Size = new System.Drawing.Size(67, 27);
            this.cboExtAmpOnOff.Visible = false;

            // GroupBox1
            this.GroupBox1.Controls.Add(this.cboMode);
            this.GroupBox1.Controls.Add(this.cboSource);
            this.GroupBox1.Controls.Add(this.lblDev);
            this.GroupBox1.Controls.Add(this.numUpDnDev);
            this.GroupBox1.Controls.Add(this.nudFmDev);
            this.GroupBox1.Controls.Add(this.lblFixedDev);
            this.GroupBox1.Controls.Add(this.lblDevSubOptimal);
            this.GroupBox1.Controls.Add(this.btnSubCarrier);
            this.GroupBox1.Controls.Add(this.grpBalance);
            this.GroupBox1.Controls.Add(this.lblScramble);
            this.GroupBox1.Controls.Add(this.cboScramble);
            this.GroupBox1.Controls.Add(this.chkDeInterleave);
            this.GroupBox1.Controls.Add(this.lblMultiRayOn);
            this.GroupBox1.Controls.Add(this.lblFecOn);
            this.GroupBox1.Location = new System.Drawing.Point(12, 164);
            this.GroupBox1.Size = new System.Drawing.Size(442, 156);
            this.GroupBox1.Text = "Modulation / Data Source";

            // cboMode
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.Items.AddRange(new object[] {
            "CW",
            "PCM/FM",
            "PCM/PM",
            "BPSK",
            "QPSK",
            "SOQPSK",
            "CPM"});
            this.cboMode.Location = new System.Drawing.Point(15, 25);
            this.cboMode.Size = new System.Drawing.Size(130, 21);
            this.cboMode.SelectedIndex = 0;
            this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
            this.cboMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboMode_MouseDown);

            // cboSource
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.Location = new System.Drawing.Point(15, 60);
            this.cboSource.Size = new System.Drawing.Size(130, 21);
            this.cboSource.SelectedIndexChanged += new System.EventHandler(this.cboSource_SelectedIndexChanged);
            this.cboSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboSource_MouseDown);

            // lblDev
            this.lblDev.Location = new System.Drawing.Point(165, 20);
            this.lblDev.Size = new System.Drawing.Size(110, 17);
            this.lblDev.Text = "Deviation (Rads)";

            // numUpDnDev
            this.numUpDnDev.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnDev.DecimalPlaces = 3;
            this.numUpDnDev.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numUpDnDev.Location = new System.Drawing.Point(165, 40);
            this.numUpDnDev.Maximum = new decimal(new int[] { 315, 0, 0, 131072 });
            this.numUpDnDev.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUpDnDev.Size = new System.Drawing.Size(110, 20);
            this.numUpDnDev.Value = new decimal(new int[] { 157, 0, 0, 131072 });
            this.numUpDnDev.ValueChanged += new System.EventHandler(this.numUpDnDev_ValueChanged);
            this.numUpDnDev.GotFocus += new System.EventHandler(this.numUpDnDev_GotFocus);
            this.numUpDnDev.LostFocus += new System.EventHandler(this.numUpDnDev_LostFocus);
            this.numUpDnDev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnDev_KeyPress);
            this.numUpDnDev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnDev_MouseDown);

            // nudFmDev
            this.nudFmDev.BackColor = System.Drawing.SystemColors.ControlDark;
            this.nudFmDev.Location = new System.Drawing.Point(165, 40);
            this.nudFmDev.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudFmDev.Size = new System.Drawing.Size(110, 20);
            this.nudFmDev.ThousandsSeparator = true;
            this.nudFmDev.Visible = false;
            this.nudFmDev.ValueChanged += new System.EventHandler(this.nudFmDev_ValueChanged);

            // lblFixedDev
            this.lblFixedDev.Location = new System.Drawing.Point(165, 43);
            this.lblFixedDev.Size = new System.Drawing.Size(110, 17);
            this.lblFixedDev.Visible = false;

            // lblDevSubOptimal
            this.lblDevSubOptimal.ForeColor = System.Drawing.Color.Red;
            this.lblDevSubOptimal.Location = new System.Drawing.Point(290, 20);
            this.lblDevSubOptimal.Size = new System.Drawing.Size(130, 17);
            this.lblDevSubOptimal.Visible = false;

            // btnSubCarrier
            this.btnSubCarrier.Location = new System.Drawing.Point(290, 38);
            this.btnSubCarrier.Size = new System.Drawing.Size(120, 24);
            this.btnSubCarrier.Text = "Sub-Carriers";
            this.btnSubCarrier.Visible = false;
            this.btnSubCarrier.Click += new System.EventHandler(this.btnSubCarrier_Click);

            // grpBalance
            this.grpBalance.Controls.Add(this.nudBalance_I);
            this.grpBalance.Controls.Add(this.nudBalance_Q);
            this.grpBalance.Location = new System.Drawing.Point(165, 70);
            this.grpBalance.Size = new System.Drawing.Size(260, 48);
            this.grpBalance.Text = "Balance I / Q (dB)";
            this.grpBalance.Visible = false;

            // nudBalance_I
            this.nudBalance_I.BackColor = System.Drawing.SystemColors.ControlDark;
            this.nudBalance_I.DecimalPlaces = 1;
            this.nudBalance_I.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudBalance_I.Location = new System.Drawing.Point(10, 18);
            this.nudBalance_I.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudBalance_I.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.nudBalance_I.Size = new System.Drawing.Size(100, 20);
            this.nudBalance_I.ValueChanged += new System.EventHandler(this.nudBalance_I_ValueChanged);

            // nudBalance_Q
            this.nudBalance_Q.BackColor = System.Drawing.SystemColors.ControlDark;
            this.nudBalance_Q.DecimalPlaces = 1;
            this.nudBalance_Q.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudBalance_Q.Location = new System.Drawing.Point(140, 18);
            this.nudBalance_Q.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudBalance_Q.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            this.nudBalance_Q.Size = new System.Drawing.Size(100, 20);
            this.nudBalance_Q.ValueChanged += new System.EventHandler(this.nudBalance_Q_ValueChanged);

            // lblScramble
            this.lblScramble.Location = new System.Drawing.Point(15, 95);
            this.lblScramble.Size = new System.Drawing.Size(70, 17);
            this.lblScramble.Text = "Scrambler";
            this.lblScramble.Visible = false;

            // cboScramble
            this.cboScramble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScramble.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboScramble.Location = new System.Drawing.Point(90, 92);
            this.cboScramble.Size = new System.Drawing.Size(60, 21);
            this.cboScramble.SelectedIndex = 0;
            this.cboScramble.Visible = false;
            this.cboScramble.SelectedIndexChanged += new System.EventHandler(this.cboScramble_SelectedIndexChanged);

            // chkDeInterleave
            this.chkDeInterleave.Location = new System.Drawing.Point(15, 125);
            this.chkDeInterleave.Size = new System.Drawing.Size(110, 17);
            this.chkDeInterleave.Text = "De-Interleave";
            this.chkDeInterleave.Visible = false;
            this.chkDeInterleave.CheckedChanged += new System.EventHandler(this.chkDeInterleave_CheckedChanged);

            // lblMultiRayOn
            this.lblMultiRayOn.ForeColor = System.Drawing.Color.Red;
            this.lblMultiRayOn.Location = new System.Drawing.Point(165, 128);
            this.lblMultiRayOn.Size = new System.Drawing.Size(100, 17);
            this.lblMultiRayOn.Text = "Multi-Ray ON";
            this.lblMultiRayOn.Visible = false;

            // lblFecOn
            this.lblFecOn.ForeColor = System.Drawing.Color.Red;
            this.lblFecOn.Location = new System.Drawing.Point(290, 128);
            this.lblFecOn.Size = new System.Drawing.Size(80, 17);
            this.lblFecOn.Text = "FEC ON";

            // gbInternalData
            this.gbInternalData.Controls.Add(this.Label31);
            this.gbInternalData.Controls.Add(this.numUpDnBitRate);
            this.gbInternalData.Controls.Add(this.label6);
            this.gbInternalData.Controls.Add(this.cboPNCode);
            this.gbInternalData.Controls.Add(this.label40);
            this.gbInternalData.Controls.Add(this.cboPNPattern);
            this.gbInternalData.Controls.Add(this.btnError);
            this.gbInternalData.Controls.Add(this.btn103Errors);
            this.gbInternalData.Controls.Add(this.panelFec);
            this.gbInternalData.Location = new System.Drawing.Point(463, 12);
            this.gbInternalData.Size = new System.Drawing.Size(265, 202);
            this.gbInternalData.Text = "Internal Data";

            // Label31
            this.Label31.Location = new System.Drawing.Point(97, 15);
            this.Label31.Size = new System.Drawing.Size(76, 17);
            this.Label31.Text = "Data Rate (bps)";

            // numUpDnBitRate
            this.numUpDnBitRate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnBitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnBitRate.Location = new System.Drawing.Point(68, 35);
            this.numUpDnBitRate.Maximum = new decimal(new int[] { 40000000, 0, 0, 0 });
            this.numUpDnBitRate.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUpDnBitRate.Size = new System.Drawing.Size(154, 35);
            this.numUpDnBitRate.ThousandsSeparator = true;
            this.numUpDnBitRate.Value = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUpDnBitRate.ValueChanged += new System.EventHandler(this.numUpDnBitRate_ValueChanged);
            this.numUpDnBitRate.GotFocus += new System.EventHandler(this.numUpDnBitRate_GotFocus);
            this.numUpDnBitRate.LostFocus += new System.EventHandler(this.numUpDnBitRate_LostFocus);
            this.numUpDnBitRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnBitRate_KeyPress);
            this.numUpDnBitRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnBitRate_MouseDown);

            // label6
            this.label6.Location = new System.Drawing.Point(48, 74);
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.Text = "PCM Code";

            // cboPNCode
            this.cboPNCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPNCode.Items.AddRange(new object[] {
            "NRZ-L",
            "NRZ-M",
            "NRZ-S",
            "NRZ-I",
            "BIP-L",
            "BIP-M",
            "BIP-S",
            "BIP-I"});
            this.cboPNCode.Location = new System.Drawing.Point(37, 95);
            this.cboPNCode.SelectedIndex = 0;
            this.cboPNCode.Size = new System.Drawing.Size(101, 28);
            this.cboPNCode.SelectedIndexChanged += new System.EventHandler(this.cboPNCode_SelectedIndexChanged);

            // label40
            this.label40.Location = new System.Drawing.Point(41, 132);
            this.label40.Size = new System.Drawing.Size(95, 17);
            this.label40.Text = "PN Pattern";

            // cboPNPattern
            this.cboPNPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPNPattern.Items.AddRange(new object[] {
            "2^23-1",
            "2^23-1 Rev",
            "2^15-1",
            "2^15-1 Rev",
            "2^11-1",
            "2^11-1 Rev",
            "2^9-1",
            "2^9-1 Rev",
            "2^7-1",
            "2^7-1 Rev",
            "2^6-1",
            "2^6-1 Rev"});
            this.cboPNPattern.Location = new System.Drawing.Point(17, 153);
            this.cboPNPattern.SelectedIndex = 3;
            this.cboPNPattern.Size = new System.Drawing.Size(143, 28);
            this.cboPNPattern.SelectedIndexChanged += new System.EventHandler(this.cboPNPattern_SelectedIndexChanged);

            // btnError
            this.btnError.Location = new System.Drawing.Point(144, 81);
            this.btnError.Size = new System.Drawing.Size(51, 48);
            this.btnError.Text = "Error";
            this.btnError.Click += new System.EventHandler(this.btnError_Click);

            // btn103Errors
            this.btn103Errors.Location = new System.Drawing.Point(198, 81);
            this.btn103Errors.Size = new System.Drawing.Size(51, 48);
            this.btn103Errors.Text = "1E-3 Errors";
            this.btn103Errors.Click += new System.EventHandler(this.btn103Errors_Click);

            // panelFec
            this.panelFec.Controls.Add(this.btnFec);
            this.panelFec.Location = new System.Drawing.Point(164, 150);
            this.panelFec.Size = new System.Drawing.Size(95, 31);

            // btnFec
            this.btnFec.Size = new System.Drawing.Size(93, 29);
            this.btnFec.Text = "FEC";
            this.btnFec.Click += new System.EventHandler(this.btnFec_Click);

            // GroupBoxFader
            this.GroupBoxFader.Controls.Add(this.Label10);
            this.GroupBoxFader.Controls.Add(this.numUpDnFaderDepth);
            this.GroupBoxFader.Controls.Add(this.Label13);
            this.GroupBoxFader.Controls.Add(this.numUpDnFaderPhase);
            this.GroupBoxFader.Controls.Add(this.Label9);
            this.GroupBoxFader.Controls.Add(this.numUpDnFaderRate);
            this.GroupBoxFader.Controls.Add(this.btnFade);
            this.GroupBoxFader.Location = new System.Drawing.Point(734, 12);
            this.GroupBoxFader.Size = new System.Drawing.Size(166, 308);
            this.GroupBoxFader.Text = "Fader";

            // Label10
            this.Label10.Location = new System.Drawing.Point(38, 35);
            this.Label10.Size = new System.Drawing.Size(81, 17);
            this.Label10.Text = "Depth (dB)";

            // numUpDnFaderDepth
            this.numUpDnFaderDepth.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnFaderDepth.Enabled = false;
            this.numUpDnFaderDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnFaderDepth.Location = new System.Drawing.Point(30, 55);
            this.numUpDnFaderDepth.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.numUpDnFaderDepth.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numUpDnFaderDepth.Size = new System.Drawing.Size(101, 35);
            this.numUpDnFaderDepth.ValueChanged += new System.EventHandler(this.numUpDnFaderDepth_ValueChanged);
            this.numUpDnFaderDepth.GotFocus += new System.EventHandler(this.numUpDnFaderDepth_GotFocus);
            this.numUpDnFaderDepth.LostFocus += new System.EventHandler(this.numUpDnFaderDepth_LostFocus);
            this.numUpDnFaderDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFaderDepth_KeyPress);
            this.numUpDnFaderDepth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnFaderDepth_MouseDown);

            // Label13
            this.Label13.Location = new System.Drawing.Point(27, 112);
            this.Label13.Size = new System.Drawing.Size(117, 17);
            this.Label13.Text = "Phase (deg)";

            // numUpDnFaderPhase
            this.numUpDnFaderPhase.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnFaderPhase.Enabled = false;
            this.numUpDnFaderPhase.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnFaderPhase.Location = new System.Drawing.Point(31, 132);
            this.numUpDnFaderPhase.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numUpDnFaderPhase.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.numUpDnFaderPhase.Size = new System.Drawing.Size(101, 35);
            this.numUpDnFaderPhase.ValueChanged += new System.EventHandler(this.numUpDnFaderPhase_ValueChanged);
            this.numUpDnFaderPhase.GotFocus += new System.EventHandler(this.numUpDnFaderPhase_GotFocus);
            this.numUpDnFaderPhase.LostFocus += new System.EventHandler(this.numUpDnFaderPhase_LostFocus);
            this.numUpDnFaderPhase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFaderPhase_KeyPress);
            this.numUpDnFaderPhase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnFaderPhase_MouseDown);

            // Label9
            this.Label9.Location = new System.Drawing.Point(38, 186);
            this.Label9.Size = new System.Drawing.Size(71, 17);
            this.Label9.Text = "Rate (Hz)";

            // numUpDnFaderRate
            this.numUpDnFaderRate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.numUpDnFaderRate.Enabled = false;
            this.numUpDnFaderRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.numUpDnFaderRate.Location = new System.Drawing.Point(32, 206);
            this.numUpDnFaderRate.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numUpDnFaderRate.Size = new System.Drawing.Size(101, 35);
            this.numUpDnFaderRate.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numUpDnFaderRate.ValueChanged += new System.EventHandler(this.numUpDnFaderRate_ValueChanged);
            this.numUpDnFaderRate.GotFocus += new System.EventHandler(this.numUpDnFaderRate_GotFocus);
            this.numUpDnFaderRate.LostFocus += new System.EventHandler(this.numUpDnFaderRate_LostFocus);
            this.numUpDnFaderRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFaderRate_KeyPress);
            this.numUpDnFaderRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDnFaderRate_MouseDown);

            // btnFade
            this.btnFade.Location = new System.Drawing.Point(32, 268);
            this.btnFade.Size = new System.Drawing.Size(99, 24);
            this.btnFade.Text = "Fader OFF";
            this.btnFade.Click += new System.EventHandler(this.btnFade_Click);

            // grpFilePlayback
            this.grpFilePlayback.Controls.Add(this.btnSelectFile);
            this.grpFilePlayback.Controls.Add(this.txtFileName);
            this.grpFilePlayback.Controls.Add(this.btnStartPlybck);
            this.grpFilePlayback.Controls.Add(this.btnStopPlybck);
            this.grpFilePlayback.Controls.Add(this.txtPercentage);
            this.grpFilePlayback.Controls.Add(this.chkLoopPlybck);
            this.grpFilePlayback.Location = new System.Drawing.Point(463, 217);
            this.grpFilePlayback.Size = new System.Drawing.Size(264, 103);
            this.grpFilePlayback.Text = "File Playback";
            this.grpFilePlayback.Visible = false;

            // btnSelectFile
            this.btnSelectFile.Location = new System.Drawing.Point(16, 21);
            this.btnSelectFile.Size = new System.Drawing.Size(94, 22);
            this.btnSelectFile.Text = "Select File";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);

            // txtFileName
            this.txtFileName.Location = new System.Drawing.Point(125, 20);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(114, 23);

            // btnStartPlybck
            this.btnStartPlybck.Enabled = false;
            this.btnStartPlybck.Location = new System.Drawing.Point(35, 49);
            this.btnStartPlybck.Size = new System.Drawing.Size(67, 25);
            this.btnStartPlybck.Text = "Start";
            this.btnStartPlybck.Click += new System.EventHandler(this.btnStartPlybck_Click);

            // btnStopPlybck
            this.btnStopPlybck.Enabled = false;
            this.btnStopPlybck.Location = new System.Drawing.Point(134, 49);
            this.btnStopPlybck.Size = new System.Drawing.Size(67, 24);
            this.btnStopPlybck.Text = "Stop";
            this.btnStopPlybck.Click += new System.EventHandler(this.btnStopPlybck_Click);

            // txtPercentage
            this.txtPercentage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPercentage.Location = new System.Drawing.Point(207, 55);
            this.txtPercentage.ReadOnly = true;
            this.txtPercentage.Size = new System.Drawing.Size(40, 13);

            // chkLoopPlybck
            this.chkLoopPlybck.Enabled = false;
            this.chkLoopPlybck.Location = new System.Drawing.Point(88, 80);
            this.chkLoopPlybck.Size = new System.Drawing.Size(85, 21);
            this.chkLoopPlybck.Text = "Loop";
            this.chkLoopPlybck.CheckedChanged += new System.EventHandler(this.chkLoopPlybck_CheckedChanged);

            // grpboxBitSync
            this.grpboxBitSync.Controls.Add(this.Label22);
            this.grpboxBitSync.Controls.Add(this.lblBSstatus0);
            this.grpboxBitSync.Controls.Add(this.Label27);
            this.grpboxBitSync.Controls.Add(this.label16);
            this.grpboxBitSync.Controls.Add(this.lblBS0rate);
            this.grpboxBitSync.Controls.Add(this.label24);
            this.grpboxBitSync.Controls.Add(this.cboLoopBW);
            this.grpboxBitSync.Controls.Add(this.lblPolarity);
            this.grpboxBitSync.Controls.Add(this.cboPolarity0);
            this.grpboxBitSync.Controls.Add(this.label45);
            this.grpboxBitSync.Controls.Add(this.cmbDescramble);
            this.grpboxBitSync.Controls.Add(this.Label29);
            this.grpboxBitSync.Controls.Add(this.cboCode0Input);
            this.grpboxBitSync.Controls.Add(this.label8);
            this.grpboxBitSync.Controls.Add(this.label44);
            this.grpboxBitSync.Controls.Add(this.cboClk0Phase);
            this.grpboxBitSync.Controls.Add(this.label7);
            this.grpboxBitSync.Controls.Add(this.cboViterbi0);
            this.grpboxBitSync.Controls.Add(this.lblCodeOutput);
            this.grpboxBitSync.Controls.Add(this.label43);
            this.grpboxBitSync.Controls.Add(this.cboCode0Output);
            this.grpboxBitSync.Controls.Add(this.chkAGC);
            this.grpboxBitSync.Controls.Add(this.chkHiZ);
            this.grpboxBitSync.Controls.Add(this.chkDCOffset);
            this.grpboxBitSync.Controls.Add(this.chkFilter);
            this.grpboxBitSync.Location = new System.Drawing.Point(13, 321);
            this.grpboxBitSync.Size = new System.Drawing.Size(887, 90);
            this.grpboxBitSync.Text = "Bit Sync";

            // Label22
            this.Label22.Location = new System.Drawing.Point(33, 14);
            this.Label22.Size = new System.Drawing.Size(48, 17);
            this.Label22.Text = "Status";

            // lblBSstatus0
            this.lblBSstatus0.Location = new System.Drawing.Point(17, 35);
            this.lblBSstatus0.Size = new System.Drawing.Size(49, 24);

            // Label27
            this.Label27.Location = new System.Drawing.Point(90, 13);
            this.Label27.Size = new System.Drawing.Size(39, 17);
            this.Label27.Text = "Bit";
            this.Label27.Click += new System.EventHandler(this.Label27_Click);

            // label16
            this.label16.Location = new System.Drawing.Point(88, 30);
            this.label16.Size = new System.Drawing.Size(41, 17);
            this.label16.Text = "Rate";
            this.label16.Click += new System.EventHandler(this.label16_Click);

            // lblBS0rate
            this.lblBS0rate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblBS0rate.Location = new System.Drawing.Point(138, 15);
            this.lblBS0rate.Size = new System.Drawing.Size(106, 29);
            this.lblBS0rate.Text = "1,000,000";
            this.lblBS0rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lblBS0rate_KeyPress);
            this.lblBS0rate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblBS0rate_MouseDown);
            this.lblBS0rate.TextChanged += new System.EventHandler(this.lblBS0rate_TextChanged);

            // label24
            this.label24.Location = new System.Drawing.Point(83, 54);
            this.label24.Size = new System.Drawing.Size(71, 17);
            this.label24.Text = "Loop BW";
            this.label24.Click += new System.EventHandler(this.label24_Click);

            // cboLoopBW
            this.cboLoopBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoopBW.Items.AddRange(new object[] {
            "0.01 %",
            "0.1 %",
            "1 %",
            "1.5 %",
            "2.25 %"});
            this.cboLoopBW.Location = new System.Drawing.Point(156, 49);
            this.cboLoopBW.SelectedIndex = 3;
            this.cboLoopBW.Size = new System.Drawing.Size(87, 28);
            this.cboLoopBW.SelectedIndexChanged += new System.EventHandler(this.cboLoopBW_SelectedIndexChanged);

            // lblPolarity
            this.lblPolarity.Location = new System.Drawing.Point(250, 20);
            this.lblPolarity.Size = new System.Drawing.Size(67, 17);
            this.lblPolarity.Text = "Polarity";

            // cboPolarity0
            this.cboPolarity0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolarity0.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboPolarity0.Location = new System.Drawing.Point(323, 15);
            this.cboPolarity0.SelectedIndex = 0;
            this.cboPolarity0.Size = new System.Drawing.Size(87, 28);
            this.cboPolarity0.SelectedIndexChanged += new System.EventHandler(this.cboPolarity0_SelectedIndexChanged);
            this.cboPolarity0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboPolarity0_MouseDown);

            // label45
            this.label45.Location = new System.Drawing.Point(250, 54);
            this.label45.Size = new System.Drawing.Size(70, 17);
            this.label45.Text = "Descramble";

            // cmbDescramble
            this.cmbDescramble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDescramble.Items.AddRange(new object[] {
            "OFF",
            "1",
            "2",
            "3",
            "4"});
            this.cmbDescramble.Location = new System.Drawing.Point(323, 52);
            this.cmbDescramble.SelectedIndex = 0;
            this.cmbDescramble.Size = new System.Drawing.Size(87, 24);
            this.cmbDescramble.SelectedIndexChanged += new System.EventHandler(this.cmbDescramble_SelectedIndexChanged);

            // Label29
            this.Label29.Location = new System.Drawing.Point(412, 17);
            this.Label29.Text = "Input Code";

            // cboCode0Input
            this.cboCode0Input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCode0Input.Items.AddRange(new object[] {
            "NRZ-L",
            "DNRZ-L",
            "NRZ-H",
            "DNRZ-H",
            "NRZ-M",
            "NRZ-S",
            "BIP-L",
            "RNRZ-L",
            "RZ-L",
            "RBPH-L"});
            this.cboCode0Input.Location = new System.Drawing.Point(497, 11);
            this.cboCode0Input.SelectedIndex = 0;
            this.cboCode0Input.Size = new System.Drawing.Size(87, 28);
            this.cboCode0Input.SelectedIndexChanged += new System.EventHandler(this.cboCode0Input_SelectedIndexChanged);
            this.cboCode0Input.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboCode0Input_MouseDown);

            // label8
            this.label8.Location = new System.Drawing.Point(419, 47);
            this.label8.Size = new System.Drawing.Size(75, 17);
            this.label8.Text = "Clock";

            // label44
            this.label44.Location = new System.Drawing.Point(439, 64);
            this.label44.Size = new System.Drawing.Size(33, 17);
            this.label44.Text = "Phase";

            // cboClk0Phase
            this.cboClk0Phase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClk0Phase.Items.AddRange(new object[] {
            "POS",
            "NEG"});
            this.cboClk0Phase.Location = new System.Drawing.Point(497, 49);
            this.cboClk0Phase.SelectedIndex = 0;
            this.cboClk0Phase.Size = new System.Drawing.Size(87, 28);
            this.cboClk0Phase.SelectedIndexChanged += new System.EventHandler(this.cboClk0Phase_SelectedIndexChanged);

            // label7
            this.label7.Location = new System.Drawing.Point(591, 19);
            this.label7.Size = new System.Drawing.Size(52, 17);
            this.label7.Text = "Viterbi";

            // cboViterbi0
            this.cboViterbi0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboViterbi0.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboViterbi0.Location = new System.Drawing.Point(647, 14);
            this.cboViterbi0.SelectedIndex = 0;
            this.cboViterbi0.Size = new System.Drawing.Size(99, 24);
            this.cboViterbi0.SelectedIndexChanged += new System.EventHandler(this.cboViterbi0_SelectedIndexChanged);

            // lblCodeOutput
            this.lblCodeOutput.Location = new System.Drawing.Point(590, 49);
            this.lblCodeOutput.Size = new System.Drawing.Size(54, 17);
            this.lblCodeOutput.Text = "Output";

            // label43
            this.label43.Location = new System.Drawing.Point(594, 66);
            this.label43.Size = new System.Drawing.Size(43, 17);
            this.label43.Text = "Code";

            // cboCode0Output
            this.cboCode0Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCode0Output.Items.AddRange(new object[] {
            "NRZ/RZ-L",
            "NRZ/RZ-M",
            "NRZ/RZ-S",
            "BI-Phase-L",
            "BI-Phase-M",
            "BI-Phase-S",
            "NRZI",
            "BI-I",
            "NRZ/RZ-H",
            "RNRZ-L",
            "NRZ-H/RZ-H",
            "NRZ-H/RZ-L",
            "BI-Phase-H"});
            this.cboCode0Output.Location = new System.Drawing.Point(647, 49);
            this.cboCode0Output.SelectedIndex = 0;
            this.cboCode0Output.Size = new System.Drawing.Size(98, 28);
            this.cboCode0Output.SelectedIndexChanged += new System.EventHandler(this.cboCode0Output_SelectedIndexChanged);
            this.cboCode0Output.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboCode0Output_MouseDown);

            // chkAGC
            this.chkAGC.Checked = true;
            this.chkAGC.Location = new System.Drawing.Point(756, 13);
            this.chkAGC.Size = new System.Drawing.Size(84, 17);
            this.chkAGC.Text = "AGC";
            this.chkAGC.CheckedChanged += new System.EventHandler(this.chkAGC_CheckedChanged);

            // chkHiZ
            this.chkHiZ.Location = new System.Drawing.Point(756, 32);
            this.chkHiZ.Size = new System.Drawing.Size(74, 17);
            this.chkHiZ.Text = "Hi-Z";
            this.chkHiZ.CheckedChanged += new System.EventHandler(this.chkHiZ_CheckedChanged);

            // chkDCOffset
            this.chkDCOffset.Checked = true;
            this.chkDCOffset.Location = new System.Drawing.Point(756, 51);
            this.chkDCOffset.Size = new System.Drawing.Size(72, 17);
            this.chkDCOffset.Text = "DC Offset";
            this.chkDCOffset.CheckedChanged += new System.EventHandler(this.chkDCOffset_CheckedChanged);

            // chkFilter
            this.chkFilter.Location = new System.Drawing.Point(756, 70);
            this.chkFilter.Size = new System.Drawing.Size(62, 17);
            this.chkFilter.Text = "Filter";
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);

            // grpboxBER
            this.grpboxBER.Controls.Add(this.Label20);
            this.grpboxBER.Controls.Add(this.lblBERstatus);
            this.grpboxBER.Controls.Add(this.txtLoss);
            this.grpboxBER.Controls.Add(this.label11);
            this.grpboxBER.Controls.Add(this.lblBERseconds);
            this.grpboxBER.Controls.Add(this.label2);
            this.grpboxBER.Controls.Add(this.lblBERcurrent);
            this.grpboxBER.Controls.Add(this.label26);
            this.grpboxBER.Controls.Add(this.lblBERAvg);
            this.grpboxBER.Controls.Add(this.Label14);
            this.grpboxBER.Controls.Add(this.lblBERerrors);
            this.grpboxBER.Controls.Add(this.label33);
            this.grpboxBER.Controls.Add(this.lblAccErrors);
            this.grpboxBER.Controls.Add(this.Label34);
            this.grpboxBER.Controls.Add(this.cboBERperiod);
            this.grpboxBER.Controls.Add(this.Label30);
            this.grpboxBER.Controls.Add(this.cboPattern);
            this.grpboxBER.Controls.Add(this.Label32);
            this.grpboxBER.Controls.Add(this.cboBitSyncSource);
            this.grpboxBER.Controls.Add(this.btnBER);
            this.grpboxBER.Controls.Add(this.btnRestart);
            this.grpboxBER.Location = new System.Drawing.Point(13, 410);
            this.grpboxBER.Size = new System.Drawing.Size(887, 117);
            this.grpboxBER.Text = "BERT";

            // Label20
            this.Label20.Location = new System.Drawing.Point(20, 23);
            this.Label20.Size = new System.Drawing.Size(48, 17);
            this.Label20.Text = "Status";

            // lblBERstatus
            this.lblBERstatus.ForeColor = System.Drawing.Color.Blue;
            this.lblBERstatus.Location = new System.Drawing.Point(33, 40);
            this.lblBERstatus.Size = new System.Drawing.Size(49, 24);
            this.lblBERstatus.Text = "OFF";
            this.lblBERstatus.TextChanged += new System.EventHandler(this.lblBERstatus_TextChanged);

            // txtLoss
            this.txtLoss.ForeColor = System.Drawing.Color.Red;
            this.txtLoss.Location = new System.Drawing.Point(33, 76);
            this.txtLoss.ReadOnly = true;
            this.txtLoss.Size = new System.Drawing.Size(67, 20);
            this.txtLoss.Text = "LOSS";
            this.txtLoss.Visible = false;

            // label11
            this.label11.Location = new System.Drawing.Point(130, 38);
            this.label11.Size = new System.Drawing.Size(62, 17);
            this.label11.Text = "Seconds";

            // lblBERseconds
            this.lblBERseconds.Location = new System.Drawing.Point(119, 58);
            this.lblBERseconds.Size = new System.Drawing.Size(84, 26);

            // label2
            this.label2.Location = new System.Drawing.Point(244, 9);
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.Text = "Current BER";

            // lblBERcurrent
            this.lblBERcurrent.Location = new System.Drawing.Point(229, 29);
            this.lblBERcurrent.Size = new System.Drawing.Size(96, 26);

            // label26
            this.label26.Location = new System.Drawing.Point(242, 64);
            this.label26.Size = new System.Drawing.Size(74, 17);
            this.label26.Text = "Average BER";

            // lblBERAvg
            this.lblBERAvg.Location = new System.Drawing.Point(228, 84);
            this.lblBERAvg.Size = new System.Drawing.Size(96, 26);

            // Label14
            this.Label14.Location = new System.Drawing.Point(382, 9);
            this.Label14.Size = new System.Drawing.Size(84, 17);
            this.Label14.Text = "Errors";

            // lblBERerrors
            this.lblBERerrors.Location = new System.Drawing.Point(368, 29);
            this.lblBERerrors.Size = new System.Drawing.Size(96, 26);

            // label33
            this.label33.Location = new System.Drawing.Point(372, 62);
            this.label33.Size = new System.Drawing.Size(104, 17);
            this.label33.Text = "Total Errors";

            // lblAccErrors
            this.lblAccErrors.Location = new System.Drawing.Point(368, 82);
            this.lblAccErrors.Size = new System.Drawing.Size(96, 26);

            // Label34
            this.Label34.Location = new System.Drawing.Point(541, 10);
            this.Label34.Size = new System.Drawing.Size(84, 17);
            this.Label34.Text = "Test Period";

            // cboBERperiod
            this.cboBERperiod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBERperiod.Items.AddRange(new object[] {
            "1E3 bits",
            "1E4 bits",
            "1E5 bits",
            "1E6 bits",
            "1E7 bits",
            "1E8 bits",
            "1E9 bits",
            "Free Run"});
            this.cboBERperiod.Location = new System.Drawing.Point(526, 32);
            this.cboBERperiod.SelectedIndex = 0;
            this.cboBERperiod.Size = new System.Drawing.Size(115, 28);
            this.cboBERperiod.SelectedIndexChanged += new System.EventHandler(this.cboBERperiod_SelectedIndexChanged);
            this.cboBERperiod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboBERperiod_MouseDown);

            // Label30
            this.Label30.Location = new System.Drawing.Point(536, 64);
            this.Label30.Size = new System.Drawing.Size(95, 17);
            this.Label30.Text = "Pattern";

            // cboPattern
            this.cboPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPattern.Items.AddRange(new object[] {
            "2^23-1",
            "2^23-1 Rev",
            "2^15-1",
            "2^15-1 Rev",
            "2^11-1",
            "2^11-1 Rev",
            "2^9-1",
            "2^9-1 Rev",
            "2^7-1",
            "2^7-1 Rev",
            "2^6-1",
            "2^6-1 Rev"});
            this.cboPattern.Location = new System.Drawing.Point(521, 85);
            this.cboPattern.SelectedIndex = 0;
            this.cboPattern.Size = new System.Drawing.Size(125, 28);
            this.cboPattern.SelectedIndexChanged += new System.EventHandler(this.cboPattern_SelectedIndexChanged);
            this.cboPattern.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboPattern_MouseDown);

            // Label32
            this.Label32.Location = new System.Drawing.Point(657, 31);
            this.Label32.Size = new System.Drawing.Size(53, 17);
            this.Label32.Text = "Source";

            // cboBitSyncSource
            this.cboBitSyncSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitSyncSource.Items.AddRange(new object[] {
            "Input 0",
            "Input 1"});
            this.cboBitSyncSource.Location = new System.Drawing.Point(647, 52);
            this.cboBitSyncSource.SelectedIndex = 0;
            this.cboBitSyncSource.Size = new System.Drawing.Size(74, 27);
            this.cboBitSyncSource.SelectedIndexChanged += new System.EventHandler(this.cboBitSyncSource_SelectedIndexChanged);
            this.cboBitSyncSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cboBitSyncSource_MouseDown);

            // btnBER
            this.btnBER.Location = new System.Drawing.Point(729, 23);
            this.btnBER.Size = new System.Drawing.Size(69, 32);
            this.btnBER.Text = "Start/Stop";
            this.btnBER.Click += new System.EventHandler(this.btnBER_Click);

            // btnRestart
            this.btnRestart.Location = new System.Drawing.Point(737, 64);
            this.btnRestart.Size = new System.Drawing.Size(51, 32);
            this.btnRestart.Text = "Restart";
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);

            // groupBox2
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.lblFSLock);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboFSPat);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtFS_WL);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cboFS_BPW);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.cboFS_WPF);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.cboFS_Thresh);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cboFS_In);
            this.groupBox2.Controls.Add(this.btnFS);
            this.groupBox2.Location = new System.Drawing.Point(12, 533);
            this.groupBox2.Size = new System.Drawing.Size(888, 67);
            this.groupBox2.Text = "Frame Sync";

            // label25
            this.label25.Location = new System.Drawing.Point(33, 12);
            this.label25.Size = new System.Drawing.Size(48, 17);
            this.label25.Text = "Status";

            // lblFSLock
            this.lblFSLock.ForeColor = System.Drawing.Color.Blue;
            this.lblFSLock.Location = new System.Drawing.Point(6, 31);
            this.lblFSLock.Size = new System.Drawing.Size(71, 31);
            this.lblFSLock.Text = "OFF";

            // label4
            this.label4.Location = new System.Drawing.Point(111, 12);
            this.label4.Size = new System.Drawing.Size(89, 17);
            this.label4.Text = "Pattern (Hex)";

            // cboFSPat
            this.cboFSPat.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFSPat.Items.AddRange(new object[] {
            "EB90",
            "FAC4"});
            this.cboFSPat.Location = new System.Drawing.Point(94, 34);
            this.cboFSPat.Size = new System.Drawing.Size(115, 28);
            this.cboFSPat.Text = "EB90";
            this.cboFSPat.SelectedIndexChanged += new System.EventHandler(this.cboFSPat_SelectedIndexChanged);
            this.cboFSPat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFSPat_KeyDown);

            // label1
            this.label1.Location = new System.Drawing.Point(228, 12);
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.Text = "Length (bits)";

            // txtFS_WL
            this.txtFS_WL.BackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFS_WL.Location = new System.Drawing.Point(231, 34);
            this.txtFS_WL.Size = new System.Drawing.Size(81, 26);
            this.txtFS_WL.Text = "16";
            this.txtFS_WL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFS_WL_KeyDown);

            // label19
            this.label19.Location = new System.Drawing.Point(338, 12);
            this.label19.Size = new System.Drawing.Size(74, 17);
            this.label19.Text = "Bits/Word";

            // cboFS_BPW
            this.cboFS_BPW.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFS_BPW.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "16"});
            this.cboFS_BPW.Location = new System.Drawing.Point(337, 34);
            this.cboFS_BPW.Size = new System.Drawing.Size(75, 28);
            this.cboFS_BPW.Text = "8";
            this.cboFS_BPW.SelectedIndexChanged += new System.EventHandler(this.cboFS_BPW_SelectedIndexChanged);
            this.cboFS_BPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFS_BPW_KeyDown);

            // label21
            this.label21.Location = new System.Drawing.Point(427, 12);
            this.label21.Size = new System.Drawing.Size(96, 17);
            this.label21.Text = "Words/Frame";

            // cboFS_WPF
            this.cboFS_WPF.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFS_WPF.Items.AddRange(new object[] {
            "128",
            "256",
            "512",
            "1024"});
            this.cboFS_WPF.Location = new System.Drawing.Point(430, 34);
            this.cboFS_WPF.Size = new System.Drawing.Size(95, 28);
            this.cboFS_WPF.Text = "1024";
            this.cboFS_WPF.SelectedIndexChanged += new System.EventHandler(this.cboFS_WPF_SelectedIndexChanged);
            this.cboFS_WPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFS_WPF_KeyDown);

            // label23
            this.label23.Location = new System.Drawing.Point(539, 12);
            this.label23.Size = new System.Drawing.Size(108, 17);
            this.label23.Text = "Threshold (bits)";

            // cboFS_Thresh
            this.cboFS_Thresh.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFS_Thresh.Items.AddRange(new object[] {
            "13",
            "14",
            "15",
            "16"});
            this.cboFS_Thresh.Location = new System.Drawing.Point(542, 34);
            this.cboFS_Thresh.Size = new System.Drawing.Size(105, 28);
            this.cboFS_Thresh.Text = "15";
            this.cboFS_Thresh.SelectedIndexChanged += new System.EventHandler(this.cboFS_Thresh_SelectedIndexChanged);
            this.cboFS_Thresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboFS_Thresh_KeyDown);

            // label37
            this.label37.Location = new System.Drawing.Point(673, 13);
            this.label37.Size = new System.Drawing.Size(53, 17);
            this.label37.Text = "Input";

            // cboFS_In
            this.cboFS_In.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFS_In.Items.AddRange(new object[] {
            "Input 0",
            "Input 1"});
            this.cboFS_In.Location = new System.Drawing.Point(663, 34);
            this.cboFS_In.SelectedIndex = 1;
            this.cboFS_In.Size = new System.Drawing.Size(74, 27);
            this.cboFS_In.SelectedIndexChanged += new System.EventHandler(this.cboFS_In_SelectedIndexChanged);

            // btnFS
            this.btnFS.Location = new System.Drawing.Point(760, 28);
            this.btnFS.Size = new System.Drawing.Size(69, 32);
            this.btnFS.Text = "Start/Stop";
            this.btnFS.Click += new System.EventHandler(this.btnFS_Click);

            // panelAsyncInternalData
            this.panelAsyncInternalData.Location = new System.Drawing.Point(906, 12);
            this.panelAsyncInternalData.Size = new System.Drawing.Size(270, 206);

            // panelBS2
            this.panelBS2.Location = new System.Drawing.Point(12, 606);
            this.panelBS2.Size = new System.Drawing.Size(888, 330);

            // contextMenu_Freq
            this.contextMenu_Freq.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_FreqBands});

            // menuItem_FreqBands
            this.menuItem_FreqBands.Index = 0;
            this.menuItem_FreqBands.Text = "Frequency Bands";

            // ReadBackTmr
            this.ReadBackTmr.Interval = 2000;

            // TimerBER
            this.TimerBER.Interval = 1500;
            this.TimerBER.Tick += new System.EventHandler(this.TimerBER_Tick);

            // TimerStatusCmds
            this.TimerStatusCmds.Enabled = true;
            this.TimerStatusCmds.Interval = 1000;
            this.TimerStatusCmds.Tick += new System.EventHandler(this.TimerStatusCmds_Tick);

            // TimerFileLoadStatus
            this.TimerFileLoadStatus.Interval = 500;
            this.TimerFileLoadStatus.Tick += new System.EventHandler(this.TimerFileLoadStatus_Tick);

            // SignalGenerator
            this.ClientSize = new System.Drawing.Size(1188, 943);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.gbInternalData);
            this.Controls.Add(this.GroupBoxFader);
            this.Controls.Add(this.panelAsyncInternalData);
            this.Controls.Add(this.grpFilePlayback);
            this.Controls.Add(this.grpboxBitSync);
            this.Controls.Add(this.grpboxBER);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panelBS2);
            this.Text = "Signal Generator";
            this.Load += new System.EventHandler(this.SignalGenerator_Load);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRefLev)).EndInit();
            this.contextMenuStripRefLev.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnDev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFmDev)).EndInit();
            this.grpBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance_I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalance_Q)).EndInit();
            this.gbInternalData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBitRate)).EndInit();
            this.panelFec.ResumeLayout(false);
            this.GroupBoxFader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnFaderRate)).EndInit();
            this.grpFilePlayback.ResumeLayout(false);
            this.grpFilePlayback.PerformLayout();
            this.grpboxBitSync.ResumeLayout(false);
            this.grpboxBitSync.PerformLayout();
            this.grpboxBER.ResumeLayout(false);
            this.grpboxBER.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.NumericUpDown numUpDnFreq;
        public System.Windows.Forms.NumericUpDown numUpDnRefLev;
        private System.Windows.Forms.NumericUpDown numUpDnBitRate;
        private System.Windows.Forms.NumericUpDown numUpDnDev;
        private System.Windows.Forms.NumericUpDown nudFmDev;
        private System.Windows.Forms.NumericUpDown numUpDnFaderDepth;
        private System.Windows.Forms.NumericUpDown numUpDnFaderPhase;
        private System.Windows.Forms.NumericUpDown numUpDnFaderRate;
        private System.Windows.Forms.NumericUpDown nudBalance_I;
        private System.Windows.Forms.NumericUpDown nudBalance_Q;
        private System.Windows.Forms.ComboBox cboMode;
        private System.Windows.Forms.ComboBox cboSource;
        private System.Windows.Forms.ComboBox cboOutput;
        private System.Windows.Forms.ComboBox cboReference;
        private System.Windows.Forms.ComboBox cboxHighPowerOutput;
        private System.Windows.Forms.ComboBox cboExtAmpOnOff;
        private System.Windows.Forms.ComboBox cboPNCode;
        private System.Windows.Forms.ComboBox cboPNPattern;
        private System.Windows.Forms.ComboBox cboPattern;
        private System.Windows.Forms.ComboBox cboBERperiod;
        private System.Windows.Forms.ComboBox cboBitSyncSource;
        private System.Windows.Forms.ComboBox cboClk0Phase;
        private System.Windows.Forms.ComboBox cboCode0Input;
        private System.Windows.Forms.ComboBox cboCode0Output;
        private System.Windows.Forms.ComboBox cboPolarity0;
        private System.Windows.Forms.ComboBox cboLoopBW;
        private System.Windows.Forms.ComboBox cmbDescramble;
        private System.Windows.Forms.ComboBox cboViterbi0;
        private System.Windows.Forms.ComboBox cboFS_In;
        private System.Windows.Forms.ComboBox cboFSPat;
        private System.Windows.Forms.ComboBox cboFS_BPW;
        private System.Windows.Forms.ComboBox cboFS_WPF;
        private System.Windows.Forms.ComboBox cboFS_Thresh;
        private System.Windows.Forms.ComboBox cboScramble;
        private System.Windows.Forms.CheckBox chkAGC;
        private System.Windows.Forms.CheckBox chkDCOffset;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.CheckBox chkHiZ;
        private System.Windows.Forms.CheckBox chkLoopPlybck;
        private System.Windows.Forms.CheckBox chkDeInterleave;
        private System.Windows.Forms.Button btn103Errors;
        private System.Windows.Forms.Button btnBER;
        private System.Windows.Forms.Button btnError;
        private System.Windows.Forms.Button btnFS;
        private System.Windows.Forms.Button btnFade;
        private System.Windows.Forms.Button btnFec;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnStartPlybck;
        private System.Windows.Forms.Button btnStopPlybck;
        private System.Windows.Forms.Button btnSubCarrier;
        public System.Windows.Forms.Label lblBERstatus;
        public System.Windows.Forms.Label lblBERAvg;
        private System.Windows.Forms.Label lblBERerrors;
        private System.Windows.Forms.Label lblBERcurrent;
        private System.Windows.Forms.Label lblAccErrors;
        private System.Windows.Forms.Label lblBERseconds;
        private System.Windows.Forms.Label lblBSstatus0;
        private System.Windows.Forms.Label lblCodeOutput;
        private System.Windows.Forms.Label lblDev;
        private System.Windows.Forms.Label lblFSLock;
        private System.Windows.Forms.Label lblFecOn;
        private System.Windows.Forms.Label lblFixedDev;
        private System.Windows.Forms.Label lblHighPowerOutput;
        private System.Windows.Forms.Label lblInputFreq;
        private System.Windows.Forms.Label lblMultiRayOn;
        private System.Windows.Forms.Label lblPolarity;
        private System.Windows.Forms.Label lblScramble;
        private System.Windows.Forms.Label lblSynthStatus;
        private System.Windows.Forms.Label lblDevSubOptimal;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.Label Label17;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.Label Label22;
        private System.Windows.Forms.Label Label27;
        private System.Windows.Forms.Label Label29;
        private System.Windows.Forms.Label Label30;
        private System.Windows.Forms.Label Label31;
        private System.Windows.Forms.Label Label32;
        private System.Windows.Forms.Label Label34;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox lblBS0rate;
        private System.Windows.Forms.TextBox txtFS_WL;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.TextBox txtPercentage;
        private System.Windows.Forms.TextBox txtLoss;
        public System.Windows.Forms.GroupBox GroupBox1;
        public System.Windows.Forms.GroupBox GroupBox5;
        public System.Windows.Forms.GroupBox GroupBoxFader;
        public System.Windows.Forms.GroupBox gbInternalData;
        public System.Windows.Forms.GroupBox grpFilePlayback;
        public System.Windows.Forms.GroupBox grpboxBitSync;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpboxBER;
        private System.Windows.Forms.GroupBox grpBalance;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelAsyncInternalData;
        private System.Windows.Forms.Panel panelBS2;
        private System.Windows.Forms.Panel panelFec;
        private System.Windows.Forms.Timer ReadBackTmr;
        private System.Windows.Forms.Timer TimerBER;
        private System.Windows.Forms.Timer TimerStatusCmds;
        private System.Windows.Forms.Timer TimerFileLoadStatus;
        private System.Windows.Forms.ContextMenu contextMenu_Freq;
        private System.Windows.Forms.ContextMenu contextMenu_DataRates;
        public System.Windows.Forms.MenuItem menuItem_FreqBands;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRefLev;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem0_1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem0_5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1_0;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10_0;
        private System.Windows.Forms.OpenFileDialog openFileDialogPlayback;
    }
}
