using System;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Required method for Designer support; the parts run in order and only Part5 resumes
        /// layout, so none of them may be called alone.
        /// </summary>
        private void InitializeComponent()
        {
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        /// <summary>
        /// Creates every control, suspends layout as Part5 resumes it, and lays out the tab control
        /// and the AGC page (20 level sliders 0-4095, band combo, copy button).
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.tabAGC_Comp = new System.Windows.Forms.TabPage();
            this.panelUpside = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox0 = new System.Windows.Forms.GroupBox();
            this.lblAGC_Comp = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.sldr50dBm = new System.Windows.Forms.TrackBar();
            this.sldr45dBm = new System.Windows.Forms.TrackBar();
            this.sldr40dBm_1 = new System.Windows.Forms.TrackBar();
            this.sldr40dBm_2 = new System.Windows.Forms.TrackBar();
            this.sldr35dBm = new System.Windows.Forms.TrackBar();
            this.sldr30dBm = new System.Windows.Forms.TrackBar();
            this.sldr25dBm = new System.Windows.Forms.TrackBar();
            this.sldr20dBm = new System.Windows.Forms.TrackBar();
            this.sldr15dBm = new System.Windows.Forms.TrackBar();
            this.sldr10dBm = new System.Windows.Forms.TrackBar();
            this.sldr55dBm = new System.Windows.Forms.TrackBar();
            this.sldr60dBm = new System.Windows.Forms.TrackBar();
            this.sldr65dBm = new System.Windows.Forms.TrackBar();
            this.sldr70dBm = new System.Windows.Forms.TrackBar();
            this.sldr75dBm = new System.Windows.Forms.TrackBar();
            this.sldr80dBm = new System.Windows.Forms.TrackBar();
            this.sldr90dBm = new System.Windows.Forms.TrackBar();
            this.sldr85dBm = new System.Windows.Forms.TrackBar();
            this.sldr95dBm = new System.Windows.Forms.TrackBar();
            this.txt50dBm = new System.Windows.Forms.TextBox();
            this.txt45dBm = new System.Windows.Forms.TextBox();
            this.txt40dBm_1 = new System.Windows.Forms.TextBox();
            this.txt40dBm_2 = new System.Windows.Forms.TextBox();
            this.txt35dBm = new System.Windows.Forms.TextBox();
            this.txt30dBm = new System.Windows.Forms.TextBox();
            this.txt25dBm = new System.Windows.Forms.TextBox();
            this.txt20dBm = new System.Windows.Forms.TextBox();
            this.txt15dBm = new System.Windows.Forms.TextBox();
            this.txt10dBm = new System.Windows.Forms.TextBox();
            this.txt55dBm = new System.Windows.Forms.TextBox();
            this.txt60dBm = new System.Windows.Forms.TextBox();
            this.txt65dBm = new System.Windows.Forms.TextBox();
            this.txt70dBm = new System.Windows.Forms.TextBox();
            this.txt75dBm = new System.Windows.Forms.TextBox();
            this.txt80dBm = new System.Windows.Forms.TextBox();
            this.txt90dBm = new System.Windows.Forms.TextBox();
            this.txt85dBm = new System.Windows.Forms.TextBox();
            this.txt95dBm = new System.Windows.Forms.TextBox();
            this.txt100dBm = new System.Windows.Forms.TextBox();
            this.sldr100dBm = new System.Windows.Forms.TrackBar();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSband30 = new System.Windows.Forms.TextBox();
            this.sldrSband30 = new System.Windows.Forms.TrackBar();
            this.txtSband25 = new System.Windows.Forms.TextBox();
            this.sldrSband25 = new System.Windows.Forms.TrackBar();
            this.txtSband20 = new System.Windows.Forms.TextBox();
            this.sldrSband20 = new System.Windows.Forms.TrackBar();
            this.txtSband15 = new System.Windows.Forms.TextBox();
            this.sldrSband15 = new System.Windows.Forms.TrackBar();
            this.txtSband10 = new System.Windows.Forms.TextBox();
            this.sldrSband10 = new System.Windows.Forms.TrackBar();
            this.txtSband5 = new System.Windows.Forms.TextBox();
            this.sldrSband5 = new System.Windows.Forms.TrackBar();
            this.txtSband0 = new System.Windows.Forms.TextBox();
            this.sldrSband0 = new System.Windows.Forms.TrackBar();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.txtL1band30 = new System.Windows.Forms.TextBox();
            this.sldrL1band30 = new System.Windows.Forms.TrackBar();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.txtL1band25 = new System.Windows.Forms.TextBox();
            this.sldrL1band25 = new System.Windows.Forms.TrackBar();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.txtL1band20 = new System.Windows.Forms.TextBox();
            this.sldrL1band20 = new System.Windows.Forms.TrackBar();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.txtL1band15 = new System.Windows.Forms.TextBox();
            this.sldrL1band15 = new System.Windows.Forms.TrackBar();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.txtL1band10 = new System.Windows.Forms.TextBox();
            this.sldrL1band10 = new System.Windows.Forms.TrackBar();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.txtL1band5 = new System.Windows.Forms.TextBox();
            this.sldrL1band5 = new System.Windows.Forms.TrackBar();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.trackBar13 = new System.Windows.Forms.TrackBar();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.trackBar14 = new System.Windows.Forms.TrackBar();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.trackBar15 = new System.Windows.Forms.TrackBar();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.trackBar16 = new System.Windows.Forms.TrackBar();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.trackBar17 = new System.Windows.Forms.TrackBar();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.trackBar18 = new System.Windows.Forms.TrackBar();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.trackBar19 = new System.Windows.Forms.TrackBar();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.txtL1band0 = new System.Windows.Forms.TextBox();
            this.sldrL1band0 = new System.Windows.Forms.TrackBar();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.txtL2band30 = new System.Windows.Forms.TextBox();
            this.sldrL2band30 = new System.Windows.Forms.TrackBar();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.txtL2band25 = new System.Windows.Forms.TextBox();
            this.sldrL2band25 = new System.Windows.Forms.TrackBar();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.txtL2band20 = new System.Windows.Forms.TextBox();
            this.sldrL2band20 = new System.Windows.Forms.TrackBar();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.txtL2band15 = new System.Windows.Forms.TextBox();
            this.sldrL2band15 = new System.Windows.Forms.TrackBar();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.txtL2band10 = new System.Windows.Forms.TextBox();
            this.sldrL2band10 = new System.Windows.Forms.TrackBar();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.txtL2band5 = new System.Windows.Forms.TextBox();
            this.sldrL2band5 = new System.Windows.Forms.TrackBar();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.txtL2band0 = new System.Windows.Forms.TextBox();
            this.sldrL2band0 = new System.Windows.Forms.TrackBar();
            this.cboFadeChannel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBand = new System.Windows.Forms.ComboBox();
            this.tabCalibration = new System.Windows.Forms.TabControl();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.txtL2bandOffset = new System.Windows.Forms.TextBox();
            this.sldrL2bandOffset = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.txtL1bandOffset = new System.Windows.Forms.TextBox();
            this.sldrL1bandOffset = new System.Windows.Forms.TrackBar();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.txtSbandOffset = new System.Windows.Forms.TextBox();
            this.sldrSbandOffset = new System.Windows.Forms.TrackBar();
            this.tabFadeOffset = new System.Windows.Forms.TabPage();
            this.cboOffsetChan = new System.Windows.Forms.ComboBox();
            this.txtExplainLevel = new System.Windows.Forms.TextBox();
            this.btnCopyOutputLevels = new System.Windows.Forms.Button();
            this.tab1stStage_390 = new System.Windows.Forms.TabPage();
            this.lblLowP_1 = new System.Windows.Forms.Label();
            this.grpLowP_1 = new System.Windows.Forms.GroupBox();
            this.txtLowP_1 = new System.Windows.Forms.TextBox();
            this.sldrLowP_1 = new System.Windows.Forms.TrackBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.txtMidP2_1 = new System.Windows.Forms.TextBox();
            this.sldrMidP2_1 = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.txtLowL_1 = new System.Windows.Forms.TextBox();
            this.sldrLowL_1 = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.txtHighL_1 = new System.Windows.Forms.TextBox();
            this.sldrHighL_1 = new System.Windows.Forms.TrackBar();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.txtMidBand_1 = new System.Windows.Forms.TextBox();
            this.sldrMidBand_1 = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.txtSBand_1 = new System.Windows.Forms.TextBox();
            this.sldrSBand_1 = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.txtLowC_1 = new System.Windows.Forms.TextBox();
            this.sldrLowC_1 = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.txtMidP1_1 = new System.Windows.Forms.TextBox();
            this.sldrMidP1_1 = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtHighP_1 = new System.Windows.Forms.TextBox();
            this.sldrHighP_1 = new System.Windows.Forms.TrackBar();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.txtHighC_1 = new System.Windows.Forms.TextBox();
            this.sldrHighC_1 = new System.Windows.Forms.TrackBar();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.txtMidC_1 = new System.Windows.Forms.TextBox();
            this.sldrMidC_1 = new System.Windows.Forms.TrackBar();
            this.cboAmpState = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.txtHighC_2 = new System.Windows.Forms.TextBox();
            this.sldrHighC_2 = new System.Windows.Forms.TrackBar();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.txtMidC_2 = new System.Windows.Forms.TextBox();
            this.sldrMidC_2 = new System.Windows.Forms.TrackBar();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.txtMidP2_2 = new System.Windows.Forms.TextBox();
            this.sldrMidP2_2 = new System.Windows.Forms.TrackBar();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox64 = new System.Windows.Forms.GroupBox();
            this.txtLowL_2 = new System.Windows.Forms.TextBox();
            this.sldrLowL_2 = new System.Windows.Forms.TrackBar();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox65 = new System.Windows.Forms.GroupBox();
            this.txtHighL_2 = new System.Windows.Forms.TextBox();
            this.sldrHighL_2 = new System.Windows.Forms.TrackBar();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.txtMidBand_2 = new System.Windows.Forms.TextBox();
            this.sldrMidBand_2 = new System.Windows.Forms.TrackBar();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox67 = new System.Windows.Forms.GroupBox();
            this.txtSBand_2 = new System.Windows.Forms.TextBox();
            this.sldrSBand_2 = new System.Windows.Forms.TrackBar();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox68 = new System.Windows.Forms.GroupBox();
            this.txtLowC_2 = new System.Windows.Forms.TextBox();
            this.sldrLowC_2 = new System.Windows.Forms.TrackBar();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox69 = new System.Windows.Forms.GroupBox();
            this.txtMidP1_2 = new System.Windows.Forms.TextBox();
            this.sldrMidP1_2 = new System.Windows.Forms.TrackBar();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox70 = new System.Windows.Forms.GroupBox();
            this.txtHighP_2 = new System.Windows.Forms.TextBox();
            this.sldrHighP_2 = new System.Windows.Forms.TrackBar();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox71 = new System.Windows.Forms.GroupBox();
            this.txtLowP_2 = new System.Windows.Forms.TextBox();
            this.sldrLowP_2 = new System.Windows.Forms.TrackBar();
            this.tabAtten = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.nudSLCFineLevelDAC_CH1 = new System.Windows.Forms.NumericUpDown();
            this.grpVarAttens = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.nudSLCAtten4_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.nudSLCAtten3_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.nudSLCAtten2_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.nudSLCAtten1_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.cbo_SW_EX1 = new System.Windows.Forms.ComboBox();
            this.grpSLCHighLevel = new System.Windows.Forms.GroupBox();
            this.rbtnSLCHighLevelOff_CH1 = new System.Windows.Forms.RadioButton();
            this.rbtnSLCHighLevelOn_CH1 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.nudSLCFineLevelDAC_CH2 = new System.Windows.Forms.NumericUpDown();
            this.groupBox72 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.nudSLCAtten4_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.nudSLCAtten3_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.nudSLCAtten2_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.nudSLCAtten1_CH2 = new System.Windows.Forms.NumericUpDown();
            this.groupBox73 = new System.Windows.Forms.GroupBox();
            this.rbtnSLCHighLevelOff_CH2 = new System.Windows.Forms.RadioButton();
            this.rbtnSLCHighLevelOn_CH2 = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.sldrAFCOffset = new System.Windows.Forms.TrackBar();
            this.lblAFCOffsetValue = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tab2ndStage_Trim = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.numUpDnTrimAttenCal_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.numUpDnTrimDACCal_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.numUpDnTrimDACCal_CH1 = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.numUpDnTrimAttenCal_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cbo_SW_EX2 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.nudIsoAtten_CH2 = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.nudIsoAtten_CH1 = new System.Windows.Forms.NumericUpDown();
            this.grpCSWE2 = new System.Windows.Forms.GroupBox();
            this.rbtnExtraAttenOFF_CH2 = new System.Windows.Forms.RadioButton();
            this.rbtnExtraAttenON_CH2 = new System.Windows.Forms.RadioButton();
            this.grpCSWE1 = new System.Windows.Forms.GroupBox();
            this.rbtnExtraAttenOFF_CH1 = new System.Windows.Forms.RadioButton();
            this.rbtnExtraAttenON_CH1 = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pBandControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpCSWX = new System.Windows.Forms.GroupBox();
            this.rbtnExtraAmpOFF = new System.Windows.Forms.RadioButton();
            this.rbtnExtraAmpON = new System.Windows.Forms.RadioButton();
            this.touchScreenSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTSavailable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTSnotavailable = new System.Windows.Forms.ToolStripMenuItem();
            this.tabBitSync = new System.Windows.Forms.TabPage();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.chkHex = new System.Windows.Forms.CheckBox();
            this.nudData = new System.Windows.Forms.NumericUpDown();
            this.nudAddress = new System.Windows.Forms.NumericUpDown();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripExtAnalog2Installed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTxtExtAnalog2 = new System.Windows.Forms.ToolStripTextBox();
            this.dQMTesterInstalledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCalibration.SuspendLayout();
            this.tabAGC_Comp.SuspendLayout();
            this.panelUpside.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr50dBm)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr45dBm)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_1)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_2)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr35dBm)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr30dBm)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr25dBm)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr20dBm)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr15dBm)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr10dBm)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr55dBm)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr60dBm)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr65dBm)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr70dBm)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr75dBm)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr80dBm)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr90dBm)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr85dBm)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr95dBm)).BeginInit();
            this.groupBox0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr100dBm)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band30)).BeginInit();
            this.groupBox44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band25)).BeginInit();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband30)).BeginInit();
            this.groupBox45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band20)).BeginInit();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband25)).BeginInit();
            this.groupBox46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band15)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband20)).BeginInit();
            this.groupBox34.SuspendLayout();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar14)).BeginInit();
            this.groupBox36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar15)).BeginInit();
            this.groupBox37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar16)).BeginInit();
            this.groupBox38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar17)).BeginInit();
            this.groupBox39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar18)).BeginInit();
            this.groupBox40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar19)).BeginInit();
            this.groupBox42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar13)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband15)).BeginInit();
            this.groupBox47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band10)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband10)).BeginInit();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band5)).BeginInit();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband5)).BeginInit();
            this.groupBox48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band5)).BeginInit();
            this.groupBox41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband0)).BeginInit();
            this.groupBox32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band10)).BeginInit();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band25)).BeginInit();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band0)).BeginInit();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band20)).BeginInit();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band15)).BeginInit();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band30)).BeginInit();
            this.tabFadeOffset.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2bandOffset)).BeginInit();
            this.groupBox51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1bandOffset)).BeginInit();
            this.groupBox52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSbandOffset)).BeginInit();
            this.tab1stStage_390.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrAFCOffset)).BeginInit();
            this.groupBox61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighC_2)).BeginInit();
            this.groupBox62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidC_2)).BeginInit();
            this.groupBox63.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP2_2)).BeginInit();
            this.groupBox64.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowL_2)).BeginInit();
            this.groupBox65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighL_2)).BeginInit();
            this.groupBox66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidBand_2)).BeginInit();
            this.groupBox67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSBand_2)).BeginInit();
            this.groupBox68.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowC_2)).BeginInit();
            this.groupBox69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP1_2)).BeginInit();
            this.groupBox70.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighP_2)).BeginInit();
            this.groupBox71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowP_2)).BeginInit();
            this.groupBox60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighC_1)).BeginInit();
            this.groupBox59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidC_1)).BeginInit();
            this.groupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP2_1)).BeginInit();
            this.groupBox57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowL_1)).BeginInit();
            this.groupBox56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighL_1)).BeginInit();
            this.groupBox55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidBand_1)).BeginInit();
            this.groupBox54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSBand_1)).BeginInit();
            this.groupBox53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowC_1)).BeginInit();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP1_1)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighP_1)).BeginInit();
            this.grpLowP_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowP_1)).BeginInit();
            this.tabAtten.SuspendLayout();
            this.grpCSWX.SuspendLayout();
            this.grpCSWE2.SuspendLayout();
            this.grpCSWE1.SuspendLayout();
            this.groupBox73.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCFineLevelDAC_CH2)).BeginInit();
            this.groupBox72.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsoAtten_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten4_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten3_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten2_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten1_CH2)).BeginInit();
            this.grpSLCHighLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCFineLevelDAC_CH1)).BeginInit();
            this.grpVarAttens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsoAtten_CH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten4_CH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten1_CH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten3_CH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten2_CH1)).BeginInit();
            this.tab2ndStage_Trim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimDACCal_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimDACCal_CH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimAttenCal_CH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimAttenCal_CH1)).BeginInit();
            this.tabBitSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            // tabCalibration
            this.tabCalibration.Controls.Add(this.tabAGC_Comp);
            this.tabCalibration.Controls.Add(this.tabPage1);
            this.tabCalibration.Controls.Add(this.tabFadeOffset);
            this.tabCalibration.Controls.Add(this.tab1stStage_390);
            this.tabCalibration.Controls.Add(this.tabAtten);
            this.tabCalibration.Controls.Add(this.tab2ndStage_Trim);
            this.tabCalibration.Controls.Add(this.tabBitSync);
            this.tabCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCalibration.Location = new System.Drawing.Point(0, 33);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.SelectedIndex = 0;
            this.tabCalibration.Size = new System.Drawing.Size(1898, 1229);
            this.tabCalibration.TabIndex = 2;

            // tabAGC_Comp
            this.tabAGC_Comp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabAGC_Comp.Controls.Add(this.btnCopyOutputLevels);
            this.tabAGC_Comp.Controls.Add(this.txtExplainLevel);
            this.tabAGC_Comp.Controls.Add(this.cboBand);
            this.tabAGC_Comp.Controls.Add(this.lblAGC_Comp);
            this.tabAGC_Comp.Controls.Add(this.panelUpside);
            this.tabAGC_Comp.Location = new System.Drawing.Point(4, 22);
            this.tabAGC_Comp.Name = "tabAGC_Comp";
            this.tabAGC_Comp.Size = new System.Drawing.Size(1890, 1203);
            this.tabAGC_Comp.TabIndex = 2;
            this.tabAGC_Comp.Text = "AGC Comp";

            // panelUpside
            this.panelUpside.Controls.Add(this.groupBox10);
            this.panelUpside.Controls.Add(this.groupBox11);
            this.panelUpside.Controls.Add(this.groupBox12);
            this.panelUpside.Controls.Add(this.groupBox13);
            this.panelUpside.Controls.Add(this.groupBox14);
            this.panelUpside.Controls.Add(this.groupBox15);
            this.panelUpside.Controls.Add(this.groupBox16);
            this.panelUpside.Controls.Add(this.groupBox17);
            this.panelUpside.Controls.Add(this.groupBox18);
            this.panelUpside.Controls.Add(this.groupBox19);
            this.panelUpside.Controls.Add(this.groupBox9);
            this.panelUpside.Controls.Add(this.groupBox8);
            this.panelUpside.Controls.Add(this.groupBox7);
            this.panelUpside.Controls.Add(this.groupBox6);
            this.panelUpside.Controls.Add(this.groupBox5);
            this.panelUpside.Controls.Add(this.groupBox4);
            this.panelUpside.Controls.Add(this.groupBox2);
            this.panelUpside.Controls.Add(this.groupBox3);
            this.panelUpside.Controls.Add(this.groupBox1);
            this.panelUpside.Controls.Add(this.groupBox0);
            this.panelUpside.Location = new System.Drawing.Point(0, 150);
            this.panelUpside.Name = "panelUpside";
            this.panelUpside.Size = new System.Drawing.Size(1890, 490);
            this.panelUpside.TabIndex = 1;

            // groupBox10
            this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox10.Controls.Add(this.txt50dBm);
            this.groupBox10.Controls.Add(this.sldr50dBm);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(29, 249);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(358, 105);
            this.groupBox10.TabIndex = 10;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "50 dBm";

            // txt50dBm
            this.txt50dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt50dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt50dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt50dBm.Location = new System.Drawing.Point(134, 23);
            this.txt50dBm.Name = "txt50dBm";
            this.txt50dBm.ReadOnly = true;
            this.txt50dBm.Size = new System.Drawing.Size(90, 35);
            this.txt50dBm.TabIndex = 172;
            this.txt50dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt50dBm.Enter += new System.EventHandler(this.txt50dBm_Enter);

            // sldr50dBm
            this.sldr50dBm.AutoSize = false;
            this.sldr50dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr50dBm.LargeChange = 16;
            this.sldr50dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr50dBm.Maximum = 4095;
            this.sldr50dBm.Name = "sldr50dBm";
            this.sldr50dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr50dBm.TabIndex = 171;
            this.sldr50dBm.TabStop = false;
            this.sldr50dBm.TickFrequency = 256;
            this.sldr50dBm.ValueChanged += new System.EventHandler(this.sldr50dBm_ValueChanged);
            this.sldr50dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr50dBm_KeyUp);
            this.sldr50dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr50dBm_MouseUp);

            // groupBox11
            this.groupBox11.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox11.Controls.Add(this.txt45dBm);
            this.groupBox11.Controls.Add(this.sldr45dBm);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(401, 249);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(358, 105);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "45 dBm";

            // txt45dBm
            this.txt45dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt45dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt45dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt45dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt45dBm.Location = new System.Drawing.Point(134, 23);
            this.txt45dBm.Name = "txt45dBm";
            this.txt45dBm.ReadOnly = true;
            this.txt45dBm.Size = new System.Drawing.Size(90, 35);
            this.txt45dBm.TabIndex = 172;
            this.txt45dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt45dBm.Enter += new System.EventHandler(this.txt45dBm_Enter);

            // sldr45dBm
            this.sldr45dBm.AutoSize = false;
            this.sldr45dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr45dBm.LargeChange = 16;
            this.sldr45dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr45dBm.Maximum = 4095;
            this.sldr45dBm.Name = "sldr45dBm";
            this.sldr45dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr45dBm.TabIndex = 171;
            this.sldr45dBm.TabStop = false;
            this.sldr45dBm.TickFrequency = 256;
            this.sldr45dBm.ValueChanged += new System.EventHandler(this.sldr45dBm_ValueChanged);
            this.sldr45dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr45dBm_KeyUp);
            this.sldr45dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr45dBm_MouseUp);

            // groupBox12
            this.groupBox12.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox12.Controls.Add(this.txt40dBm_1);
            this.groupBox12.Controls.Add(this.sldr40dBm_1);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(773, 249);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(358, 105);
            this.groupBox12.TabIndex = 12;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "40 dBm (1)";

            // txt40dBm_1
            this.txt40dBm_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt40dBm_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt40dBm_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt40dBm_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt40dBm_1.Location = new System.Drawing.Point(134, 23);
            this.txt40dBm_1.Name = "txt40dBm_1";
            this.txt40dBm_1.ReadOnly = true;
            this.txt40dBm_1.Size = new System.Drawing.Size(90, 35);
            this.txt40dBm_1.TabIndex = 172;
            this.txt40dBm_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt40dBm_1.Enter += new System.EventHandler(this.txt40dBm_1_Enter);

            // sldr40dBm_1
            this.sldr40dBm_1.AutoSize = false;
            this.sldr40dBm_1.BackColor = System.Drawing.Color.Peru;
            this.sldr40dBm_1.LargeChange = 16;
            this.sldr40dBm_1.Location = new System.Drawing.Point(13, 70);
            this.sldr40dBm_1.Maximum = 4095;
            this.sldr40dBm_1.Name = "sldr40dBm_1";
            this.sldr40dBm_1.Size = new System.Drawing.Size(333, 24);
            this.sldr40dBm_1.TabIndex = 171;
            this.sldr40dBm_1.TabStop = false;
            this.sldr40dBm_1.TickFrequency = 256;
            this.sldr40dBm_1.ValueChanged += new System.EventHandler(this.sldr40dBm_1_ValueChanged);
            this.sldr40dBm_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr40dBm_1_KeyUp);
            this.sldr40dBm_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr40dBm_1_MouseUp);

            // groupBox13
            this.groupBox13.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox13.Controls.Add(this.txt40dBm_2);
            this.groupBox13.Controls.Add(this.sldr40dBm_2);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(1145, 249);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(358, 105);
            this.groupBox13.TabIndex = 13;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "40 dBm (2)";

            // txt40dBm_2
            this.txt40dBm_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt40dBm_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt40dBm_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt40dBm_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt40dBm_2.Location = new System.Drawing.Point(134, 23);
            this.txt40dBm_2.Name = "txt40dBm_2";
            this.txt40dBm_2.ReadOnly = true;
            this.txt40dBm_2.Size = new System.Drawing.Size(90, 35);
            this.txt40dBm_2.TabIndex = 172;
            this.txt40dBm_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt40dBm_2.Enter += new System.EventHandler(this.txt40dBm_2_Enter);

            // sldr40dBm_2
            this.sldr40dBm_2.AutoSize = false;
            this.sldr40dBm_2.BackColor = System.Drawing.Color.Peru;
            this.sldr40dBm_2.LargeChange = 16;
            this.sldr40dBm_2.Location = new System.Drawing.Point(13, 70);
            this.sldr40dBm_2.Maximum = 4095;
            this.sldr40dBm_2.Name = "sldr40dBm_2";
            this.sldr40dBm_2.Size = new System.Drawing.Size(333, 24);
            this.sldr40dBm_2.TabIndex = 171;
            this.sldr40dBm_2.TabStop = false;
            this.sldr40dBm_2.TickFrequency = 256;
            this.sldr40dBm_2.ValueChanged += new System.EventHandler(this.sldr40dBm_2_ValueChanged);
            this.sldr40dBm_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr40dBm_2_KeyUp);
            this.sldr40dBm_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr40dBm_2_MouseUp);

            // groupBox14
            this.groupBox14.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox14.Controls.Add(this.txt35dBm);
            this.groupBox14.Controls.Add(this.sldr35dBm);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.Location = new System.Drawing.Point(1517, 249);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(358, 105);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "35 dBm";

            // txt35dBm
            this.txt35dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt35dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt35dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt35dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt35dBm.Location = new System.Drawing.Point(134, 23);
            this.txt35dBm.Name = "txt35dBm";
            this.txt35dBm.ReadOnly = true;
            this.txt35dBm.Size = new System.Drawing.Size(90, 35);
            this.txt35dBm.TabIndex = 172;
            this.txt35dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt35dBm.Enter += new System.EventHandler(this.txt35dBm_Enter);

            // sldr35dBm
            this.sldr35dBm.AutoSize = false;
            this.sldr35dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr35dBm.LargeChange = 16;
            this.sldr35dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr35dBm.Maximum = 4095;
            this.sldr35dBm.Name = "sldr35dBm";
            this.sldr35dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr35dBm.TabIndex = 171;
            this.sldr35dBm.TabStop = false;
            this.sldr35dBm.TickFrequency = 256;
            this.sldr35dBm.ValueChanged += new System.EventHandler(this.sldr35dBm_ValueChanged);
            this.sldr35dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr35dBm_KeyUp);
            this.sldr35dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr35dBm_MouseUp);

            // groupBox15
            this.groupBox15.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox15.Controls.Add(this.txt30dBm);
            this.groupBox15.Controls.Add(this.sldr30dBm);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(29, 366);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(358, 105);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "30 dBm";

            // txt30dBm
            this.txt30dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt30dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt30dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt30dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt30dBm.Location = new System.Drawing.Point(134, 23);
            this.txt30dBm.Name = "txt30dBm";
            this.txt30dBm.ReadOnly = true;
            this.txt30dBm.Size = new System.Drawing.Size(90, 35);
            this.txt30dBm.TabIndex = 172;
            this.txt30dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt30dBm.Enter += new System.EventHandler(this.txt30dBm_Enter);

            // sldr30dBm
            this.sldr30dBm.AutoSize = false;
            this.sldr30dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr30dBm.LargeChange = 16;
            this.sldr30dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr30dBm.Maximum = 4095;
            this.sldr30dBm.Name = "sldr30dBm";
            this.sldr30dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr30dBm.TabIndex = 171;
            this.sldr30dBm.TabStop = false;
            this.sldr30dBm.TickFrequency = 256;
            this.sldr30dBm.ValueChanged += new System.EventHandler(this.sldr30dBm_ValueChanged);
            this.sldr30dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr30dBm_KeyUp);
            this.sldr30dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr30dBm_MouseUp);

            // groupBox16
            this.groupBox16.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox16.Controls.Add(this.txt25dBm);
            this.groupBox16.Controls.Add(this.sldr25dBm);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(401, 366);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(358, 105);
            this.groupBox16.TabIndex = 16;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "25 dBm";

            // txt25dBm
            this.txt25dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt25dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt25dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt25dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt25dBm.Location = new System.Drawing.Point(134, 23);
            this.txt25dBm.Name = "txt25dBm";
            this.txt25dBm.ReadOnly = true;
            this.txt25dBm.Size = new System.Drawing.Size(90, 35);
            this.txt25dBm.TabIndex = 172;
            this.txt25dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt25dBm.Enter += new System.EventHandler(this.txt25dBm_Enter);

            // sldr25dBm
            this.sldr25dBm.AutoSize = false;
            this.sldr25dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr25dBm.LargeChange = 16;
            this.sldr25dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr25dBm.Maximum = 4095;
            this.sldr25dBm.Name = "sldr25dBm";
            this.sldr25dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr25dBm.TabIndex = 171;
            this.sldr25dBm.TabStop = false;
            this.sldr25dBm.TickFrequency = 256;
            this.sldr25dBm.ValueChanged += new System.EventHandler(this.sldr25dBm_ValueChanged);
            this.sldr25dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr25dBm_KeyUp);
            this.sldr25dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr25dBm_MouseUp);

            // groupBox17
            this.groupBox17.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox17.Controls.Add(this.txt20dBm);
            this.groupBox17.Controls.Add(this.sldr20dBm);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.Location = new System.Drawing.Point(773, 366);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(358, 105);
            this.groupBox17.TabIndex = 17;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "20 dBm";

            // txt20dBm
            this.txt20dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt20dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt20dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt20dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt20dBm.Location = new System.Drawing.Point(134, 23);
            this.txt20dBm.Name = "txt20dBm";
            this.txt20dBm.ReadOnly = true;
            this.txt20dBm.Size = new System.Drawing.Size(90, 35);
            this.txt20dBm.TabIndex = 172;
            this.txt20dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt20dBm.Enter += new System.EventHandler(this.txt20dBm_Enter);

            // sldr20dBm
            this.sldr20dBm.AutoSize = false;
            this.sldr20dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr20dBm.LargeChange = 16;
            this.sldr20dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr20dBm.Maximum = 4095;
            this.sldr20dBm.Name = "sldr20dBm";
            this.sldr20dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr20dBm.TabIndex = 171;
            this.sldr20dBm.TabStop = false;
            this.sldr20dBm.TickFrequency = 256;
            this.sldr20dBm.ValueChanged += new System.EventHandler(this.sldr20dBm_ValueChanged);
            this.sldr20dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr20dBm_KeyUp);
            this.sldr20dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr20dBm_MouseUp);

            // groupBox18
            this.groupBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox18.Controls.Add(this.txt15dBm);
            this.groupBox18.Controls.Add(this.sldr15dBm);
            this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.Location = new System.Drawing.Point(1145, 366);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(358, 105);
            this.groupBox18.TabIndex = 18;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "15 dBm";

            // txt15dBm
            this.txt15dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt15dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt15dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt15dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt15dBm.Location = new System.Drawing.Point(134, 23);
            this.txt15dBm.Name = "txt15dBm";
            this.txt15dBm.ReadOnly = true;
            this.txt15dBm.Size = new System.Drawing.Size(90, 35);
            this.txt15dBm.TabIndex = 172;
            this.txt15dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt15dBm.Enter += new System.EventHandler(this.txt15dBm_Enter);

            // sldr15dBm
            this.sldr15dBm.AutoSize = false;
            this.sldr15dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr15dBm.LargeChange = 16;
            this.sldr15dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr15dBm.Maximum = 4095;
            this.sldr15dBm.Name = "sldr15dBm";
            this.sldr15dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr15dBm.TabIndex = 171;
            this.sldr15dBm.TabStop = false;
            this.sldr15dBm.TickFrequency = 256;
            this.sldr15dBm.ValueChanged += new System.EventHandler(this.sldr15dBm_ValueChanged);
            this.sldr15dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr15dBm_KeyUp);
            this.sldr15dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr15dBm_MouseUp);

            // groupBox19
            this.groupBox19.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox19.Controls.Add(this.txt10dBm);
            this.groupBox19.Controls.Add(this.sldr10dBm);
            this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox19.Location = new System.Drawing.Point(1517, 366);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(358, 105);
            this.groupBox19.TabIndex = 19;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "10 dBm";

            // txt10dBm
            this.txt10dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt10dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt10dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt10dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt10dBm.Location = new System.Drawing.Point(134, 23);
            this.txt10dBm.Name = "txt10dBm";
            this.txt10dBm.ReadOnly = true;
            this.txt10dBm.Size = new System.Drawing.Size(90, 35);
            this.txt10dBm.TabIndex = 172;
            this.txt10dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt10dBm.Enter += new System.EventHandler(this.txt10dBm_Enter);

            // sldr10dBm
            this.sldr10dBm.AutoSize = false;
            this.sldr10dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr10dBm.LargeChange = 16;
            this.sldr10dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr10dBm.Maximum = 4095;
            this.sldr10dBm.Name = "sldr10dBm";
            this.sldr10dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr10dBm.TabIndex = 171;
            this.sldr10dBm.TabStop = false;
            this.sldr10dBm.TickFrequency = 256;
            this.sldr10dBm.ValueChanged += new System.EventHandler(this.sldr10dBm_ValueChanged);
            this.sldr10dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr10dBm_KeyUp);
            this.sldr10dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr10dBm_MouseUp);

            // groupBox9
            this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox9.Controls.Add(this.txt55dBm);
            this.groupBox9.Controls.Add(this.sldr55dBm);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(1517, 132);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(358, 105);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "55 dBm";

            // txt55dBm
            this.txt55dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt55dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt55dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt55dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt55dBm.Location = new System.Drawing.Point(134, 23);
            this.txt55dBm.Name = "txt55dBm";
            this.txt55dBm.ReadOnly = true;
            this.txt55dBm.Size = new System.Drawing.Size(90, 35);
            this.txt55dBm.TabIndex = 172;
            this.txt55dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt55dBm.Enter += new System.EventHandler(this.txt55dBm_Enter);

            // sldr55dBm
            this.sldr55dBm.AutoSize = false;
            this.sldr55dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr55dBm.LargeChange = 16;
            this.sldr55dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr55dBm.Maximum = 4095;
            this.sldr55dBm.Name = "sldr55dBm";
            this.sldr55dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr55dBm.TabIndex = 171;
            this.sldr55dBm.TabStop = false;
            this.sldr55dBm.TickFrequency = 256;
            this.sldr55dBm.ValueChanged += new System.EventHandler(this.sldr55dBm_ValueChanged);
            this.sldr55dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr55dBm_KeyUp);
            this.sldr55dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr55dBm_MouseUp);

            // groupBox8
            this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox8.Controls.Add(this.txt60dBm);
            this.groupBox8.Controls.Add(this.sldr60dBm);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(1145, 132);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(358, 105);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "60 dBm";

            // txt60dBm
            this.txt60dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt60dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt60dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt60dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt60dBm.Location = new System.Drawing.Point(134, 23);
            this.txt60dBm.Name = "txt60dBm";
            this.txt60dBm.ReadOnly = true;
            this.txt60dBm.Size = new System.Drawing.Size(90, 35);
            this.txt60dBm.TabIndex = 172;
            this.txt60dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt60dBm.Enter += new System.EventHandler(this.txt60dBm_Enter);

            // sldr60dBm
            this.sldr60dBm.AutoSize = false;
            this.sldr60dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr60dBm.LargeChange = 16;
            this.sldr60dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr60dBm.Maximum = 4095;
            this.sldr60dBm.Name = "sldr60dBm";
            this.sldr60dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr60dBm.TabIndex = 171;
            this.sldr60dBm.TabStop = false;
            this.sldr60dBm.TickFrequency = 256;
            this.sldr60dBm.ValueChanged += new System.EventHandler(this.sldr60dBm_ValueChanged);
            this.sldr60dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr60dBm_KeyUp);
            this.sldr60dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr60dBm_MouseUp);

            // groupBox7
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.txt65dBm);
            this.groupBox7.Controls.Add(this.sldr65dBm);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(773, 132);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(358, 105);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "65 dBm";

            // txt65dBm
            this.txt65dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt65dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt65dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt65dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt65dBm.Location = new System.Drawing.Point(134, 23);
            this.txt65dBm.Name = "txt65dBm";
            this.txt65dBm.ReadOnly = true;
            this.txt65dBm.Size = new System.Drawing.Size(90, 35);
            this.txt65dBm.TabIndex = 172;
            this.txt65dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt65dBm.Enter += new System.EventHandler(this.txt65dBm_Enter);

            // sldr65dBm
            this.sldr65dBm.AutoSize = false;
            this.sldr65dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr65dBm.LargeChange = 16;
            this.sldr65dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr65dBm.Maximum = 4095;
            this.sldr65dBm.Name = "sldr65dBm";
            this.sldr65dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr65dBm.TabIndex = 171;
            this.sldr65dBm.TabStop = false;
            this.sldr65dBm.TickFrequency = 256;
            this.sldr65dBm.ValueChanged += new System.EventHandler(this.sldr65dBm_ValueChanged);
            this.sldr65dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr65dBm_KeyUp);
            this.sldr65dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr65dBm_MouseUp);

            // groupBox6
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.txt70dBm);
            this.groupBox6.Controls.Add(this.sldr70dBm);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(401, 132);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(358, 105);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "70 dBm";

            // txt70dBm
            this.txt70dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt70dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt70dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt70dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt70dBm.Location = new System.Drawing.Point(134, 23);
            this.txt70dBm.Name = "txt70dBm";
            this.txt70dBm.ReadOnly = true;
            this.txt70dBm.Size = new System.Drawing.Size(90, 35);
            this.txt70dBm.TabIndex = 172;
            this.txt70dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt70dBm.Enter += new System.EventHandler(this.txt70dBm_Enter);

            // sldr70dBm
            this.sldr70dBm.AutoSize = false;
            this.sldr70dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr70dBm.LargeChange = 16;
            this.sldr70dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr70dBm.Maximum = 4095;
            this.sldr70dBm.Name = "sldr70dBm";
            this.sldr70dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr70dBm.TabIndex = 171;
            this.sldr70dBm.TabStop = false;
            this.sldr70dBm.TickFrequency = 256;
            this.sldr70dBm.ValueChanged += new System.EventHandler(this.sldr70dBm_ValueChanged);
            this.sldr70dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr70dBm_KeyUp);
            this.sldr70dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr70dBm_MouseUp);

            // groupBox5
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.txt75dBm);
            this.groupBox5.Controls.Add(this.sldr75dBm);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(29, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(358, 105);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "75 dBm";

            // txt75dBm
            this.txt75dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt75dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt75dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt75dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt75dBm.Location = new System.Drawing.Point(134, 23);
            this.txt75dBm.Name = "txt75dBm";
            this.txt75dBm.ReadOnly = true;
            this.txt75dBm.Size = new System.Drawing.Size(90, 35);
            this.txt75dBm.TabIndex = 172;
            this.txt75dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt75dBm.Enter += new System.EventHandler(this.txt75dBm_Enter);

            // sldr75dBm
            this.sldr75dBm.AutoSize = false;
            this.sldr75dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr75dBm.LargeChange = 16;
            this.sldr75dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr75dBm.Maximum = 4095;
            this.sldr75dBm.Name = "sldr75dBm";
            this.sldr75dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr75dBm.TabIndex = 171;
            this.sldr75dBm.TabStop = false;
            this.sldr75dBm.TickFrequency = 256;
            this.sldr75dBm.ValueChanged += new System.EventHandler(this.sldr75dBm_ValueChanged);
            this.sldr75dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr75dBm_KeyUp);
            this.sldr75dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr75dBm_MouseUp);

            // groupBox4
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.txt80dBm);
            this.groupBox4.Controls.Add(this.sldr80dBm);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(1517, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(358, 105);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "80 dBm";

            // txt80dBm
            this.txt80dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt80dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt80dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt80dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt80dBm.Location = new System.Drawing.Point(134, 23);
            this.txt80dBm.Name = "txt80dBm";
            this.txt80dBm.ReadOnly = true;
            this.txt80dBm.Size = new System.Drawing.Size(90, 35);
            this.txt80dBm.TabIndex = 172;
            this.txt80dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt80dBm.Enter += new System.EventHandler(this.txt80dBm_Enter);

            // sldr80dBm
            this.sldr80dBm.AutoSize = false;
            this.sldr80dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr80dBm.LargeChange = 16;
            this.sldr80dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr80dBm.Maximum = 4095;
            this.sldr80dBm.Name = "sldr80dBm";
            this.sldr80dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr80dBm.TabIndex = 171;
            this.sldr80dBm.TabStop = false;
            this.sldr80dBm.TickFrequency = 256;
            this.sldr80dBm.ValueChanged += new System.EventHandler(this.sldr80dBm_ValueChanged);
            this.sldr80dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr80dBm_KeyUp);
            this.sldr80dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr80dBm_MouseUp);

            // groupBox2
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.txt90dBm);
            this.groupBox2.Controls.Add(this.sldr90dBm);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(773, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 105);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "90 dBm";

            // txt90dBm
            this.txt90dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt90dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt90dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt90dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt90dBm.Location = new System.Drawing.Point(134, 23);
            this.txt90dBm.Name = "txt90dBm";
            this.txt90dBm.ReadOnly = true;
            this.txt90dBm.Size = new System.Drawing.Size(90, 35);
            this.txt90dBm.TabIndex = 172;
            this.txt90dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt90dBm.Enter += new System.EventHandler(this.txt90dBm_Enter);

            // sldr90dBm
            this.sldr90dBm.AutoSize = false;
            this.sldr90dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr90dBm.LargeChange = 16;
            this.sldr90dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr90dBm.Maximum = 4095;
            this.sldr90dBm.Name = "sldr90dBm";
            this.sldr90dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr90dBm.TabIndex = 171;
            this.sldr90dBm.TabStop = false;
            this.sldr90dBm.TickFrequency = 256;
            this.sldr90dBm.ValueChanged += new System.EventHandler(this.sldr90dBm_ValueChanged);
            this.sldr90dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr90dBm_KeyUp);
            this.sldr90dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr90dBm_MouseUp);

            // groupBox3
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.txt85dBm);
            this.groupBox3.Controls.Add(this.sldr85dBm);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(1145, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(358, 105);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "85 dBm";

            // txt85dBm
            this.txt85dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt85dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt85dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt85dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt85dBm.Location = new System.Drawing.Point(134, 23);
            this.txt85dBm.Name = "txt85dBm";
            this.txt85dBm.ReadOnly = true;
            this.txt85dBm.Size = new System.Drawing.Size(90, 35);
            this.txt85dBm.TabIndex = 172;
            this.txt85dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt85dBm.Enter += new System.EventHandler(this.txt85dBm_Enter);

            // sldr85dBm
            this.sldr85dBm.AutoSize = false;
            this.sldr85dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr85dBm.LargeChange = 16;
            this.sldr85dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr85dBm.Maximum = 4095;
            this.sldr85dBm.Name = "sldr85dBm";
            this.sldr85dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr85dBm.TabIndex = 171;
            this.sldr85dBm.TabStop = false;
            this.sldr85dBm.TickFrequency = 256;
            this.sldr85dBm.ValueChanged += new System.EventHandler(this.sldr85dBm_ValueChanged);
            this.sldr85dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr85dBm_KeyUp);
            this.sldr85dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr85dBm_MouseUp);

            // groupBox1
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.txt95dBm);
            this.groupBox1.Controls.Add(this.sldr95dBm);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(401, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 105);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "95 dBm";

            // txt95dBm
            this.txt95dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt95dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt95dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt95dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt95dBm.Location = new System.Drawing.Point(134, 23);
            this.txt95dBm.Name = "txt95dBm";
            this.txt95dBm.ReadOnly = true;
            this.txt95dBm.Size = new System.Drawing.Size(90, 35);
            this.txt95dBm.TabIndex = 172;
            this.txt95dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt95dBm.Enter += new System.EventHandler(this.txt95dBm_Enter);

            // sldr95dBm
            this.sldr95dBm.AutoSize = false;
            this.sldr95dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr95dBm.LargeChange = 16;
            this.sldr95dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr95dBm.Maximum = 4095;
            this.sldr95dBm.Name = "sldr95dBm";
            this.sldr95dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr95dBm.TabIndex = 171;
            this.sldr95dBm.TabStop = false;
            this.sldr95dBm.TickFrequency = 256;
            this.sldr95dBm.ValueChanged += new System.EventHandler(this.sldr95dBm_ValueChanged);
            this.sldr95dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr95dBm_KeyUp);
            this.sldr95dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr95dBm_MouseUp);

            // groupBox0
            this.groupBox0.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox0.Controls.Add(this.txt100dBm);
            this.groupBox0.Controls.Add(this.sldr100dBm);
            this.groupBox0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox0.Location = new System.Drawing.Point(29, 15);
            this.groupBox0.Name = "groupBox0";
            this.groupBox0.Size = new System.Drawing.Size(358, 105);
            this.groupBox0.TabIndex = 0;
            this.groupBox0.TabStop = false;
            this.groupBox0.Text = "100 dBm";

            // txt100dBm
            this.txt100dBm.BackColor = System.Drawing.SystemColors.Highlight;
            this.txt100dBm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100dBm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt100dBm.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txt100dBm.Location = new System.Drawing.Point(134, 23);
            this.txt100dBm.Name = "txt100dBm";
            this.txt100dBm.ReadOnly = true;
            this.txt100dBm.Size = new System.Drawing.Size(90, 35);
            this.txt100dBm.TabIndex = 172;
            this.txt100dBm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt100dBm.Enter += new System.EventHandler(this.txt100dBm_Enter);

            // sldr100dBm
            this.sldr100dBm.AutoSize = false;
            this.sldr100dBm.BackColor = System.Drawing.Color.Peru;
            this.sldr100dBm.LargeChange = 16;
            this.sldr100dBm.Location = new System.Drawing.Point(13, 70);
            this.sldr100dBm.Maximum = 4095;
            this.sldr100dBm.Name = "sldr100dBm";
            this.sldr100dBm.Size = new System.Drawing.Size(333, 24);
            this.sldr100dBm.TabIndex = 171;
            this.sldr100dBm.TabStop = false;
            this.sldr100dBm.TickFrequency = 256;
            this.sldr100dBm.ValueChanged += new System.EventHandler(this.sldr100dBm_ValueChanged);
            this.sldr100dBm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldr100dBm_KeyUp);
            this.sldr100dBm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldr100dBm_MouseUp);

            // lblAGC_Comp
            this.lblAGC_Comp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAGC_Comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAGC_Comp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAGC_Comp.Location = new System.Drawing.Point(29, 42);
            this.lblAGC_Comp.Name = "lblAGC_Comp";
            this.lblAGC_Comp.Size = new System.Drawing.Size(179, 35);
            this.lblAGC_Comp.TabIndex = 2;
            this.lblAGC_Comp.Text = "Band";
            this.lblAGC_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // cboBand
            this.cboBand.Items.AddRange(new object[] { "Band 0", "Band 1", "Band 2", "Band 3", "Band 4", "Band 5", "Band 6", "Band 7", "Band 8", "Band 9", "Band A", "Band B", "Band C", "Band D", "Band E", "Band F", "Band G", "Band H" });
            this.cboBand.Location = new System.Drawing.Point(58, 82);
            this.cboBand.Name = "cboBand";
            this.cboBand.Size = new System.Drawing.Size(120, 28);
            this.cboBand.TabIndex = 3;
            this.cboBand.SelectedIndexChanged += new System.EventHandler(this.cboBand_SelectedIndexChanged);

            // txtExplainLevel
            this.txtExplainLevel.Location = new System.Drawing.Point(520, 42);
            this.txtExplainLevel.Multiline = true;
            this.txtExplainLevel.Name = "txtExplainLevel";
            this.txtExplainLevel.ReadOnly = true;
            this.txtExplainLevel.Size = new System.Drawing.Size(900, 68);
            this.txtExplainLevel.TabIndex = 4;
            this.txtExplainLevel.TabStop = false;
            this.txtExplainLevel.Text = "Copy Output Levels writes the 20 levels shown to all six bands of the selected band's group (bands 0-5, 6-B or C-H).";

            // btnCopyOutputLevels
            this.btnCopyOutputLevels.Location = new System.Drawing.Point(240, 72);
            this.btnCopyOutputLevels.Name = "btnCopyOutputLevels";
            this.btnCopyOutputLevels.Size = new System.Drawing.Size(250, 43);
            this.btnCopyOutputLevels.TabIndex = 5;
            this.btnCopyOutputLevels.Text = "Copy Output Levels";
            this.btnCopyOutputLevels.UseVisualStyleBackColor = true;
            this.btnCopyOutputLevels.Click += new System.EventHandler(this.btnCopyOutputLevels_Click);
        }

        /// <summary>
        /// Fade-depth page up to the 15 dB S-band box, which Part3 finishes. Only the S-band
        /// column is shown; the L1, L2 and spare columns start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // tabPage1
            this.tabPage1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1890, 1203);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Fade Depth";

            // panel1
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboFadeChannel);
            this.panel1.Controls.Add(this.groupBox43);
            this.panel1.Controls.Add(this.groupBox44);
            this.panel1.Controls.Add(this.groupBox27);
            this.panel1.Controls.Add(this.groupBox45);
            this.panel1.Controls.Add(this.groupBox26);
            this.panel1.Controls.Add(this.groupBox46);
            this.panel1.Controls.Add(this.groupBox25);
            this.panel1.Controls.Add(this.groupBox34);
            this.panel1.Controls.Add(this.groupBox35);
            this.panel1.Controls.Add(this.groupBox36);
            this.panel1.Controls.Add(this.groupBox37);
            this.panel1.Controls.Add(this.groupBox38);
            this.panel1.Controls.Add(this.groupBox39);
            this.panel1.Controls.Add(this.groupBox40);
            this.panel1.Controls.Add(this.groupBox42);
            this.panel1.Controls.Add(this.trackBar13);
            this.panel1.Controls.Add(this.groupBox24);
            this.panel1.Controls.Add(this.groupBox47);
            this.panel1.Controls.Add(this.groupBox23);
            this.panel1.Controls.Add(this.groupBox33);
            this.panel1.Controls.Add(this.groupBox22);
            this.panel1.Controls.Add(this.groupBox48);
            this.panel1.Controls.Add(this.groupBox41);
            this.panel1.Controls.Add(this.groupBox32);
            this.panel1.Controls.Add(this.groupBox29);
            this.panel1.Controls.Add(this.groupBox49);
            this.panel1.Controls.Add(this.groupBox30);
            this.panel1.Controls.Add(this.groupBox31);
            this.panel1.Controls.Add(this.groupBox28);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1890, 1203);
            this.panel1.TabIndex = 0;

            // label1
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(118, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 35);
            this.label1.TabIndex = 8;
            this.label1.Text = "S-Band";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label2
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(654, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 35);
            this.label2.TabIndex = 9;
            this.label2.Text = "L2-Band";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;

            // label3
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(1077, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 35);
            this.label3.TabIndex = 10;
            this.label3.Text = "L1-Band";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;

            // label4
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(1499, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(179, 35);
            this.label4.TabIndex = 11;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Visible = false;

            // label5
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(118, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(179, 35);
            this.label5.TabIndex = 12;
            this.label5.Text = "Channel";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // cboFadeChannel
            this.cboFadeChannel.Items.AddRange(new object[] { "CH.1", "CH.2" });
            this.cboFadeChannel.Location = new System.Drawing.Point(163, 40);
            this.cboFadeChannel.Name = "cboFadeChannel";
            this.cboFadeChannel.Size = new System.Drawing.Size(89, 28);
            this.cboFadeChannel.TabIndex = 13;
            this.cboFadeChannel.SelectedIndexChanged += new System.EventHandler(this.cboFadeChannel_SelectedIndexChanged);

            // groupBox43
            this.groupBox43.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox43.Controls.Add(this.txtL2band30);
            this.groupBox43.Controls.Add(this.sldrL2band30);
            this.groupBox43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox43.Location = new System.Drawing.Point(565, 817);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(358, 105);
            this.groupBox43.TabIndex = 40;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "30 dBm";
            this.groupBox43.Visible = false;

            // txtL2band30
            this.txtL2band30.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band30.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band30.Location = new System.Drawing.Point(134, 23);
            this.txtL2band30.Name = "txtL2band30";
            this.txtL2band30.ReadOnly = true;
            this.txtL2band30.Size = new System.Drawing.Size(90, 35);
            this.txtL2band30.TabIndex = 172;
            this.txtL2band30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band30.Enter += new System.EventHandler(this.txtL2band30_Enter);

            // sldrL2band30
            this.sldrL2band30.AutoSize = false;
            this.sldrL2band30.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band30.LargeChange = 16;
            this.sldrL2band30.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band30.Maximum = 4095;
            this.sldrL2band30.Name = "sldrL2band30";
            this.sldrL2band30.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band30.TabIndex = 171;
            this.sldrL2band30.TabStop = false;
            this.sldrL2band30.TickFrequency = 256;
            this.sldrL2band30.ValueChanged += new System.EventHandler(this.sldrL2band30_ValueChanged);
            this.sldrL2band30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band30_KeyUp);
            this.sldrL2band30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band30_MouseUp);

            // groupBox44
            this.groupBox44.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox44.Controls.Add(this.txtL2band25);
            this.groupBox44.Controls.Add(this.sldrL2band25);
            this.groupBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox44.Location = new System.Drawing.Point(565, 700);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(358, 105);
            this.groupBox44.TabIndex = 39;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "25 dBm";
            this.groupBox44.Visible = false;

            // txtL2band25
            this.txtL2band25.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band25.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band25.Location = new System.Drawing.Point(134, 23);
            this.txtL2band25.Name = "txtL2band25";
            this.txtL2band25.ReadOnly = true;
            this.txtL2band25.Size = new System.Drawing.Size(90, 35);
            this.txtL2band25.TabIndex = 172;
            this.txtL2band25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band25.Enter += new System.EventHandler(this.txtL2band25_Enter);

            // sldrL2band25
            this.sldrL2band25.AutoSize = false;
            this.sldrL2band25.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band25.LargeChange = 16;
            this.sldrL2band25.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band25.Maximum = 4095;
            this.sldrL2band25.Name = "sldrL2band25";
            this.sldrL2band25.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band25.TabIndex = 171;
            this.sldrL2band25.TabStop = false;
            this.sldrL2band25.TickFrequency = 256;
            this.sldrL2band25.ValueChanged += new System.EventHandler(this.sldrL2band25_ValueChanged);
            this.sldrL2band25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band25_KeyUp);
            this.sldrL2band25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band25_MouseUp);

            // groupBox27
            this.groupBox27.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox27.Controls.Add(this.txtSband30);
            this.groupBox27.Controls.Add(this.sldrSband30);
            this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox27.Location = new System.Drawing.Point(29, 861);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(358, 105);
            this.groupBox27.TabIndex = 7;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "30 dBm";

            // txtSband30
            this.txtSband30.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband30.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband30.Location = new System.Drawing.Point(134, 23);
            this.txtSband30.Name = "txtSband30";
            this.txtSband30.ReadOnly = true;
            this.txtSband30.Size = new System.Drawing.Size(90, 35);
            this.txtSband30.TabIndex = 172;
            this.txtSband30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband30.Enter += new System.EventHandler(this.txtSband30_Enter);

            // sldrSband30
            this.sldrSband30.AutoSize = false;
            this.sldrSband30.BackColor = System.Drawing.Color.Peru;
            this.sldrSband30.LargeChange = 16;
            this.sldrSband30.Location = new System.Drawing.Point(13, 70);
            this.sldrSband30.Maximum = 4095;
            this.sldrSband30.Name = "sldrSband30";
            this.sldrSband30.Size = new System.Drawing.Size(333, 24);
            this.sldrSband30.TabIndex = 171;
            this.sldrSband30.TabStop = false;
            this.sldrSband30.TickFrequency = 256;
            this.sldrSband30.ValueChanged += new System.EventHandler(this.sldrSband30_ValueChanged);
            this.sldrSband30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband30_KeyUp);
            this.sldrSband30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband30_MouseUp);

            // groupBox45
            this.groupBox45.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox45.Controls.Add(this.txtL2band20);
            this.groupBox45.Controls.Add(this.sldrL2band20);
            this.groupBox45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox45.Location = new System.Drawing.Point(565, 583);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(358, 105);
            this.groupBox45.TabIndex = 38;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "20 dBm";
            this.groupBox45.Visible = false;

            // txtL2band20
            this.txtL2band20.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band20.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band20.Location = new System.Drawing.Point(134, 23);
            this.txtL2band20.Name = "txtL2band20";
            this.txtL2band20.ReadOnly = true;
            this.txtL2band20.Size = new System.Drawing.Size(90, 35);
            this.txtL2band20.TabIndex = 172;
            this.txtL2band20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band20.Enter += new System.EventHandler(this.txtL2band20_Enter);

            // sldrL2band20
            this.sldrL2band20.AutoSize = false;
            this.sldrL2band20.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band20.LargeChange = 16;
            this.sldrL2band20.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band20.Maximum = 4095;
            this.sldrL2band20.Name = "sldrL2band20";
            this.sldrL2band20.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band20.TabIndex = 171;
            this.sldrL2band20.TabStop = false;
            this.sldrL2band20.TickFrequency = 256;
            this.sldrL2band20.ValueChanged += new System.EventHandler(this.sldrL2band20_ValueChanged);
            this.sldrL2band20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band20_KeyUp);
            this.sldrL2band20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band20_MouseUp);

            // groupBox26
            this.groupBox26.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox26.Controls.Add(this.txtSband25);
            this.groupBox26.Controls.Add(this.sldrSband25);
            this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox26.Location = new System.Drawing.Point(29, 744);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(358, 105);
            this.groupBox26.TabIndex = 6;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "25 dBm";

            // txtSband25
            this.txtSband25.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband25.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband25.Location = new System.Drawing.Point(134, 23);
            this.txtSband25.Name = "txtSband25";
            this.txtSband25.ReadOnly = true;
            this.txtSband25.Size = new System.Drawing.Size(90, 35);
            this.txtSband25.TabIndex = 172;
            this.txtSband25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband25.Enter += new System.EventHandler(this.txtSband25_Enter);

            // sldrSband25
            this.sldrSband25.AutoSize = false;
            this.sldrSband25.BackColor = System.Drawing.Color.Peru;
            this.sldrSband25.LargeChange = 16;
            this.sldrSband25.Location = new System.Drawing.Point(13, 70);
            this.sldrSband25.Maximum = 4095;
            this.sldrSband25.Name = "sldrSband25";
            this.sldrSband25.Size = new System.Drawing.Size(333, 24);
            this.sldrSband25.TabIndex = 171;
            this.sldrSband25.TabStop = false;
            this.sldrSband25.TickFrequency = 256;
            this.sldrSband25.ValueChanged += new System.EventHandler(this.sldrSband25_ValueChanged);
            this.sldrSband25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband25_KeyUp);
            this.sldrSband25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband25_MouseUp);

            // groupBox46
            this.groupBox46.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox46.Controls.Add(this.txtL2band15);
            this.groupBox46.Controls.Add(this.sldrL2band15);
            this.groupBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox46.Location = new System.Drawing.Point(565, 466);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(358, 105);
            this.groupBox46.TabIndex = 37;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "15 dBm";
            this.groupBox46.Visible = false;

            // txtL2band15
            this.txtL2band15.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band15.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band15.Location = new System.Drawing.Point(134, 23);
            this.txtL2band15.Name = "txtL2band15";
            this.txtL2band15.ReadOnly = true;
            this.txtL2band15.Size = new System.Drawing.Size(90, 35);
            this.txtL2band15.TabIndex = 172;
            this.txtL2band15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band15.Enter += new System.EventHandler(this.txtL2band15_Enter);

            // sldrL2band15
            this.sldrL2band15.AutoSize = false;
            this.sldrL2band15.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band15.LargeChange = 16;
            this.sldrL2band15.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band15.Maximum = 4095;
            this.sldrL2band15.Name = "sldrL2band15";
            this.sldrL2band15.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band15.TabIndex = 171;
            this.sldrL2band15.TabStop = false;
            this.sldrL2band15.TickFrequency = 256;
            this.sldrL2band15.ValueChanged += new System.EventHandler(this.sldrL2band15_ValueChanged);
            this.sldrL2band15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band15_KeyUp);
            this.sldrL2band15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band15_MouseUp);

            // groupBox25
            this.groupBox25.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox25.Controls.Add(this.txtSband20);
            this.groupBox25.Controls.Add(this.sldrSband20);
            this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox25.Location = new System.Drawing.Point(29, 627);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(358, 105);
            this.groupBox25.TabIndex = 5;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "20 dBm";

            // txtSband20
            this.txtSband20.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband20.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband20.Location = new System.Drawing.Point(134, 23);
            this.txtSband20.Name = "txtSband20";
            this.txtSband20.ReadOnly = true;
            this.txtSband20.Size = new System.Drawing.Size(90, 35);
            this.txtSband20.TabIndex = 172;
            this.txtSband20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband20.Enter += new System.EventHandler(this.txtSband20_Enter);

            // sldrSband20
            this.sldrSband20.AutoSize = false;
            this.sldrSband20.BackColor = System.Drawing.Color.Peru;
            this.sldrSband20.LargeChange = 16;
            this.sldrSband20.Location = new System.Drawing.Point(13, 70);
            this.sldrSband20.Maximum = 4095;
            this.sldrSband20.Name = "sldrSband20";
            this.sldrSband20.Size = new System.Drawing.Size(333, 24);
            this.sldrSband20.TabIndex = 171;
            this.sldrSband20.TabStop = false;
            this.sldrSband20.TickFrequency = 256;
            this.sldrSband20.ValueChanged += new System.EventHandler(this.sldrSband20_ValueChanged);
            this.sldrSband20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband20_KeyUp);
            this.sldrSband20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband20_MouseUp);

            // groupBox34
            this.groupBox34.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox34.Controls.Add(this.textBox13);
            this.groupBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox34.Location = new System.Drawing.Point(1409, 115);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(358, 105);
            this.groupBox34.TabIndex = 20;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "0 dBm";
            this.groupBox34.Visible = false;

            // textBox13
            this.textBox13.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox13.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox13.Location = new System.Drawing.Point(134, 23);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(90, 35);
            this.textBox13.TabIndex = 172;
            this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // groupBox35
            this.groupBox35.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox35.Controls.Add(this.textBox14);
            this.groupBox35.Controls.Add(this.trackBar14);
            this.groupBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox35.Location = new System.Drawing.Point(1409, 232);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(358, 105);
            this.groupBox35.TabIndex = 21;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "5 dBm";
            this.groupBox35.Visible = false;

            // textBox14
            this.textBox14.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox14.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox14.Location = new System.Drawing.Point(134, 23);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(90, 35);
            this.textBox14.TabIndex = 172;
            this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar14
            this.trackBar14.AutoSize = false;
            this.trackBar14.BackColor = System.Drawing.Color.Peru;
            this.trackBar14.LargeChange = 16;
            this.trackBar14.Location = new System.Drawing.Point(13, 70);
            this.trackBar14.Maximum = 4095;
            this.trackBar14.Name = "trackBar14";
            this.trackBar14.Size = new System.Drawing.Size(333, 24);
            this.trackBar14.TabIndex = 171;
            this.trackBar14.TabStop = false;
            this.trackBar14.TickFrequency = 256;

            // groupBox36
            this.groupBox36.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox36.Controls.Add(this.textBox15);
            this.groupBox36.Controls.Add(this.trackBar15);
            this.groupBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox36.Location = new System.Drawing.Point(1409, 349);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(358, 105);
            this.groupBox36.TabIndex = 22;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "10 dBm";
            this.groupBox36.Visible = false;

            // textBox15
            this.textBox15.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox15.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox15.Location = new System.Drawing.Point(134, 23);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(90, 35);
            this.textBox15.TabIndex = 172;
            this.textBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar15
            this.trackBar15.AutoSize = false;
            this.trackBar15.BackColor = System.Drawing.Color.Peru;
            this.trackBar15.LargeChange = 16;
            this.trackBar15.Location = new System.Drawing.Point(13, 70);
            this.trackBar15.Maximum = 4095;
            this.trackBar15.Name = "trackBar15";
            this.trackBar15.Size = new System.Drawing.Size(333, 24);
            this.trackBar15.TabIndex = 171;
            this.trackBar15.TabStop = false;
            this.trackBar15.TickFrequency = 256;

            // groupBox37
            this.groupBox37.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox37.Controls.Add(this.textBox16);
            this.groupBox37.Controls.Add(this.trackBar16);
            this.groupBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox37.Location = new System.Drawing.Point(1409, 466);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(358, 105);
            this.groupBox37.TabIndex = 23;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "15 dBm";
            this.groupBox37.Visible = false;

            // textBox16
            this.textBox16.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox16.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox16.Location = new System.Drawing.Point(134, 23);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(90, 35);
            this.textBox16.TabIndex = 172;
            this.textBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar16
            this.trackBar16.AutoSize = false;
            this.trackBar16.BackColor = System.Drawing.Color.Peru;
            this.trackBar16.LargeChange = 16;
            this.trackBar16.Location = new System.Drawing.Point(13, 70);
            this.trackBar16.Maximum = 4095;
            this.trackBar16.Name = "trackBar16";
            this.trackBar16.Size = new System.Drawing.Size(333, 24);
            this.trackBar16.TabIndex = 171;
            this.trackBar16.TabStop = false;
            this.trackBar16.TickFrequency = 256;

            // groupBox38
            this.groupBox38.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox38.Controls.Add(this.textBox17);
            this.groupBox38.Controls.Add(this.trackBar17);
            this.groupBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox38.Location = new System.Drawing.Point(1409, 583);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(358, 105);
            this.groupBox38.TabIndex = 24;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "20 dBm";
            this.groupBox38.Visible = false;

            // textBox17
            this.textBox17.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox17.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox17.Location = new System.Drawing.Point(134, 23);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(90, 35);
            this.textBox17.TabIndex = 172;
            this.textBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar17
            this.trackBar17.AutoSize = false;
            this.trackBar17.BackColor = System.Drawing.Color.Peru;
            this.trackBar17.LargeChange = 16;
            this.trackBar17.Location = new System.Drawing.Point(13, 70);
            this.trackBar17.Maximum = 4095;
            this.trackBar17.Name = "trackBar17";
            this.trackBar17.Size = new System.Drawing.Size(333, 24);
            this.trackBar17.TabIndex = 171;
            this.trackBar17.TabStop = false;
            this.trackBar17.TickFrequency = 256;

            // groupBox39
            this.groupBox39.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox39.Controls.Add(this.textBox18);
            this.groupBox39.Controls.Add(this.trackBar18);
            this.groupBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox39.Location = new System.Drawing.Point(1409, 700);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(358, 105);
            this.groupBox39.TabIndex = 25;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "25 dBm";
            this.groupBox39.Visible = false;

            // textBox18
            this.textBox18.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox18.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox18.Location = new System.Drawing.Point(134, 23);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(90, 35);
            this.textBox18.TabIndex = 172;
            this.textBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar18
            this.trackBar18.AutoSize = false;
            this.trackBar18.BackColor = System.Drawing.Color.Peru;
            this.trackBar18.LargeChange = 16;
            this.trackBar18.Location = new System.Drawing.Point(13, 70);
            this.trackBar18.Maximum = 4095;
            this.trackBar18.Name = "trackBar18";
            this.trackBar18.Size = new System.Drawing.Size(333, 24);
            this.trackBar18.TabIndex = 171;
            this.trackBar18.TabStop = false;
            this.trackBar18.TickFrequency = 256;

            // groupBox40
            this.groupBox40.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox40.Controls.Add(this.textBox19);
            this.groupBox40.Controls.Add(this.trackBar19);
            this.groupBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox40.Location = new System.Drawing.Point(1409, 817);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(358, 105);
            this.groupBox40.TabIndex = 26;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "30 dBm";
            this.groupBox40.Visible = false;

            // textBox19
            this.textBox19.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox19.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox19.Location = new System.Drawing.Point(134, 23);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(90, 35);
            this.textBox19.TabIndex = 172;
            this.textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            // trackBar19
            this.trackBar19.AutoSize = false;
            this.trackBar19.BackColor = System.Drawing.Color.Peru;
            this.trackBar19.LargeChange = 16;
            this.trackBar19.Location = new System.Drawing.Point(13, 70);
            this.trackBar19.Maximum = 4095;
            this.trackBar19.Name = "trackBar19";
            this.trackBar19.Size = new System.Drawing.Size(333, 24);
            this.trackBar19.TabIndex = 171;
            this.trackBar19.TabStop = false;
            this.trackBar19.TickFrequency = 256;

            // groupBox42
            this.groupBox42.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox42.Controls.Add(this.txtL1band0);
            this.groupBox42.Controls.Add(this.sldrL1band0);
            this.groupBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox42.Location = new System.Drawing.Point(987, 115);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(358, 105);
            this.groupBox42.TabIndex = 27;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "0 dBm";
            this.groupBox42.Visible = false;

            // txtL1band0
            this.txtL1band0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band0.Location = new System.Drawing.Point(134, 23);
            this.txtL1band0.Name = "txtL1band0";
            this.txtL1band0.ReadOnly = true;
            this.txtL1band0.Size = new System.Drawing.Size(90, 35);
            this.txtL1band0.TabIndex = 172;
            this.txtL1band0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band0.Enter += new System.EventHandler(this.txtL1band0_Enter);

            // sldrL1band0
            this.sldrL1band0.AutoSize = false;
            this.sldrL1band0.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band0.LargeChange = 16;
            this.sldrL1band0.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band0.Maximum = 4095;
            this.sldrL1band0.Name = "sldrL1band0";
            this.sldrL1band0.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band0.TabIndex = 171;
            this.sldrL1band0.TabStop = false;
            this.sldrL1band0.TickFrequency = 256;
            this.sldrL1band0.ValueChanged += new System.EventHandler(this.sldrL1band0_ValueChanged);
            this.sldrL1band0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band0_KeyUp);
            this.sldrL1band0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band0_MouseUp);

            // trackBar13
            this.trackBar13.AutoSize = false;
            this.trackBar13.BackColor = System.Drawing.Color.Peru;
            this.trackBar13.LargeChange = 16;
            this.trackBar13.Location = new System.Drawing.Point(1422, 185);
            this.trackBar13.Maximum = 4095;
            this.trackBar13.Name = "trackBar13";
            this.trackBar13.Size = new System.Drawing.Size(333, 24);
            this.trackBar13.TabIndex = 171;
            this.trackBar13.TabStop = false;
            this.trackBar13.TickFrequency = 256;
            this.trackBar13.Visible = false;

            // groupBox24
            this.groupBox24.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox24.Controls.Add(this.txtSband15);
            this.groupBox24.Controls.Add(this.sldrSband15);
            this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox24.Location = new System.Drawing.Point(29, 510);
        }

        /// <summary>
        /// Rest of the 1st-stage page (amp state, rows of both channels) and the attenuator page
        /// up to groupBox73, which Part5 finishes. The switches only one card type has start hidden;
        /// the constructor shows them for that card.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.txtHighL_2.Location = new System.Drawing.Point(134, 23);
            this.txtHighL_2.Name = "txtHighL_2";
            this.txtHighL_2.ReadOnly = true;
            this.txtHighL_2.Size = new System.Drawing.Size(90, 35);
            this.txtHighL_2.TabIndex = 172;
            this.txtHighL_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighL_2.Enter += new System.EventHandler(this.txtHighL_2_Enter);

            // sldrHighL_2
            this.sldrHighL_2.AutoSize = false;
            this.sldrHighL_2.BackColor = System.Drawing.Color.Peru;
            this.sldrHighL_2.LargeChange = 4;
            this.sldrHighL_2.Location = new System.Drawing.Point(13, 70);
            this.sldrHighL_2.Maximum = 63;
            this.sldrHighL_2.Name = "sldrHighL_2";
            this.sldrHighL_2.Size = new System.Drawing.Size(333, 24);
            this.sldrHighL_2.TabIndex = 171;
            this.sldrHighL_2.TabStop = false;
            this.sldrHighL_2.TickFrequency = 4;
            this.sldrHighL_2.ValueChanged += new System.EventHandler(this.sldrHighL_2_ValueChanged);
            this.sldrHighL_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighL_2_KeyUp);
            this.sldrHighL_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighL_2_MouseUp);

            // label25
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label25.Location = new System.Drawing.Point(1037, 600);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(345, 35);
            this.label25.TabIndex = 236;
            this.label25.Text = "Mid-Band";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox66
            this.groupBox66.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox66.Controls.Add(this.txtMidBand_2);
            this.groupBox66.Controls.Add(this.sldrMidBand_2);
            this.groupBox66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox66.Location = new System.Drawing.Point(1027, 640);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(359, 105);
            this.groupBox66.TabIndex = 235;
            this.groupBox66.TabStop = false;

            // txtMidBand_2
            this.txtMidBand_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidBand_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidBand_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidBand_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidBand_2.Location = new System.Drawing.Point(134, 23);
            this.txtMidBand_2.Name = "txtMidBand_2";
            this.txtMidBand_2.ReadOnly = true;
            this.txtMidBand_2.Size = new System.Drawing.Size(90, 35);
            this.txtMidBand_2.TabIndex = 172;
            this.txtMidBand_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidBand_2.Enter += new System.EventHandler(this.txtMidBand_2_Enter);

            // sldrMidBand_2
            this.sldrMidBand_2.AutoSize = false;
            this.sldrMidBand_2.BackColor = System.Drawing.Color.Peru;
            this.sldrMidBand_2.LargeChange = 4;
            this.sldrMidBand_2.Location = new System.Drawing.Point(13, 70);
            this.sldrMidBand_2.Maximum = 63;
            this.sldrMidBand_2.Name = "sldrMidBand_2";
            this.sldrMidBand_2.Size = new System.Drawing.Size(333, 24);
            this.sldrMidBand_2.TabIndex = 171;
            this.sldrMidBand_2.TabStop = false;
            this.sldrMidBand_2.TickFrequency = 4;
            this.sldrMidBand_2.ValueChanged += new System.EventHandler(this.sldrMidBand_2_ValueChanged);
            this.sldrMidBand_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidBand_2_KeyUp);
            this.sldrMidBand_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidBand_2_MouseUp);

            // label26
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label26.Location = new System.Drawing.Point(1407, 600);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(345, 35);
            this.label26.TabIndex = 234;
            this.label26.Text = "S-Band";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox67
            this.groupBox67.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox67.Controls.Add(this.txtSBand_2);
            this.groupBox67.Controls.Add(this.sldrSBand_2);
            this.groupBox67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox67.Location = new System.Drawing.Point(1397, 640);
            this.groupBox67.Name = "groupBox67";
            this.groupBox67.Size = new System.Drawing.Size(359, 105);
            this.groupBox67.TabIndex = 233;
            this.groupBox67.TabStop = false;

            // txtSBand_2
            this.txtSBand_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSBand_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBand_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBand_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSBand_2.Location = new System.Drawing.Point(134, 23);
            this.txtSBand_2.Name = "txtSBand_2";
            this.txtSBand_2.ReadOnly = true;
            this.txtSBand_2.Size = new System.Drawing.Size(90, 35);
            this.txtSBand_2.TabIndex = 172;
            this.txtSBand_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSBand_2.Enter += new System.EventHandler(this.txtSBand_2_Enter);

            // sldrSBand_2
            this.sldrSBand_2.AutoSize = false;
            this.sldrSBand_2.BackColor = System.Drawing.Color.Peru;
            this.sldrSBand_2.LargeChange = 4;
            this.sldrSBand_2.Location = new System.Drawing.Point(13, 70);
            this.sldrSBand_2.Maximum = 63;
            this.sldrSBand_2.Name = "sldrSBand_2";
            this.sldrSBand_2.Size = new System.Drawing.Size(333, 24);
            this.sldrSBand_2.TabIndex = 171;
            this.sldrSBand_2.TabStop = false;
            this.sldrSBand_2.TickFrequency = 4;
            this.sldrSBand_2.ValueChanged += new System.EventHandler(this.sldrSBand_2_ValueChanged);
            this.sldrSBand_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSBand_2_KeyUp);
            this.sldrSBand_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSBand_2_MouseUp);

            // label27
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label27.Location = new System.Drawing.Point(1037, 751);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(345, 35);
            this.label27.TabIndex = 232;
            this.label27.Text = "Low-C";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox68
            this.groupBox68.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox68.Controls.Add(this.txtLowC_2);
            this.groupBox68.Controls.Add(this.sldrLowC_2);
            this.groupBox68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox68.Location = new System.Drawing.Point(1027, 791);
            this.groupBox68.Name = "groupBox68";
            this.groupBox68.Size = new System.Drawing.Size(359, 105);
            this.groupBox68.TabIndex = 231;
            this.groupBox68.TabStop = false;

            // txtLowC_2
            this.txtLowC_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowC_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowC_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowC_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowC_2.Location = new System.Drawing.Point(134, 23);
            this.txtLowC_2.Name = "txtLowC_2";
            this.txtLowC_2.ReadOnly = true;
            this.txtLowC_2.Size = new System.Drawing.Size(90, 35);
            this.txtLowC_2.TabIndex = 172;
            this.txtLowC_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowC_2.Enter += new System.EventHandler(this.txtLowC_2_Enter);

            // sldrLowC_2
            this.sldrLowC_2.AutoSize = false;
            this.sldrLowC_2.BackColor = System.Drawing.Color.Peru;
            this.sldrLowC_2.LargeChange = 4;
            this.sldrLowC_2.Location = new System.Drawing.Point(13, 70);
            this.sldrLowC_2.Maximum = 63;
            this.sldrLowC_2.Name = "sldrLowC_2";
            this.sldrLowC_2.Size = new System.Drawing.Size(333, 24);
            this.sldrLowC_2.TabIndex = 171;
            this.sldrLowC_2.TabStop = false;
            this.sldrLowC_2.TickFrequency = 4;
            this.sldrLowC_2.ValueChanged += new System.EventHandler(this.sldrLowC_2_ValueChanged);
            this.sldrLowC_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowC_2_KeyUp);
            this.sldrLowC_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowC_2_MouseUp);

            // label28
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(1407, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(345, 35);
            this.label28.TabIndex = 230;
            this.label28.Text = "Mid-P1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox69
            this.groupBox69.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox69.Controls.Add(this.txtMidP1_2);
            this.groupBox69.Controls.Add(this.sldrMidP1_2);
            this.groupBox69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox69.Location = new System.Drawing.Point(1397, 117);
            this.groupBox69.Name = "groupBox69";
            this.groupBox69.Size = new System.Drawing.Size(359, 105);
            this.groupBox69.TabIndex = 229;
            this.groupBox69.TabStop = false;

            // txtMidP1_2
            this.txtMidP1_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidP1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidP1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidP1_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidP1_2.Location = new System.Drawing.Point(134, 23);
            this.txtMidP1_2.Name = "txtMidP1_2";
            this.txtMidP1_2.ReadOnly = true;
            this.txtMidP1_2.Size = new System.Drawing.Size(90, 35);
            this.txtMidP1_2.TabIndex = 172;
            this.txtMidP1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidP1_2.Enter += new System.EventHandler(this.txtMidP1_2_Enter);

            // sldrMidP1_2
            this.sldrMidP1_2.AutoSize = false;
            this.sldrMidP1_2.BackColor = System.Drawing.Color.Peru;
            this.sldrMidP1_2.LargeChange = 4;
            this.sldrMidP1_2.Location = new System.Drawing.Point(13, 70);
            this.sldrMidP1_2.Maximum = 63;
            this.sldrMidP1_2.Name = "sldrMidP1_2";
            this.sldrMidP1_2.Size = new System.Drawing.Size(333, 24);
            this.sldrMidP1_2.TabIndex = 171;
            this.sldrMidP1_2.TabStop = false;
            this.sldrMidP1_2.TickFrequency = 4;
            this.sldrMidP1_2.ValueChanged += new System.EventHandler(this.sldrMidP1_2_ValueChanged);
            this.sldrMidP1_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidP1_2_KeyUp);
            this.sldrMidP1_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidP1_2_MouseUp);

            // label29
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(1407, 251);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(345, 35);
            this.label29.TabIndex = 228;
            this.label29.Text = "High-P";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox70
            this.groupBox70.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox70.Controls.Add(this.txtHighP_2);
            this.groupBox70.Controls.Add(this.sldrHighP_2);
            this.groupBox70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox70.Location = new System.Drawing.Point(1397, 291);
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.Size = new System.Drawing.Size(359, 105);
            this.groupBox70.TabIndex = 227;
            this.groupBox70.TabStop = false;

            // txtHighP_2
            this.txtHighP_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighP_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighP_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtHighP_2.Location = new System.Drawing.Point(134, 23);
            this.txtHighP_2.Name = "txtHighP_2";
            this.txtHighP_2.ReadOnly = true;
            this.txtHighP_2.Size = new System.Drawing.Size(90, 35);
            this.txtHighP_2.TabIndex = 172;
            this.txtHighP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighP_2.Enter += new System.EventHandler(this.txtHighP_2_Enter);

            // sldrHighP_2
            this.sldrHighP_2.AutoSize = false;
            this.sldrHighP_2.BackColor = System.Drawing.Color.Peru;
            this.sldrHighP_2.LargeChange = 4;
            this.sldrHighP_2.Location = new System.Drawing.Point(13, 70);
            this.sldrHighP_2.Maximum = 63;
            this.sldrHighP_2.Name = "sldrHighP_2";
            this.sldrHighP_2.Size = new System.Drawing.Size(333, 24);
            this.sldrHighP_2.TabIndex = 171;
            this.sldrHighP_2.TabStop = false;
            this.sldrHighP_2.TickFrequency = 4;
            this.sldrHighP_2.ValueChanged += new System.EventHandler(this.sldrHighP_2_ValueChanged);
            this.sldrHighP_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighP_2_KeyUp);
            this.sldrHighP_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighP_2_MouseUp);

            // label30
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label30.Location = new System.Drawing.Point(1037, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(345, 35);
            this.label30.TabIndex = 226;
            this.label30.Text = "Low-P";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox71
            this.groupBox71.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox71.Controls.Add(this.txtLowP_2);
            this.groupBox71.Controls.Add(this.sldrLowP_2);
            this.groupBox71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox71.Location = new System.Drawing.Point(1027, 117);
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.Size = new System.Drawing.Size(359, 105);
            this.groupBox71.TabIndex = 225;
            this.groupBox71.TabStop = false;

            // txtLowP_2
            this.txtLowP_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowP_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowP_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowP_2.Location = new System.Drawing.Point(134, 23);
            this.txtLowP_2.Name = "txtLowP_2";
            this.txtLowP_2.ReadOnly = true;
            this.txtLowP_2.Size = new System.Drawing.Size(90, 35);
            this.txtLowP_2.TabIndex = 172;
            this.txtLowP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowP_2.Enter += new System.EventHandler(this.txtLowP_2_Enter);

            // sldrLowP_2
            this.sldrLowP_2.AutoSize = false;
            this.sldrLowP_2.BackColor = System.Drawing.Color.Peru;
            this.sldrLowP_2.LargeChange = 4;
            this.sldrLowP_2.Location = new System.Drawing.Point(13, 70);
            this.sldrLowP_2.Maximum = 63;
            this.sldrLowP_2.Name = "sldrLowP_2";
            this.sldrLowP_2.Size = new System.Drawing.Size(333, 24);
            this.sldrLowP_2.TabIndex = 171;
            this.sldrLowP_2.TabStop = false;
            this.sldrLowP_2.TickFrequency = 4;
            this.sldrLowP_2.ValueChanged += new System.EventHandler(this.sldrLowP_2_ValueChanged);
            this.sldrLowP_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowP_2_KeyUp);
            this.sldrLowP_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowP_2_MouseUp);

            // cboAmpState
            this.cboAmpState.Items.AddRange(new object[] { "Min Power", "Mid Power", "Max Power" });
            this.cboAmpState.Location = new System.Drawing.Point(843, 117);
            this.cboAmpState.Name = "cboAmpState";
            this.cboAmpState.SelectedIndex = 2;
            this.cboAmpState.Size = new System.Drawing.Size(160, 28);
            this.cboAmpState.TabIndex = 224;
            this.cboAmpState.SelectedIndexChanged += new System.EventHandler(this.cboAmpState_SelectedIndexChanged);

            // label33
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label33.Location = new System.Drawing.Point(833, 77);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(179, 35);
            this.label33.TabIndex = 223;
            this.label33.Text = "Amp State";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label32
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label32.Location = new System.Drawing.Point(1302, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(179, 35);
            this.label32.TabIndex = 222;
            this.label32.Text = "CH.2";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label31
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label31.Location = new System.Drawing.Point(360, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(179, 35);
            this.label31.TabIndex = 221;
            this.label31.Text = "CH.1";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label19
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(95, 900);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(345, 35);
            this.label19.TabIndex = 220;
            this.label19.Text = "High-C (5090-5150) 5120";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox60
            this.groupBox60.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox60.Controls.Add(this.txtHighC_1);
            this.groupBox60.Controls.Add(this.sldrHighC_1);
            this.groupBox60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox60.Location = new System.Drawing.Point(85, 940);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(359, 105);
            this.groupBox60.TabIndex = 219;
            this.groupBox60.TabStop = false;

            // txtHighC_1
            this.txtHighC_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighC_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighC_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighC_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtHighC_1.Location = new System.Drawing.Point(134, 23);
            this.txtHighC_1.Name = "txtHighC_1";
            this.txtHighC_1.ReadOnly = true;
            this.txtHighC_1.Size = new System.Drawing.Size(90, 35);
            this.txtHighC_1.TabIndex = 172;
            this.txtHighC_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighC_1.Enter += new System.EventHandler(this.txtHighC_1_Enter);

            // sldrHighC_1
            this.sldrHighC_1.AutoSize = false;
            this.sldrHighC_1.BackColor = System.Drawing.Color.Peru;
            this.sldrHighC_1.LargeChange = 4;
            this.sldrHighC_1.Location = new System.Drawing.Point(13, 70);
            this.sldrHighC_1.Maximum = 63;
            this.sldrHighC_1.Name = "sldrHighC_1";
            this.sldrHighC_1.Size = new System.Drawing.Size(333, 24);
            this.sldrHighC_1.TabIndex = 171;
            this.sldrHighC_1.TabStop = false;
            this.sldrHighC_1.TickFrequency = 4;
            this.sldrHighC_1.ValueChanged += new System.EventHandler(this.sldrHighC_1_ValueChanged);
            this.sldrHighC_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighC_1_KeyUp);
            this.sldrHighC_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighC_1_MouseUp);

            // label18
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.Location = new System.Drawing.Point(465, 751);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(345, 35);
            this.label18.TabIndex = 218;
            this.label18.Text = "Mid-C (4600-4940) 4770";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox59
            this.groupBox59.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox59.Controls.Add(this.txtMidC_1);
            this.groupBox59.Controls.Add(this.sldrMidC_1);
            this.groupBox59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox59.Location = new System.Drawing.Point(455, 791);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(359, 105);
            this.groupBox59.TabIndex = 217;
            this.groupBox59.TabStop = false;

            // txtMidC_1
            this.txtMidC_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidC_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidC_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidC_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidC_1.Location = new System.Drawing.Point(134, 23);
            this.txtMidC_1.Name = "txtMidC_1";
            this.txtMidC_1.ReadOnly = true;
            this.txtMidC_1.Size = new System.Drawing.Size(90, 35);
            this.txtMidC_1.TabIndex = 172;
            this.txtMidC_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidC_1.Enter += new System.EventHandler(this.txtMidC_1_Enter);

            // sldrMidC_1
            this.sldrMidC_1.AutoSize = false;
            this.sldrMidC_1.BackColor = System.Drawing.Color.Peru;
            this.sldrMidC_1.LargeChange = 4;
            this.sldrMidC_1.Location = new System.Drawing.Point(13, 70);
            this.sldrMidC_1.Maximum = 63;
            this.sldrMidC_1.Name = "sldrMidC_1";
            this.sldrMidC_1.Size = new System.Drawing.Size(333, 24);
            this.sldrMidC_1.TabIndex = 171;
            this.sldrMidC_1.TabStop = false;
            this.sldrMidC_1.TickFrequency = 4;
            this.sldrMidC_1.ValueChanged += new System.EventHandler(this.sldrMidC_1_ValueChanged);
            this.sldrMidC_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidC_1_KeyUp);
            this.sldrMidC_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidC_1_MouseUp);

            // label17
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(95, 251);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(345, 35);
            this.label17.TabIndex = 216;
            this.label17.Text = "Mid-P2 (550-850) 700";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox58
            this.groupBox58.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox58.Controls.Add(this.txtMidP2_1);
            this.groupBox58.Controls.Add(this.sldrMidP2_1);
            this.groupBox58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox58.Location = new System.Drawing.Point(85, 291);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(359, 105);
            this.groupBox58.TabIndex = 215;
            this.groupBox58.TabStop = false;

            // txtMidP2_1
            this.txtMidP2_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidP2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidP2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidP2_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidP2_1.Location = new System.Drawing.Point(134, 23);
            this.txtMidP2_1.Name = "txtMidP2_1";
            this.txtMidP2_1.ReadOnly = true;
            this.txtMidP2_1.Size = new System.Drawing.Size(90, 35);
            this.txtMidP2_1.TabIndex = 172;
            this.txtMidP2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidP2_1.Enter += new System.EventHandler(this.txtMidP2_1_Enter);

            // sldrMidP2_1
            this.sldrMidP2_1.AutoSize = false;
            this.sldrMidP2_1.BackColor = System.Drawing.Color.Peru;
            this.sldrMidP2_1.LargeChange = 4;
            this.sldrMidP2_1.Location = new System.Drawing.Point(13, 70);
            this.sldrMidP2_1.Maximum = 63;
            this.sldrMidP2_1.Name = "sldrMidP2_1";
            this.sldrMidP2_1.Size = new System.Drawing.Size(333, 24);
            this.sldrMidP2_1.TabIndex = 171;
            this.sldrMidP2_1.TabStop = false;
            this.sldrMidP2_1.TickFrequency = 4;
            this.sldrMidP2_1.ValueChanged += new System.EventHandler(this.sldrMidP2_1_ValueChanged);
            this.sldrMidP2_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidP2_1_KeyUp);
            this.sldrMidP2_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidP2_1_MouseUp);

            // label16
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(95, 425);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(345, 35);
            this.label16.TabIndex = 214;
            this.label16.Text = "Low-L (1415-1625) 1520";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox57
            this.groupBox57.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox57.Controls.Add(this.txtLowL_1);
            this.groupBox57.Controls.Add(this.sldrLowL_1);
            this.groupBox57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox57.Location = new System.Drawing.Point(85, 465);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(359, 105);
            this.groupBox57.TabIndex = 213;
            this.groupBox57.TabStop = false;

            // txtLowL_1
            this.txtLowL_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowL_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowL_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowL_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowL_1.Location = new System.Drawing.Point(134, 23);
            this.txtLowL_1.Name = "txtLowL_1";
            this.txtLowL_1.ReadOnly = true;
            this.txtLowL_1.Size = new System.Drawing.Size(90, 35);
            this.txtLowL_1.TabIndex = 172;
            this.txtLowL_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowL_1.Enter += new System.EventHandler(this.txtLowL_1_Enter);

            // sldrLowL_1
            this.sldrLowL_1.AutoSize = false;
            this.sldrLowL_1.BackColor = System.Drawing.Color.Peru;
            this.sldrLowL_1.LargeChange = 4;
            this.sldrLowL_1.Location = new System.Drawing.Point(13, 70);
            this.sldrLowL_1.Maximum = 63;
            this.sldrLowL_1.Name = "sldrLowL_1";
            this.sldrLowL_1.Size = new System.Drawing.Size(333, 24);
            this.sldrLowL_1.TabIndex = 171;
            this.sldrLowL_1.TabStop = false;
            this.sldrLowL_1.TickFrequency = 4;
            this.sldrLowL_1.ValueChanged += new System.EventHandler(this.sldrLowL_1_ValueChanged);
            this.sldrLowL_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowL_1_KeyUp);
            this.sldrLowL_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowL_1_MouseUp);

            // label15
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.Location = new System.Drawing.Point(465, 425);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(345, 35);
            this.label15.TabIndex = 212;
            this.label15.Text = "High-L (1625-1850) 1737.5";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox56
            this.groupBox56.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox56.Controls.Add(this.txtHighL_1);
            this.groupBox56.Controls.Add(this.sldrHighL_1);
            this.groupBox56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox56.Location = new System.Drawing.Point(455, 465);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(359, 105);
            this.groupBox56.TabIndex = 211;
            this.groupBox56.TabStop = false;

            // txtHighL_1
            this.txtHighL_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighL_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighL_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighL_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtHighL_1.Location = new System.Drawing.Point(134, 23);
            this.txtHighL_1.Name = "txtHighL_1";
            this.txtHighL_1.ReadOnly = true;
            this.txtHighL_1.Size = new System.Drawing.Size(90, 35);
            this.txtHighL_1.TabIndex = 172;
            this.txtHighL_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighL_1.Enter += new System.EventHandler(this.txtHighL_1_Enter);

            // sldrHighL_1
            this.sldrHighL_1.AutoSize = false;
            this.sldrHighL_1.BackColor = System.Drawing.Color.Peru;
            this.sldrHighL_1.LargeChange = 4;
            this.sldrHighL_1.Location = new System.Drawing.Point(13, 70);
            this.sldrHighL_1.Maximum = 63;
            this.sldrHighL_1.Name = "sldrHighL_1";
            this.sldrHighL_1.Size = new System.Drawing.Size(333, 24);
            this.sldrHighL_1.TabIndex = 171;
            this.sldrHighL_1.TabStop = false;
            this.sldrHighL_1.TickFrequency = 4;
            this.sldrHighL_1.ValueChanged += new System.EventHandler(this.sldrHighL_1_ValueChanged);
            this.sldrHighL_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighL_1_KeyUp);
            this.sldrHighL_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighL_1_MouseUp);

            // label14
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(95, 600);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(345, 35);
            this.label14.TabIndex = 210;
            this.label14.Text = "Mid-Band";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox55
            this.groupBox55.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox55.Controls.Add(this.txtMidBand_1);
            this.groupBox55.Controls.Add(this.sldrMidBand_1);
            this.groupBox55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox55.Location = new System.Drawing.Point(85, 640);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(359, 105);
            this.groupBox55.TabIndex = 209;
            this.groupBox55.TabStop = false;

            // txtMidBand_1
            this.txtMidBand_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidBand_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidBand_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidBand_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidBand_1.Location = new System.Drawing.Point(134, 23);
            this.txtMidBand_1.Name = "txtMidBand_1";
            this.txtMidBand_1.ReadOnly = true;
            this.txtMidBand_1.Size = new System.Drawing.Size(90, 35);
            this.txtMidBand_1.TabIndex = 172;
            this.txtMidBand_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidBand_1.Enter += new System.EventHandler(this.txtMidBand_1_Enter);

            // sldrMidBand_1
            this.sldrMidBand_1.AutoSize = false;
            this.sldrMidBand_1.BackColor = System.Drawing.Color.Peru;
            this.sldrMidBand_1.LargeChange = 4;
            this.sldrMidBand_1.Location = new System.Drawing.Point(13, 70);
            this.sldrMidBand_1.Maximum = 63;
            this.sldrMidBand_1.Name = "sldrMidBand_1";
            this.sldrMidBand_1.Size = new System.Drawing.Size(333, 24);
            this.sldrMidBand_1.TabIndex = 171;
            this.sldrMidBand_1.TabStop = false;
            this.sldrMidBand_1.TickFrequency = 4;
            this.sldrMidBand_1.ValueChanged += new System.EventHandler(this.sldrMidBand_1_ValueChanged);
            this.sldrMidBand_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidBand_1_KeyUp);
            this.sldrMidBand_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidBand_1_MouseUp);

            // label13
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(465, 600);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(345, 35);
            this.label13.TabIndex = 208;
            this.label13.Text = "S-Band";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox54
            this.groupBox54.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox54.Controls.Add(this.txtSBand_1);
            this.groupBox54.Controls.Add(this.sldrSBand_1);
            this.groupBox54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox54.Location = new System.Drawing.Point(455, 640);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(359, 105);
            this.groupBox54.TabIndex = 207;
            this.groupBox54.TabStop = false;

            // txtSBand_1
            this.txtSBand_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSBand_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSBand_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSBand_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSBand_1.Location = new System.Drawing.Point(134, 23);
            this.txtSBand_1.Name = "txtSBand_1";
            this.txtSBand_1.ReadOnly = true;
            this.txtSBand_1.Size = new System.Drawing.Size(90, 35);
            this.txtSBand_1.TabIndex = 172;
            this.txtSBand_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSBand_1.Enter += new System.EventHandler(this.txtSBand_1_Enter);

            // sldrSBand_1
            this.sldrSBand_1.AutoSize = false;
            this.sldrSBand_1.BackColor = System.Drawing.Color.Peru;
            this.sldrSBand_1.LargeChange = 4;
            this.sldrSBand_1.Location = new System.Drawing.Point(13, 70);
            this.sldrSBand_1.Maximum = 63;
            this.sldrSBand_1.Name = "sldrSBand_1";
            this.sldrSBand_1.Size = new System.Drawing.Size(333, 24);
            this.sldrSBand_1.TabIndex = 171;
            this.sldrSBand_1.TabStop = false;
            this.sldrSBand_1.TickFrequency = 4;
            this.sldrSBand_1.ValueChanged += new System.EventHandler(this.sldrSBand_1_ValueChanged);
            this.sldrSBand_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSBand_1_KeyUp);
            this.sldrSBand_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSBand_1_MouseUp);

            // label12
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(95, 751);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(345, 35);
            this.label12.TabIndex = 206;
            this.label12.Text = "Low-C";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox53
            this.groupBox53.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox53.Controls.Add(this.txtLowC_1);
            this.groupBox53.Controls.Add(this.sldrLowC_1);
            this.groupBox53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox53.Location = new System.Drawing.Point(85, 791);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(359, 105);
            this.groupBox53.TabIndex = 205;
            this.groupBox53.TabStop = false;

            // txtLowC_1
            this.txtLowC_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowC_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowC_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowC_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowC_1.Location = new System.Drawing.Point(134, 23);
            this.txtLowC_1.Name = "txtLowC_1";
            this.txtLowC_1.ReadOnly = true;
            this.txtLowC_1.Size = new System.Drawing.Size(90, 35);
            this.txtLowC_1.TabIndex = 172;
            this.txtLowC_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowC_1.Enter += new System.EventHandler(this.txtLowC_1_Enter);

            // sldrLowC_1
            this.sldrLowC_1.AutoSize = false;
            this.sldrLowC_1.BackColor = System.Drawing.Color.Peru;
            this.sldrLowC_1.LargeChange = 4;
            this.sldrLowC_1.Location = new System.Drawing.Point(13, 70);
            this.sldrLowC_1.Maximum = 63;
            this.sldrLowC_1.Name = "sldrLowC_1";
            this.sldrLowC_1.Size = new System.Drawing.Size(333, 24);
            this.sldrLowC_1.TabIndex = 171;
            this.sldrLowC_1.TabStop = false;
            this.sldrLowC_1.TickFrequency = 4;
            this.sldrLowC_1.ValueChanged += new System.EventHandler(this.sldrLowC_1_ValueChanged);
            this.sldrLowC_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowC_1_KeyUp);
            this.sldrLowC_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowC_1_MouseUp);

            // label11
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(465, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(345, 35);
            this.label11.TabIndex = 204;
            this.label11.Text = "Mid-P1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox21
            this.groupBox21.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox21.Controls.Add(this.txtMidP1_1);
            this.groupBox21.Controls.Add(this.sldrMidP1_1);
            this.groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.Location = new System.Drawing.Point(455, 117);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(359, 105);
            this.groupBox21.TabIndex = 203;
            this.groupBox21.TabStop = false;

            // txtMidP1_1
            this.txtMidP1_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidP1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidP1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidP1_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidP1_1.Location = new System.Drawing.Point(134, 23);
            this.txtMidP1_1.Name = "txtMidP1_1";
            this.txtMidP1_1.ReadOnly = true;
            this.txtMidP1_1.Size = new System.Drawing.Size(90, 35);
            this.txtMidP1_1.TabIndex = 172;
            this.txtMidP1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidP1_1.Enter += new System.EventHandler(this.txtMidP1_1_Enter);

            // sldrMidP1_1
            this.sldrMidP1_1.AutoSize = false;
            this.sldrMidP1_1.BackColor = System.Drawing.Color.Peru;
            this.sldrMidP1_1.LargeChange = 4;
            this.sldrMidP1_1.Location = new System.Drawing.Point(13, 70);
            this.sldrMidP1_1.Maximum = 63;
            this.sldrMidP1_1.Name = "sldrMidP1_1";
            this.sldrMidP1_1.Size = new System.Drawing.Size(333, 24);
            this.sldrMidP1_1.TabIndex = 171;
            this.sldrMidP1_1.TabStop = false;
            this.sldrMidP1_1.TickFrequency = 4;
            this.sldrMidP1_1.ValueChanged += new System.EventHandler(this.sldrMidP1_1_ValueChanged);
            this.sldrMidP1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidP1_1_KeyUp);
            this.sldrMidP1_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidP1_1_MouseUp);

            // label10
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(465, 251);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(345, 35);
            this.label10.TabIndex = 202;
            this.label10.Text = "High-P";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox20
            this.groupBox20.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox20.Controls.Add(this.txtHighP_1);
            this.groupBox20.Controls.Add(this.sldrHighP_1);
            this.groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox20.Location = new System.Drawing.Point(455, 291);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(359, 105);
            this.groupBox20.TabIndex = 201;
            this.groupBox20.TabStop = false;

            // txtHighP_1
            this.txtHighP_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighP_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighP_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtHighP_1.Location = new System.Drawing.Point(134, 23);
            this.txtHighP_1.Name = "txtHighP_1";
            this.txtHighP_1.ReadOnly = true;
            this.txtHighP_1.Size = new System.Drawing.Size(90, 35);
            this.txtHighP_1.TabIndex = 172;
            this.txtHighP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighP_1.Enter += new System.EventHandler(this.txtHighP_1_Enter);

            // sldrHighP_1
            this.sldrHighP_1.AutoSize = false;
            this.sldrHighP_1.BackColor = System.Drawing.Color.Peru;
            this.sldrHighP_1.LargeChange = 4;
            this.sldrHighP_1.Location = new System.Drawing.Point(13, 70);
            this.sldrHighP_1.Maximum = 63;
            this.sldrHighP_1.Name = "sldrHighP_1";
            this.sldrHighP_1.Size = new System.Drawing.Size(333, 24);
            this.sldrHighP_1.TabIndex = 171;
            this.sldrHighP_1.TabStop = false;
            this.sldrHighP_1.TickFrequency = 4;
            this.sldrHighP_1.ValueChanged += new System.EventHandler(this.sldrHighP_1_ValueChanged);
            this.sldrHighP_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighP_1_KeyUp);
            this.sldrHighP_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighP_1_MouseUp);

            // lblLowP_1
            this.lblLowP_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLowP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowP_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLowP_1.Location = new System.Drawing.Point(95, 77);
            this.lblLowP_1.Name = "lblLowP_1";
            this.lblLowP_1.Size = new System.Drawing.Size(345, 35);
            this.lblLowP_1.TabIndex = 200;
            this.lblLowP_1.Text = "Low-P";
            this.lblLowP_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // grpLowP_1
            this.grpLowP_1.BackColor = System.Drawing.SystemColors.Control;
            this.grpLowP_1.Controls.Add(this.txtLowP_1);
            this.grpLowP_1.Controls.Add(this.sldrLowP_1);
            this.grpLowP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLowP_1.Location = new System.Drawing.Point(85, 117);
            this.grpLowP_1.Name = "grpLowP_1";
            this.grpLowP_1.Size = new System.Drawing.Size(359, 105);
            this.grpLowP_1.TabIndex = 199;
            this.grpLowP_1.TabStop = false;

            // txtLowP_1
            this.txtLowP_1.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowP_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowP_1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowP_1.Location = new System.Drawing.Point(134, 23);
            this.txtLowP_1.Name = "txtLowP_1";
            this.txtLowP_1.ReadOnly = true;
            this.txtLowP_1.Size = new System.Drawing.Size(90, 35);
            this.txtLowP_1.TabIndex = 172;
            this.txtLowP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowP_1.Enter += new System.EventHandler(this.txtLowP_1_Enter);

            // sldrLowP_1
            this.sldrLowP_1.AutoSize = false;
            this.sldrLowP_1.BackColor = System.Drawing.Color.Peru;
            this.sldrLowP_1.LargeChange = 4;
            this.sldrLowP_1.Location = new System.Drawing.Point(13, 70);
            this.sldrLowP_1.Maximum = 63;
            this.sldrLowP_1.Name = "sldrLowP_1";
            this.sldrLowP_1.Size = new System.Drawing.Size(333, 24);
            this.sldrLowP_1.TabIndex = 171;
            this.sldrLowP_1.TabStop = false;
            this.sldrLowP_1.TickFrequency = 4;
            this.sldrLowP_1.ValueChanged += new System.EventHandler(this.sldrLowP_1_ValueChanged);
            this.sldrLowP_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowP_1_KeyUp);
            this.sldrLowP_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowP_1_MouseUp);

            // tabAtten
            this.tabAtten.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabAtten.Controls.Add(this.grpCSWX);
            this.tabAtten.Controls.Add(this.grpCSWE2);
            this.tabAtten.Controls.Add(this.grpCSWE1);
            this.tabAtten.Controls.Add(this.label52);
            this.tabAtten.Controls.Add(this.cbo_SW_EX2);
            this.tabAtten.Controls.Add(this.groupBox73);
            this.tabAtten.Controls.Add(this.label40);
            this.tabAtten.Controls.Add(this.nudSLCFineLevelDAC_CH2);
            this.tabAtten.Controls.Add(this.groupBox72);
            this.tabAtten.Controls.Add(this.label39);
            this.tabAtten.Controls.Add(this.cbo_SW_EX1);
            this.tabAtten.Controls.Add(this.grpSLCHighLevel);
            this.tabAtten.Controls.Add(this.label34);
            this.tabAtten.Controls.Add(this.nudSLCFineLevelDAC_CH1);
            this.tabAtten.Controls.Add(this.grpVarAttens);
            this.tabAtten.Location = new System.Drawing.Point(4, 22);
            this.tabAtten.Name = "tabAtten";
            this.tabAtten.Size = new System.Drawing.Size(1890, 1203);
            this.tabAtten.TabIndex = 6;
            this.tabAtten.Text = "Attenuators";
            this.tabAtten.Enter += new System.EventHandler(this.tabAtten_Enter);

            // grpCSWX
            this.grpCSWX.Controls.Add(this.rbtnExtraAmpOFF);
            this.grpCSWX.Controls.Add(this.rbtnExtraAmpON);
            this.grpCSWX.Location = new System.Drawing.Point(265, 605);
            this.grpCSWX.Name = "grpCSWX";
            this.grpCSWX.Size = new System.Drawing.Size(192, 58);
            this.grpCSWX.TabIndex = 200;
            this.grpCSWX.TabStop = false;
            this.grpCSWX.Text = "Extra Amp";
            this.grpCSWX.Visible = false;

            // rbtnExtraAmpOFF
            this.rbtnExtraAmpOFF.AutoSize = true;
            this.rbtnExtraAmpOFF.Location = new System.Drawing.Point(107, 25);
            this.rbtnExtraAmpOFF.Name = "rbtnExtraAmpOFF";
            this.rbtnExtraAmpOFF.Size = new System.Drawing.Size(56, 24);
            this.rbtnExtraAmpOFF.TabIndex = 1;
            this.rbtnExtraAmpOFF.TabStop = true;
            this.rbtnExtraAmpOFF.Text = "Off";
            this.rbtnExtraAmpOFF.UseVisualStyleBackColor = true;
            this.rbtnExtraAmpOFF.CheckedChanged += new System.EventHandler(this.rbtnExtraAmpOFF_CheckedChanged);

            // rbtnExtraAmpON
            this.rbtnExtraAmpON.AutoSize = true;
            this.rbtnExtraAmpON.Location = new System.Drawing.Point(30, 25);
            this.rbtnExtraAmpON.Name = "rbtnExtraAmpON";
            this.rbtnExtraAmpON.Size = new System.Drawing.Size(55, 24);
            this.rbtnExtraAmpON.TabIndex = 0;
            this.rbtnExtraAmpON.TabStop = true;
            this.rbtnExtraAmpON.Text = "On";
            this.rbtnExtraAmpON.UseVisualStyleBackColor = true;
            this.rbtnExtraAmpON.CheckedChanged += new System.EventHandler(this.rbtnExtraAmpON_CheckedChanged);

            // grpCSWE2
            this.grpCSWE2.Controls.Add(this.rbtnExtraAttenOFF_CH2);
            this.grpCSWE2.Controls.Add(this.rbtnExtraAttenON_CH2);
            this.grpCSWE2.Location = new System.Drawing.Point(413, 535);
            this.grpCSWE2.Name = "grpCSWE2";
            this.grpCSWE2.Size = new System.Drawing.Size(192, 58);
            this.grpCSWE2.TabIndex = 199;
            this.grpCSWE2.TabStop = false;
            this.grpCSWE2.Text = "Extra Atten";
            this.grpCSWE2.Visible = false;

            // rbtnExtraAttenOFF_CH2
            this.rbtnExtraAttenOFF_CH2.AutoSize = true;
            this.rbtnExtraAttenOFF_CH2.Location = new System.Drawing.Point(107, 25);
            this.rbtnExtraAttenOFF_CH2.Name = "rbtnExtraAttenOFF_CH2";
            this.rbtnExtraAttenOFF_CH2.Size = new System.Drawing.Size(56, 24);
            this.rbtnExtraAttenOFF_CH2.TabIndex = 1;
            this.rbtnExtraAttenOFF_CH2.TabStop = true;
            this.rbtnExtraAttenOFF_CH2.Text = "Off";
            this.rbtnExtraAttenOFF_CH2.UseVisualStyleBackColor = true;
            this.rbtnExtraAttenOFF_CH2.CheckedChanged += new System.EventHandler(this.rbtnExtraAttenOFF_CH2_CheckedChanged);

            // rbtnExtraAttenON_CH2
            this.rbtnExtraAttenON_CH2.AutoSize = true;
            this.rbtnExtraAttenON_CH2.Location = new System.Drawing.Point(30, 25);
            this.rbtnExtraAttenON_CH2.Name = "rbtnExtraAttenON_CH2";
            this.rbtnExtraAttenON_CH2.Size = new System.Drawing.Size(55, 24);
            this.rbtnExtraAttenON_CH2.TabIndex = 0;
            this.rbtnExtraAttenON_CH2.TabStop = true;
            this.rbtnExtraAttenON_CH2.Text = "On";
            this.rbtnExtraAttenON_CH2.UseVisualStyleBackColor = true;
            this.rbtnExtraAttenON_CH2.CheckedChanged += new System.EventHandler(this.rbtnExtraAttenON_CH2_CheckedChanged);

            // grpCSWE1
            this.grpCSWE1.Controls.Add(this.rbtnExtraAttenOFF_CH1);
            this.grpCSWE1.Controls.Add(this.rbtnExtraAttenON_CH1);
            this.grpCSWE1.Location = new System.Drawing.Point(118, 535);
            this.grpCSWE1.Name = "grpCSWE1";
            this.grpCSWE1.Size = new System.Drawing.Size(192, 58);
            this.grpCSWE1.TabIndex = 198;
            this.grpCSWE1.TabStop = false;
            this.grpCSWE1.Text = "Extra Atten";
            this.grpCSWE1.Visible = false;

            // rbtnExtraAttenOFF_CH1
            this.rbtnExtraAttenOFF_CH1.AutoSize = true;
            this.rbtnExtraAttenOFF_CH1.Location = new System.Drawing.Point(107, 25);
            this.rbtnExtraAttenOFF_CH1.Name = "rbtnExtraAttenOFF_CH1";
            this.rbtnExtraAttenOFF_CH1.Size = new System.Drawing.Size(56, 24);
            this.rbtnExtraAttenOFF_CH1.TabIndex = 1;
            this.rbtnExtraAttenOFF_CH1.TabStop = true;
            this.rbtnExtraAttenOFF_CH1.Text = "Off";
            this.rbtnExtraAttenOFF_CH1.UseVisualStyleBackColor = true;
            this.rbtnExtraAttenOFF_CH1.CheckedChanged += new System.EventHandler(this.rbtnExtraAttenOFF_CH1_CheckedChanged);

            // rbtnExtraAttenON_CH1
            this.rbtnExtraAttenON_CH1.AutoSize = true;
            this.rbtnExtraAttenON_CH1.Location = new System.Drawing.Point(30, 25);
            this.rbtnExtraAttenON_CH1.Name = "rbtnExtraAttenON_CH1";
            this.rbtnExtraAttenON_CH1.Size = new System.Drawing.Size(55, 24);
            this.rbtnExtraAttenON_CH1.TabIndex = 0;
            this.rbtnExtraAttenON_CH1.TabStop = true;
            this.rbtnExtraAttenON_CH1.Text = "On";
            this.rbtnExtraAttenON_CH1.UseVisualStyleBackColor = true;
            this.rbtnExtraAttenON_CH1.CheckedChanged += new System.EventHandler(this.rbtnExtraAttenON_CH1_CheckedChanged);

            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(437, 18);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(142, 20);
            this.label52.TabIndex = 197;
            this.label52.Text = "External SW (EX2)";
            this.label52.Visible = false;

            // cbo_SW_EX2
            this.cbo_SW_EX2.FormattingEnabled = true;
            this.cbo_SW_EX2.Items.AddRange(new object[] { "OFF", "ON" });
            this.cbo_SW_EX2.Location = new System.Drawing.Point(442, 39);
            this.cbo_SW_EX2.Name = "cbo_SW_EX2";
            this.cbo_SW_EX2.Size = new System.Drawing.Size(131, 28);
            this.cbo_SW_EX2.TabIndex = 196;
            this.cbo_SW_EX2.Visible = false;
            this.cbo_SW_EX2.SelectedIndexChanged += new System.EventHandler(this.cbo_SW_EX2_SelectedIndexChanged);

            // groupBox73
            this.groupBox73.Controls.Add(this.rbtnSLCHighLevelOff_CH2);
            this.groupBox73.Controls.Add(this.rbtnSLCHighLevelOn_CH2);
            this.groupBox73.Location = new System.Drawing.Point(413, 465);
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.Size = new System.Drawing.Size(192, 58);
            this.groupBox73.TabIndex = 195;
            this.groupBox73.TabStop = false;
            this.groupBox73.Text = "High Level (CTLC)";
            this.groupBox73.Visible = false;

            // rbtnSLCHighLevelOff_CH2
            this.rbtnSLCHighLevelOff_CH2.AutoSize = true;
            this.rbtnSLCHighLevelOff_CH2.Location = new System.Drawing.Point(107, 25);
            this.rbtnSLCHighLevelOff_CH2.Name = "rbtnSLCHighLevelOff_CH2";
            this.rbtnSLCHighLevelOff_CH2.Size = new System.Drawing.Size(56, 24);
            this.rbtnSLCHighLevelOff_CH2.TabIndex = 1;
            this.rbtnSLCHighLevelOff_CH2.TabStop = true;
            this.rbtnSLCHighLevelOff_CH2.Text = "Off";
            this.rbtnSLCHighLevelOff_CH2.UseVisualStyleBackColor = true;
            this.rbtnSLCHighLevelOff_CH2.CheckedChanged += new System.EventHandler(this.rbtnSLCHighLevelOff_CH2_CheckedChanged);
        }
    }
}
