using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SELDAVO;

namespace SELDAVO_Controls
{
    /// <summary>
    /// The second bit-sync/BERT board's panel: bit sync, BERT and frame sync, and the Internal
    /// Data Q box (GroupBoxInternalData) with the board's PN generator, error injection and FEC
    /// window. It works like SignalGenerator's own BERT section, on Creater.bs2/bsd2 and the "…2"
    /// presets, through the same BSBERT commands and the same ForwardErrorCorrection window.
    /// </summary>
    public class BsBertCtrl : UserControl
    {
        private SELDAVO.SELDAVO Creater;
        private Func<SigGenSettings> Presets;
        private BSBERT bs;
        public BS_Data bsd;
        private bool boolBER_ON;
        private bool boolFS_ON;
        private Stopwatch stopwatch = new Stopwatch();
        private ForwardErrorCorrection fec = new ForwardErrorCorrection("2");

        public BsBertCtrl(SELDAVO.SELDAVO creater, Func<SigGenSettings> presets, Constants consts, string firmwareName)
        {
            InitializeComponent();
            Creater = creater;
            Presets = presets;
            bs = creater.bs2;
            bsd = creater.bsd2;

            fec.FecChanged += new EventHandler(Fec_Changed);
            fec.G2InvChanged += new EventHandler(Fec_Changed);
            fec.LdpcBlockSizeChanged += new EventHandler(Fec_Changed);
            fec.LdpcRateChanged += new EventHandler(Fec_Changed);
            fec.LdpcRandomizerChanged += new EventHandler(Fec_Changed);
            fec.RsEncCodeChanged += new EventHandler(Fec_RsChanged);
            fec.RsEncAsmEnChanged += new EventHandler(Fec_RsChanged);
            fec.RsEncAsmChanged += new EventHandler(Fec_RsChanged);

            // As the first board at start-up in the SignalGenerator constructor, then its PN generator on.
            bs.Read("Version");
            bs.setDefaults();
            bsd.xintBS0Rate = (int)decimal.Parse(lblBS0rate.Text, NumberStyles.AllowThousands);
            bs.Send("BS0_Rate", "");
            setPN();
            bsd.xintBERPOLY = cboPattern.SelectedIndex;
            bs.Send("BER_POLY", "");
            if (bsd.xintFPGA >= 670)
            {
                btnFec.Visible = fec.Available = true;
                if (bsd.xintFPGA >= 673)
                    fec.addLdpc();
                if (bsd.xintFPGA >= 765)
                    fec.addReedSolomon();
            }
        }

        public GroupBox GroupBoxInternalData()
        {
            return gbInternalData;
        }

        // The second board has no touch-screen menu or TCP command of its own: these take part
        // in the events the first board's section does, and change nothing.
        public void TsMenuChange(object sender, TSMenuStateEventArgs e)
        {
        }

        public void TsButtonPress(object sender, StringEventArgs e)
        {
        }

        public void Client_TCPCommand(object sender, TCPCommandEventArgs e)
        {
        }

        #region Bit Sync
        public decimal lblBS0rate_Value
        {
            get { return Convert.ToDecimal(lblBS0rate.Text); }
            set
            {
                lblBS0rate.Text = value.ToString("N0");
                lblBS0rate_Apply();
            }
        }

        private void lblBS0rate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrWhiteSpace(lblBS0rate.Text))
                    lblBS0rate_Apply();
            }
            else if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void lblBS0rate_Apply()
        {
            decimal rate = decimal.Parse(lblBS0rate.Text, NumberStyles.AllowThousands);
            if (rate > 2 && rate <= 40000000)
            {
                bsd.xintBS0Rate = (int)rate;
                bs.Send("BS0_Rate", "");
                bs.SetOutput_Mux();
                Presets().xdecBS0Rate2 = bsd.xintBS0Rate;
                lblBS0rate.Text = String.Format("{0:n0}", bsd.xintBS0Rate);
            }
        }

        public int cboPolarity0_Value
        {
            get { return cboPolarity0.SelectedIndex; }
            set { cboPolarity0.SelectedIndex = value; }
        }

        public int cboData0Polarity_Value
        {
            get { return cboPolarity0.SelectedIndex; }
            set { cboPolarity0.SelectedIndex = value; }
        }

        private void cboPolarity0_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintDat0INV = Presets().Data0Polarity2 = cboPolarity0.SelectedIndex;
            bs.Send("DEC0_CFG", "");
        }

        public int cboLoopBW_Value
        {
            get { return cboLoopBW.SelectedIndex; }
            set { cboLoopBW.SelectedIndex = value; }
        }

        private void cboLoopBW_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintBS0LoopBW = Presets().LoopBW2 = cboLoopBW.SelectedIndex;
            bs.Send("LBW0", "");
        }

        public int cboCode0Input_Value
        {
            get { return cboCode0Input.SelectedIndex; }
            set { cboCode0Input.SelectedIndex = value; }
        }

        private void cboCode0Input_SelectedIndexChanged(object sender, EventArgs e)
        {
            int temp_code = bsd.xintDEC0code;
            bsd.xintDEC0code = Presets().Code0Input2 = cboCode0Input.SelectedIndex;
            bs.Send("DEC0_CFG", "");
            // As in SignalGenerator's handler: rate and loop bandwidth follow the code's group.
            if ((temp_code > 3) ^ (bsd.xintDEC0code > 3))
            {
                bs.Send("BS0_Rate", "");
                bs.Send("LBW0", "");
            }
        }

        public int cboCode0Output_Value
        {
            get { return cboCode0Output.SelectedIndex; }
            set { cboCode0Output.SelectedIndex = value; }
        }

        private void cboCode0Output_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintENC0mode = Presets().Code0Output2 = cboCode0Output.SelectedIndex;
            bs.Send("DEC0_CFG", "");
            bs.Send("BS0_Rate", "");
        }

        public int cboClk0Phase_Value
        {
            get { return cboClk0Phase.SelectedIndex; }
            set { cboClk0Phase.SelectedIndex = value; }
        }

        private void cboClk0Phase_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintClk0Phase = Presets().xintClk0Phase2 = cboClk0Phase.SelectedIndex;
            bs.Send("DEC0_CFG", "");
        }

        public int cboViterbi0_Value
        {
            get { return cboViterbi0.SelectedIndex; }
            set { cboViterbi0.SelectedIndex = value; }
        }

        private void cboViterbi0_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xbVit0 = cboViterbi0.SelectedIndex == 1;
            Presets().xintViterbi02 = cboViterbi0.SelectedIndex;
            bs.Send("DEC0_CFG");
            bs.Send("DUALDEC");
            bs.Send("BS0_Rate");
        }

        public int cmbDesc_Value
        {
            get { return cmbDescramble.SelectedIndex; }
            set { cmbDescramble.SelectedIndex = value; }
        }

        private void cmbDescramble_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintDescram0 = Presets().xintDescramb2 = cmbDescramble.SelectedIndex;
            bs.Send("DEC0_CFG", "");
        }

        public bool chkAGC_Value
        {
            get { return chkAGC.Checked; }
            set { chkAGC.Checked = value; }
        }

        public bool chkDC_Value
        {
            get { return chkDCOffset.Checked; }
            set { chkDCOffset.Checked = value; }
        }

        public bool chkHiZ_Value
        {
            get { return chkHiZ.Checked; }
            set { chkHiZ.Checked = value; }
        }

        public bool chkFilt_Value
        {
            get { return chkFilter.Checked; }
            set { chkFilter.Checked = value; }
        }

        private void chkBS0_CheckedChanged(object sender, EventArgs e)
        {
            bsd.xbAGC0enable = Presets().xbAGCON2 = chkAGC.Checked;
            bsd.xbDC0enable = Presets().xbDCON2 = chkDCOffset.Checked;
            bsd.xbHighZ0in = Presets().xbHiZON2 = chkHiZ.Checked;
            bsd.xbCF0enable = Presets().xbFILTON2 = chkFilter.Checked;
            bs.Send("BS0_CFG", "");
        }
        #endregion

        #region BERT
        public bool BER_ON
        {
            get { return boolBER_ON; }
            set
            {
                // As in SignalGenerator.BER_ON: stored inverted, the click toggles it back.
                boolBER_ON = !value;
                btnBER_Click(this, new EventArgs());
            }
        }

        private void btnBER_Click(object sender, EventArgs e)
        {
            TimerBER.Start();
            if (boolBER_ON)
            {
                boolBER_ON = false;
                btnBER.BackColor = SystemColors.Control;
                lblBERstatus.Text = "OFF";
                lblBERstatus.ForeColor = Color.Blue;
                btnRestart.Enabled = false;
                bsd.xbBERTenable = false;
                stopwatch.Stop();
                bs.Send("BER_STOP", "");
            }
            else
            {
                boolBER_ON = true;
                btnBER.BackColor = SystemColors.ControlDark;
                btnRestart.Enabled = true;
                bsd.xbBERTenable = true;
                cboBERperiod_SelectedIndexChanged(this, e);
            }
        }

        public int cboPatternCode_Value
        {
            get { return cboPattern.SelectedIndex; }
            set { cboPattern.SelectedIndex = value; }
        }

        private void cboPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintBERPOLY = Presets().Pattern2 = cboPattern.SelectedIndex;
            bs.Send("BER_POLY", cboPattern.SelectedIndex.ToString());
            btnRestart_Click(this, e);
        }

        public int cboBERperiod_Value
        {
            get { return cboBERperiod.SelectedIndex; }
            set { cboBERperiod.SelectedIndex = value; }
        }

        public int cboTestPeriod_Value
        {
            get { return cboBERperiod.SelectedIndex; }
            set { cboBERperiod.SelectedIndex = value; }
        }

        private void cboBERperiod_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.xintBERlen = Presets().BERperiod2 = cboBERperiod.SelectedIndex;
            bs.Send("BER_LEN", "");
            // As in SignalGenerator's handler: one period at the bit rate, plus 500 ms.
            TimerBER.Interval = (int)Math.Min(Math.Pow(10, cboBERperiod.SelectedIndex + 6) / bsd.xintBS0Rate + 500, int.MaxValue);
            btnRestart_Click(this, e);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            if (boolBER_ON)
            {
                bsd.xulCErrors = 0;
                bsd.xulBits = 0;
                bsd.xintTestErrors = 0;
                bsd.xintTestFirstErrors = 0;
                lblBERcurrent.Text = lblBERAvg.Text = "0E00";
                lblBERerrors.Text = lblAccErrors.Text = "0E+00";
                bs.RestartBERT();
                stopwatch.Reset();
            }
        }

        private void TimerBER_Tick(object sender, EventArgs e)
        {
            if (cboBERperiod.SelectedIndex != 7 && boolBER_ON)
            {
                bs.Read("TEST_ERRORS");
                lblBERcurrent.Text = (bsd.xintTestErrors / Math.Pow(10, cboBERperiod.SelectedIndex + 3)).ToString("#.##E-00");
                lblBERerrors.Text = bsd.xintTestErrors.ToString("#.##E+00");
                bsd.xintTestErrors = 0;
            }
        }

        private void TimerStatus_Tick(object sender, EventArgs e)
        {
            bs.Read("STATUS");
            lblBSstatus0.Text = bsd.xbBS0Lock ? "LOCK" : "LOSS";
            lblBSstatus0.ForeColor = bsd.xbBS0Lock ? Color.LimeGreen : Color.Red;
            if (boolFS_ON)
            {
                lblFSLock.Text = bsd.xbFSLock ? "LOCK" : "LOSS";
                lblFSLock.ForeColor = bsd.xbFSLock ? Color.LimeGreen : Color.Red;
            }
            if (!boolBER_ON)
                return;
            bs.readBER();
            if (bsd.xbBERTLock)
            {
                if (lblBERstatus.Text != "SYNC")
                    stopwatch.Restart();
                else if (!stopwatch.IsRunning)
                    stopwatch.Start();
                lblAccErrors.Text = bsd.xulCErrors > 1000000 ? bsd.xulCErrors.ToString("#.##E+00") : bsd.xulCErrors.ToString("0");
                lblBERAvg.Text = ((double)bsd.xulCErrors / (double)bsd.xulBits).ToString("#.##E-00");
                lblBERstatus.Text = "SYNC";
                lblBERstatus.ForeColor = Color.LimeGreen;
            }
            else
            {
                stopwatch.Stop();
                lblBERstatus.Text = "LOSS";
                lblBERstatus.ForeColor = Color.Red;
            }
            lblBERseconds.Text = (stopwatch.ElapsedMilliseconds / 1000).ToString("0");
        }
        #endregion

        #region Frame Sync
        private void btnFS_Click(object sender, EventArgs e)
        {
            boolFS_ON = bsd.xbFSenable = !boolFS_ON;
            btnFS.BackColor = boolFS_ON ? SystemColors.ControlDark : SystemColors.Control;
            if (boolFS_ON)
            {
                bs.Send("FS_BPW", cboFS_BPW.Text);
                bs.Send("FS_WPF", cboFS_WPF.Text);
                bs.Send("FS_SWL", txtFS_WL.Text);
                bs.Send("FS_THR", cboFS_Thresh.Text);
                cboFSPat_Change();
            }
            else
            {
                lblFSLock.Text = "OFF";
                lblFSLock.ForeColor = Color.Blue;
            }
            bs.Send("SYSOPT", "");
        }

        public string cboFS_Pat_value
        {
            get { return cboFSPat.Text; }
            set
            {
                cboFSPat.Text = value;
                cboFSPat_Change();
            }
        }

        private void cboFSPat_Change()
        {
            uint pattern;
            // 1 to 32 bits, up to 8 hex characters (SignalGenerator.ValidateFS)
            if (cboFSPat.Text.Length <= 8 && UInt32.TryParse(cboFSPat.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out pattern))
            {
                bsd.xstrFSYNC = Presets().xstrFS_Pat2 = cboFSPat.Text;
                bs.Send("FS_SW", cboFSPat.Text);
            }
            else
                cboFSPat.Text = Presets().xstrFS_Pat2;
        }

        public int txtFS_WL_Value
        {
            get { return Convert.ToInt32(txtFS_WL.Text); }
            set
            {
                txtFS_WL.Text = value.ToString();
                FS_Change(txtFS_WL, null);
            }
        }

        public int cboFS_BPW_Value
        {
            get { return Convert.ToInt32(cboFS_BPW.Text); }
            set
            {
                cboFS_BPW.Text = value.ToString();
                FS_Change(cboFS_BPW, null);
            }
        }

        public int cboFS_WPF_Value
        {
            get { return Convert.ToInt32(cboFS_WPF.Text); }
            set
            {
                cboFS_WPF.Text = value.ToString();
                FS_Change(cboFS_WPF, null);
            }
        }

        public int cboFS_Thresh_Value
        {
            get { return Convert.ToInt32(cboFS_Thresh.Text); }
            set
            {
                cboFS_Thresh.Text = value.ToString();
                FS_Change(cboFS_Thresh, null);
            }
        }

        /// <summary>A frame-sync number changed (selected, or typed and Enter): it goes to the board and the presets.</summary>
        private void FS_Change(object sender, EventArgs e)
        {
            int value;
            KeyEventArgs key = e as KeyEventArgs;
            if (key != null && key.KeyCode != Keys.Return)
                return;
            if (sender == cboFSPat)
                cboFSPat_Change();
            else if (!int.TryParse(((Control)sender).Text, out value))
                return;
            else if (sender == txtFS_WL)
                bs.Send("FS_SWL", (Presets().xintFS_WordLen2 = value).ToString());
            else if (sender == cboFS_BPW && key != null && (value > 64 || value < 1))
            {
                // As in SignalGenerator: bits per word typed in is limited to 1 to 64.
                System.Media.SystemSounds.Asterisk.Play();
                cboFS_BPW.Text = Presets().xintFS_BPW2.ToString();
            }
            else if (sender == cboFS_BPW)
                bs.Send("FS_BPW", (Presets().xintFS_BPW2 = value).ToString());
            else if (sender == cboFS_WPF)
                bs.Send("FS_WPF", (Presets().xintFS_WPF2 = value).ToString());
            else
                bs.Send("FS_THR", (Presets().xintFS_Thresh2 = value).ToString());
        }
        #endregion

        #region Internal Data Q
        public decimal numUpDnBitRate_Value
        {
            get { return numUpDnBitRate.Value; }
            set { numUpDnBitRate.Value = value; }
        }

        private void numUpDnBitRate_ValueChanged(object sender, EventArgs e)
        {
            Presets().BitRate2 = numUpDnBitRate.Value;
            setPN();
        }

        public int cboPNPattern_Value
        {
            get { return cboPNPattern.SelectedIndex; }
            set
            {
                cboPNPattern.SelectedIndex = value;
                // As in SignalGenerator.cboPNPattern_Value: the BER pattern follows the loaded PN pattern.
                bs.Send("BER_POLY", cboPNPattern.SelectedIndex.ToString());
            }
        }

        public int cboPNCode_Value
        {
            get { return cboPNCode.SelectedIndex; }
            set { cboPNCode.SelectedIndex = value; }
        }

        private void cboPN_SelectedIndexChanged(object sender, EventArgs e)
        {
            Presets().xintPNPattern2 = cboPNPattern.SelectedIndex;
            Presets().xintPNCode2 = cboPNCode.SelectedIndex;
            setPN();
        }

        /// <summary>The board's PN generator at the data rate with pattern, code and FEC, as SignalGenerator.setPN.</summary>
        private void setPN()
        {
            bsd.xintPNPOLY = cboPNPattern.SelectedIndex;
            bsd.xintPNPCM = cboPNCode.SelectedIndex;
            bsd.FEC = fec.Fec_value;
            bsd.xintPNRATE = (int)(numUpDnBitRate.Value * (bsd.xintPNPCM > 3 ? 2 : 1) * fec.RateGain);
            bs.Send("PN_POLY", cboPNPattern.SelectedIndex.ToString());
            bs.Send("PN_RATE", "");
            SendPcmEnc();
            bs.SetOutput_Mux();
            bsd.xbBS0enable = true;
            bsd.xbPNenable = true;
            bs.Send("SYSOPT", "");
        }

        /// <summary>NRZ-I and BIP-I go as codes 0 and 4 with PN invert; the others as their index.</summary>
        private void SendPcmEnc()
        {
            string code = cboPNCode.SelectedItem.ToString();
            bsd.xbPNinv = code == "NRZ-I" || code == "BIP-I";
            bs.Send("PCM_ENC", code == "NRZ-I" ? "0" : code == "BIP-I" ? "4" : cboPNCode.SelectedIndex.ToString());
        }

        private void btnError_Click(object sender, EventArgs e)
        {
            bsd.xbSingleError = true;
            SendPcmEnc();
        }

        private void btn103Errors_Click(object sender, EventArgs e)
        {
            bsd.xb103Errors = !bsd.xb103Errors;
            btn103Errors.BackColor = bsd.xb103Errors ? SystemColors.ControlDark : SystemColors.Control;
            SendPcmEnc();
        }

        private void btnFec_Click(object sender, EventArgs e)
        {
            fec.Show();
            fec.BringToFront();
        }

        public int cboFec_value
        {
            get { return fec.Fec_value; }
            set { fec.Fec_value = value; }
        }

        public bool chkG2Inv_value
        {
            get { return fec.G2Inv_value; }
            set { fec.G2Inv_value = value; }
        }

        public int rsEncCodeRate
        {
            get { return fec.RsEncCodeRate; }
            set { fec.RsEncCodeRate = value; }
        }

        public bool rsEncAsmEn
        {
            get { return fec.RsEncAsmEn; }
            set { fec.RsEncAsmEn = value; }
        }

        public uint rsEncAsm
        {
            get { return fec.RsEncAsm; }
            set { fec.RsEncAsm = value; }
        }

        private void Fec_Changed(object sender, EventArgs e)
        {
            bsd.VitG2Inv = fec.G2Inv_value;
            bsd.ldpcRate = fec.LdpcRate_value;
            bsd.ldpcBlockSize = fec.LdpcBlockSize_value;
            bsd.ldpcRandomizer = fec.LdpcRandomizer_value;
            btnFec.Text = new[] { "FEC - Off", "FEC - Conv Enc", "FEC - LDPC", "FEC - RS Enc" }[fec.Fec_value];
            setPN();
        }

        private void Fec_RsChanged(object sender, EventArgs e)
        {
            bsd.rsEncCodeRate = (ushort)fec.RsEncCodeRate;
            bsd.rsEncAsmEn = fec.RsEncAsmEn;
            bsd.rsEncASM = fec.RsEncAsm;
            bs.Send("RS_ENC", "");
            bs.Send("RS_ASM", "");
            setPN();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Places a caption and its control on a row of a group box.</summary>
        private static void AddRow(GroupBox box, int row, string caption, Control control)
        {
            box.Controls.Add(new Label() { Text = caption, AutoSize = true, Location = new Point(6, 24 + 27 * row) });
            control.Location = new Point(box.Width - 136, 20 + 27 * row);
            control.Size = new Size(130, 24);
            box.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpboxBitSync = new System.Windows.Forms.GroupBox();
            this.lblBSstatus0 = new System.Windows.Forms.Label();
            this.lblBS0rate = new System.Windows.Forms.TextBox();
            this.cboLoopBW = new System.Windows.Forms.ComboBox();
            this.cboPolarity0 = new System.Windows.Forms.ComboBox();
            this.cmbDescramble = new System.Windows.Forms.ComboBox();
            this.cboCode0Input = new System.Windows.Forms.ComboBox();
            this.cboClk0Phase = new System.Windows.Forms.ComboBox();
            this.cboViterbi0 = new System.Windows.Forms.ComboBox();
            this.cboCode0Output = new System.Windows.Forms.ComboBox();
            this.chkAGC = new System.Windows.Forms.CheckBox();
            this.chkHiZ = new System.Windows.Forms.CheckBox();
            this.chkDCOffset = new System.Windows.Forms.CheckBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.grpboxBER = new System.Windows.Forms.GroupBox();
            this.lblBERstatus = new System.Windows.Forms.Label();
            this.lblBERseconds = new System.Windows.Forms.Label();
            this.lblBERcurrent = new System.Windows.Forms.Label();
            this.lblBERAvg = new System.Windows.Forms.Label();
            this.lblBERerrors = new System.Windows.Forms.Label();
            this.lblAccErrors = new System.Windows.Forms.Label();
            this.cboBERperiod = new System.Windows.Forms.ComboBox();
            this.cboPattern = new System.Windows.Forms.ComboBox();
            this.btnBER = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblFSLock = new System.Windows.Forms.Label();
            this.cboFSPat = new System.Windows.Forms.ComboBox();
            this.txtFS_WL = new System.Windows.Forms.TextBox();
            this.cboFS_BPW = new System.Windows.Forms.ComboBox();
            this.cboFS_WPF = new System.Windows.Forms.ComboBox();
            this.cboFS_Thresh = new System.Windows.Forms.ComboBox();
            this.btnFS = new System.Windows.Forms.Button();
            this.gbInternalData = new System.Windows.Forms.GroupBox();
            this.numUpDnBitRate = new System.Windows.Forms.NumericUpDown();
            this.cboPNCode = new System.Windows.Forms.ComboBox();
            this.cboPNPattern = new System.Windows.Forms.ComboBox();
            this.btnError = new System.Windows.Forms.Button();
            this.btn103Errors = new System.Windows.Forms.Button();
            this.btnFec = new System.Windows.Forms.Button();
            this.TimerBER = new System.Windows.Forms.Timer(this.components);
            this.TimerStatus = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBitRate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpboxBitSync
            // 
            this.grpboxBitSync.Location = new System.Drawing.Point(3, 3);
            this.grpboxBitSync.Size = new System.Drawing.Size(300, 322);
            this.grpboxBitSync.Text = "Bit Sync 2";
            AddRow(this.grpboxBitSync, 0, "Status", this.lblBSstatus0);
            AddRow(this.grpboxBitSync, 1, "Bit Rate", this.lblBS0rate);
            AddRow(this.grpboxBitSync, 2, "Loop BW", this.cboLoopBW);
            AddRow(this.grpboxBitSync, 3, "Polarity", this.cboPolarity0);
            AddRow(this.grpboxBitSync, 4, "Descramble", this.cmbDescramble);
            AddRow(this.grpboxBitSync, 5, "Input Code", this.cboCode0Input);
            AddRow(this.grpboxBitSync, 6, "Clock Phase", this.cboClk0Phase);
            AddRow(this.grpboxBitSync, 7, "Viterbi", this.cboViterbi0);
            AddRow(this.grpboxBitSync, 8, "Output Code", this.cboCode0Output);
            this.lblBSstatus0.ForeColor = System.Drawing.Color.Blue;
            this.lblBSstatus0.Text = "OFF";
            this.lblBS0rate.Text = "1,000,000";
            this.lblBS0rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lblBS0rate_KeyPress);
            this.cboLoopBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoopBW.Items.AddRange(new object[] { "0.01 %", "0.1 %", "1 %", "1.5 %", "2.25 %" });
            this.cboLoopBW.SelectedIndex = 3;
            this.cboLoopBW.SelectedIndexChanged += new System.EventHandler(this.cboLoopBW_SelectedIndexChanged);
            this.cboPolarity0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolarity0.Items.AddRange(new object[] { "POS", "NEG" });
            this.cboPolarity0.SelectedIndex = 0;
            this.cboPolarity0.SelectedIndexChanged += new System.EventHandler(this.cboPolarity0_SelectedIndexChanged);
            this.cmbDescramble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDescramble.Items.AddRange(new object[] { "OFF", "1", "2", "3", "4" });
            this.cmbDescramble.SelectedIndex = 0;
            this.cmbDescramble.SelectedIndexChanged += new System.EventHandler(this.cmbDescramble_SelectedIndexChanged);
            this.cboCode0Input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCode0Input.Items.AddRange(new object[] { "NRZ-L", "DNRZ-L", "NRZ-H", "DNRZ-H", "NRZ-M", "NRZ-S", "BIP-L", "RNRZ-L", "RZ-L", "RBPH-L" });
            this.cboCode0Input.SelectedIndex = 0;
            this.cboCode0Input.SelectedIndexChanged += new System.EventHandler(this.cboCode0Input_SelectedIndexChanged);
            this.cboClk0Phase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClk0Phase.Items.AddRange(new object[] { "POS", "NEG" });
            this.cboClk0Phase.SelectedIndex = 0;
            this.cboClk0Phase.SelectedIndexChanged += new System.EventHandler(this.cboClk0Phase_SelectedIndexChanged);
            this.cboViterbi0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboViterbi0.Items.AddRange(new object[] { "OFF", "ON" });
            this.cboViterbi0.SelectedIndex = 0;
            this.cboViterbi0.SelectedIndexChanged += new System.EventHandler(this.cboViterbi0_SelectedIndexChanged);
            this.cboCode0Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCode0Output.Items.AddRange(new object[] { "NRZ/RZ-L", "NRZ/RZ-M", "NRZ/RZ-S", "BI-Phase-L", "BI-Phase-M", "BI-Phase-S", "NRZI", "BI-I", "NRZ/RZ-H", "RNRZ-L", "NRZ-H/RZ-H", "NRZ-H/RZ-L", "BI-Phase-H" });
            this.cboCode0Output.SelectedIndex = 0;
            this.cboCode0Output.SelectedIndexChanged += new System.EventHandler(this.cboCode0Output_SelectedIndexChanged);
            this.chkAGC.Checked = true;
            this.chkAGC.Location = new System.Drawing.Point(8, 268);
            this.chkAGC.Size = new System.Drawing.Size(70, 24);
            this.chkAGC.Text = "AGC";
            this.chkAGC.CheckedChanged += new System.EventHandler(this.chkBS0_CheckedChanged);
            this.chkHiZ.Location = new System.Drawing.Point(80, 268);
            this.chkHiZ.Size = new System.Drawing.Size(60, 24);
            this.chkHiZ.Text = "Hi-Z";
            this.chkHiZ.CheckedChanged += new System.EventHandler(this.chkBS0_CheckedChanged);
            this.chkDCOffset.Checked = true;
            this.chkDCOffset.Location = new System.Drawing.Point(142, 268);
            this.chkDCOffset.Size = new System.Drawing.Size(90, 24);
            this.chkDCOffset.Text = "DC Offset";
            this.chkDCOffset.CheckedChanged += new System.EventHandler(this.chkBS0_CheckedChanged);
            this.chkFilter.Location = new System.Drawing.Point(234, 268);
            this.chkFilter.Size = new System.Drawing.Size(62, 24);
            this.chkFilter.Text = "Filter";
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkBS0_CheckedChanged);
            this.grpboxBitSync.Controls.Add(this.chkAGC);
            this.grpboxBitSync.Controls.Add(this.chkHiZ);
            this.grpboxBitSync.Controls.Add(this.chkDCOffset);
            this.grpboxBitSync.Controls.Add(this.chkFilter);
            // 
            // grpboxBER
            // 
            this.grpboxBER.Location = new System.Drawing.Point(306, 3);
            this.grpboxBER.Size = new System.Drawing.Size(300, 322);
            this.grpboxBER.Text = "BERT 2";
            AddRow(this.grpboxBER, 0, "Status", this.lblBERstatus);
            AddRow(this.grpboxBER, 1, "Seconds", this.lblBERseconds);
            AddRow(this.grpboxBER, 2, "Current BER", this.lblBERcurrent);
            AddRow(this.grpboxBER, 3, "Average BER", this.lblBERAvg);
            AddRow(this.grpboxBER, 4, "Errors", this.lblBERerrors);
            AddRow(this.grpboxBER, 5, "Total Errors", this.lblAccErrors);
            AddRow(this.grpboxBER, 6, "Test Period", this.cboBERperiod);
            AddRow(this.grpboxBER, 7, "Pattern", this.cboPattern);
            this.lblBERstatus.ForeColor = System.Drawing.Color.Blue;
            this.lblBERstatus.Text = "OFF";
            this.lblBERseconds.Text = this.lblBERcurrent.Text = this.lblBERAvg.Text = this.lblBERerrors.Text = this.lblAccErrors.Text = "------------";
            this.cboBERperiod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBERperiod.Items.AddRange(new object[] { "1E3 bits", "1E4 bits", "1E5 bits", "1E6 bits", "1E7 bits", "1E8 bits", "1E9 bits", "Free Run" });
            this.cboBERperiod.SelectedIndex = 0;
            this.cboBERperiod.SelectedIndexChanged += new System.EventHandler(this.cboBERperiod_SelectedIndexChanged);
            this.cboPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPattern.Items.AddRange(new object[] { "2^23-1", "2^23-1 Rev", "2^15-1", "2^15-1 Rev", "2^11-1", "2^11-1 Rev", "2^9-1", "2^9-1 Rev", "2^7-1", "2^7-1 Rev", "2^6-1", "2^6-1 Rev" });
            this.cboPattern.SelectedIndex = 3;
            this.cboPattern.SelectedIndexChanged += new System.EventHandler(this.cboPattern_SelectedIndexChanged);
            this.btnBER.Location = new System.Drawing.Point(8, 262);
            this.btnBER.Size = new System.Drawing.Size(140, 48);
            this.btnBER.Text = "Start/Stop";
            this.btnBER.Click += new System.EventHandler(this.btnBER_Click);
            this.btnRestart.Enabled = false;
            this.btnRestart.Location = new System.Drawing.Point(152, 262);
            this.btnRestart.Size = new System.Drawing.Size(140, 48);
            this.btnRestart.Text = "Restart";
            this.btnRestart.Click += new System.EventHandler(this.btnRestart_Click);
            this.grpboxBER.Controls.Add(this.btnBER);
            this.grpboxBER.Controls.Add(this.btnRestart);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(609, 3);
            this.groupBox2.Size = new System.Drawing.Size(276, 322);
            this.groupBox2.Text = "Frame Sync 2";
            AddRow(this.groupBox2, 0, "Status", this.lblFSLock);
            AddRow(this.groupBox2, 1, "Pattern (Hex)", this.cboFSPat);
            AddRow(this.groupBox2, 2, "Length (bits)", this.txtFS_WL);
            AddRow(this.groupBox2, 3, "Bits/Word", this.cboFS_BPW);
            AddRow(this.groupBox2, 4, "Words/Frame", this.cboFS_WPF);
            AddRow(this.groupBox2, 5, "Threshold (bits)", this.cboFS_Thresh);
            this.lblFSLock.ForeColor = System.Drawing.Color.Blue;
            this.lblFSLock.Text = "OFF";
            this.cboFSPat.Items.AddRange(new object[] { "EB90", "FAC4" });
            this.cboFSPat.Text = "EB90";
            this.cboFSPat.SelectedIndexChanged += new System.EventHandler(this.FS_Change);
            this.cboFSPat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FS_Change);
            this.txtFS_WL.Text = "16";
            this.txtFS_WL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FS_Change);
            this.cboFS_BPW.Items.AddRange(new object[] { "8", "10", "12", "16" });
            this.cboFS_BPW.Text = "8";
            this.cboFS_BPW.SelectedIndexChanged += new System.EventHandler(this.FS_Change);
            this.cboFS_BPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FS_Change);
            this.cboFS_WPF.Items.AddRange(new object[] { "128", "256", "512", "1024" });
            this.cboFS_WPF.Text = "1024";
            this.cboFS_WPF.SelectedIndexChanged += new System.EventHandler(this.FS_Change);
            this.cboFS_WPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FS_Change);
            this.cboFS_Thresh.Items.AddRange(new object[] { "13", "14", "15", "16" });
            this.cboFS_Thresh.Text = "15";
            this.cboFS_Thresh.SelectedIndexChanged += new System.EventHandler(this.FS_Change);
            this.cboFS_Thresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FS_Change);
            this.btnFS.Location = new System.Drawing.Point(8, 262);
            this.btnFS.Size = new System.Drawing.Size(260, 48);
            this.btnFS.Text = "Start/Stop";
            this.btnFS.Click += new System.EventHandler(this.btnFS_Click);
            this.groupBox2.Controls.Add(this.btnFS);
            // 
            // gbInternalData
            // 
            this.gbInternalData.Size = new System.Drawing.Size(266, 200);
            this.gbInternalData.Text = "Internal Data";
            AddRow(this.gbInternalData, 0, "Data Rate (bps)", this.numUpDnBitRate);
            AddRow(this.gbInternalData, 1, "PCM Code", this.cboPNCode);
            AddRow(this.gbInternalData, 2, "PN Pattern", this.cboPNPattern);
            this.numUpDnBitRate.Maximum = new decimal(new int[] { 40000000, 0, 0, 0 });
            this.numUpDnBitRate.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUpDnBitRate.ThousandsSeparator = true;
            this.numUpDnBitRate.Value = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numUpDnBitRate.ValueChanged += new System.EventHandler(this.numUpDnBitRate_ValueChanged);
            this.cboPNCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPNCode.Items.AddRange(new object[] { "NRZ-L", "NRZ-M", "NRZ-S", "NRZ-I", "BIP-L", "BIP-M", "BIP-S", "BIP-I" });
            this.cboPNCode.SelectedIndex = 0;
            this.cboPNCode.SelectedIndexChanged += new System.EventHandler(this.cboPN_SelectedIndexChanged);
            this.cboPNPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPNPattern.Items.AddRange(new object[] { "2^23-1", "2^23-1 Rev", "2^15-1", "2^15-1 Rev", "2^11-1", "2^11-1 Rev", "2^9-1", "2^9-1 Rev", "2^7-1", "2^7-1 Rev", "2^6-1", "2^6-1 Rev" });
            this.cboPNPattern.SelectedIndex = 3;
            this.cboPNPattern.SelectedIndexChanged += new System.EventHandler(this.cboPN_SelectedIndexChanged);
            this.btnError.Location = new System.Drawing.Point(8, 110);
            this.btnError.Size = new System.Drawing.Size(60, 48);
            this.btnError.Text = "Error";
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            this.btn103Errors.Location = new System.Drawing.Point(72, 110);
            this.btn103Errors.Size = new System.Drawing.Size(80, 48);
            this.btn103Errors.Text = "1E-3 Errors";
            this.btn103Errors.Click += new System.EventHandler(this.btn103Errors_Click);
            this.btnFec.Location = new System.Drawing.Point(160, 120);
            this.btnFec.Size = new System.Drawing.Size(98, 29);
            this.btnFec.Text = "FEC";
            this.btnFec.Visible = false;
            this.btnFec.Click += new System.EventHandler(this.btnFec_Click);
            this.gbInternalData.Controls.Add(this.btnError);
            this.gbInternalData.Controls.Add(this.btn103Errors);
            this.gbInternalData.Controls.Add(this.btnFec);
            // 
            // TimerBER
            // 
            this.TimerBER.Interval = 1500;
            this.TimerBER.Tick += new System.EventHandler(this.TimerBER_Tick);
            // 
            // TimerStatus
            // 
            this.TimerStatus.Enabled = true;
            this.TimerStatus.Interval = 1000;
            this.TimerStatus.Tick += new System.EventHandler(this.TimerStatus_Tick);
            // 
            // BsBertCtrl
            // 
            this.Controls.Add(this.grpboxBitSync);
            this.Controls.Add(this.grpboxBER);
            this.Controls.Add(this.groupBox2);
            this.Name = "BsBertCtrl";
            this.Size = new System.Drawing.Size(888, 330);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnBitRate)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpboxBitSync;
        private System.Windows.Forms.Label lblBSstatus0;
        private System.Windows.Forms.TextBox lblBS0rate;
        private System.Windows.Forms.ComboBox cboLoopBW;
        private System.Windows.Forms.ComboBox cboPolarity0;
        private System.Windows.Forms.ComboBox cmbDescramble;
        private System.Windows.Forms.ComboBox cboCode0Input;
        private System.Windows.Forms.ComboBox cboClk0Phase;
        private System.Windows.Forms.ComboBox cboViterbi0;
        private System.Windows.Forms.ComboBox cboCode0Output;
        private System.Windows.Forms.CheckBox chkAGC;
        private System.Windows.Forms.CheckBox chkHiZ;
        private System.Windows.Forms.CheckBox chkDCOffset;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.GroupBox grpboxBER;
        public System.Windows.Forms.Label lblBERstatus;
        private System.Windows.Forms.Label lblBERseconds;
        private System.Windows.Forms.Label lblBERcurrent;
        public System.Windows.Forms.Label lblBERAvg;
        private System.Windows.Forms.Label lblBERerrors;
        private System.Windows.Forms.Label lblAccErrors;
        private System.Windows.Forms.ComboBox cboBERperiod;
        private System.Windows.Forms.ComboBox cboPattern;
        private System.Windows.Forms.Button btnBER;
        private System.Windows.Forms.Button btnRestart;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblFSLock;
        private System.Windows.Forms.ComboBox cboFSPat;
        private System.Windows.Forms.TextBox txtFS_WL;
        private System.Windows.Forms.ComboBox cboFS_BPW;
        private System.Windows.Forms.ComboBox cboFS_WPF;
        private System.Windows.Forms.ComboBox cboFS_Thresh;
        private System.Windows.Forms.Button btnFS;
        private System.Windows.Forms.GroupBox gbInternalData;
        private System.Windows.Forms.NumericUpDown numUpDnBitRate;
        private System.Windows.Forms.ComboBox cboPNCode;
        private System.Windows.Forms.ComboBox cboPNPattern;
        private System.Windows.Forms.Button btnError;
        private System.Windows.Forms.Button btn103Errors;
        private System.Windows.Forms.Button btnFec;
        private System.Windows.Forms.Timer TimerBER;
        private System.Windows.Forms.Timer TimerStatus;
    }
}
