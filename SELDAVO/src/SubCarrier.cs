using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The two FM sub-carriers of FM/FM (centre frequency, rate, deviation, enable) and the main
    /// carrier enable. Each change goes to the modulator (SC/SR/SD/SP, sub-carrier 1 or 2, main
    /// carrier 0), into the presets, and out through the matching event.
    /// </summary>
    public class SubCarrier : Form
    {
        public event Action<int> Freq1Changed;
        public event Action<int> Rate1Changed;
        public event Action<int> Dev1Changed;
        public event Action<int> Freq2Changed;
        public event Action<int> Rate2Changed;
        public event Action<int> Dev2Changed;
        public event Action<bool> En1Changed;
        public event Action<bool> En2Changed;

        private Commands CmdsOut;
        private Func<SigGenSettings> Presets;
        // Set while the window takes values that the modulator already has (the presets at
        // creation, a remote command), so nothing is sent back.
        private bool remote;

        public SubCarrier(Commands cmds, Func<SigGenSettings> presets)
        {
            InitializeComponent();
            CmdsOut = cmds;
            Presets = presets;
            SigGenSettings p = Presets();
            remote = true;
            CenterFreq1 = p.SubCarrier1CenterFreq;
            Rate1 = p.SubCarrier1Rate;
            Dev1 = p.SubCarrier1Deviation;
            Enable1 = p.SubCarrier1Enable;
            CenterFreq2 = p.SubCarrier2CenterFreq;
            Rate2 = p.SubCarrier2Rate;
            Dev2 = p.SubCarrier2Deviation;
            Enable2 = p.SubCarrier2Enable;
            EnableMain = p.SubCarrierMainEnable;
            remote = false;
        }

        public int CenterFreq1 { get { return (int)nudFreq1.Value; } set { nudFreq1.Value = value; } }
        public int Rate1 { get { return (int)nudRate1.Value; } set { nudRate1.Value = value; } }
        public int Dev1 { get { return (int)nudDev1.Value; } set { nudDev1.Value = value; } }
        public int CenterFreq2 { get { return (int)nudFreq2.Value; } set { nudFreq2.Value = value; } }
        public int Rate2 { get { return (int)nudRate2.Value; } set { nudRate2.Value = value; } }
        public int Dev2 { get { return (int)nudDev2.Value; } set { nudDev2.Value = value; } }
        public bool Enable1 { get { return chkEn1.Checked; } set { chkEn1.Checked = value; } }
        public bool Enable2 { get { return chkEn2.Checked; } set { chkEn2.Checked = value; } }
        public bool EnableMain { get { return chkMain.Checked; } set { chkMain.Checked = value; } }

        /// <summary>
        /// A sub-carrier command that reached the modulator from elsewhere: "SC", "SR", "SD" or
        /// "SP" with "index,value" (as Commands sends them); shows it without sending it again.
        /// </summary>
        public void ClientTCP_Command(object sender, TCPCommandEventArgs e)
        {
            string[] s = e.CmdEvArgs.CmdData.Split(',');
            int index, val;
            if (s.Length < 2 || !int.TryParse(s[0], out index) || !int.TryParse(s[1], out val))
                return;
            remote = true;
            try
            {
                switch (e.CmdEvArgs.Cmd + index)
                {
                    case "SC1": CenterFreq1 = val; break;
                    case "SR1": Rate1 = val; break;
                    case "SD1": Dev1 = val; break;
                    case "SC2": CenterFreq2 = val; break;
                    case "SR2": Rate2 = val; break;
                    case "SD2": Dev2 = val; break;
                    case "SP0": EnableMain = val == 1; break;
                    case "SP1": Enable1 = val == 1; break;
                    case "SP2": Enable2 = val == 1; break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            remote = false;
        }

        private void nudFreq1_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudFreq1.Value;
            if (!remote) CmdsOut.ScCenterFreq(1, v);
            Presets().SubCarrier1CenterFreq = v;
            if (Freq1Changed != null) Freq1Changed(v);
        }

        private void nudRate1_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudRate1.Value;
            if (!remote) CmdsOut.ScRate(1, v);
            Presets().SubCarrier1Rate = v;
            if (Rate1Changed != null) Rate1Changed(v);
        }

        private void nudDev1_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudDev1.Value;
            if (!remote) CmdsOut.ScDev(1, v);
            Presets().SubCarrier1Deviation = v;
            if (Dev1Changed != null) Dev1Changed(v);
        }

        private void chkEn1_CheckedChanged(object sender, EventArgs e)
        {
            if (!remote) CmdsOut.ScEnable(1, chkEn1.Checked);
            Presets().SubCarrier1Enable = chkEn1.Checked;
            if (En1Changed != null) En1Changed(chkEn1.Checked);
        }

        private void nudFreq2_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudFreq2.Value;
            if (!remote) CmdsOut.ScCenterFreq(2, v);
            Presets().SubCarrier2CenterFreq = v;
            if (Freq2Changed != null) Freq2Changed(v);
        }

        private void nudRate2_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudRate2.Value;
            if (!remote) CmdsOut.ScRate(2, v);
            Presets().SubCarrier2Rate = v;
            if (Rate2Changed != null) Rate2Changed(v);
        }

        private void nudDev2_ValueChanged(object sender, EventArgs e)
        {
            int v = (int)nudDev2.Value;
            if (!remote) CmdsOut.ScDev(2, v);
            Presets().SubCarrier2Deviation = v;
            if (Dev2Changed != null) Dev2Changed(v);
        }

        private void chkEn2_CheckedChanged(object sender, EventArgs e)
        {
            if (!remote) CmdsOut.ScEnable(2, chkEn2.Checked);
            Presets().SubCarrier2Enable = chkEn2.Checked;
            if (En2Changed != null) En2Changed(chkEn2.Checked);
        }

        private void chkMain_CheckedChanged(object sender, EventArgs e)
        {
            if (!remote) CmdsOut.ScEnable(0, chkMain.Checked);
            Presets().SubCarrierMainEnable = chkMain.Checked;
        }

        private System.Windows.Forms.GroupBox grpSc1;
        private System.Windows.Forms.CheckBox chkEn1;
        private System.Windows.Forms.Label lblFreq1;
        private System.Windows.Forms.NumericUpDown nudFreq1;
        private System.Windows.Forms.Label lblRate1;
        private System.Windows.Forms.NumericUpDown nudRate1;
        private System.Windows.Forms.Label lblDev1;
        private System.Windows.Forms.NumericUpDown nudDev1;
        private System.Windows.Forms.GroupBox grpSc2;
        private System.Windows.Forms.CheckBox chkEn2;
        private System.Windows.Forms.Label lblFreq2;
        private System.Windows.Forms.NumericUpDown nudFreq2;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.NumericUpDown nudRate2;
        private System.Windows.Forms.Label lblDev2;
        private System.Windows.Forms.NumericUpDown nudDev2;
        private System.Windows.Forms.CheckBox chkMain;
        private System.Windows.Forms.Button btnClose;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.grpSc1 = new System.Windows.Forms.GroupBox();
            this.chkEn1 = new System.Windows.Forms.CheckBox();
            this.lblFreq1 = new System.Windows.Forms.Label();
            this.nudFreq1 = new System.Windows.Forms.NumericUpDown();
            this.lblRate1 = new System.Windows.Forms.Label();
            this.nudRate1 = new System.Windows.Forms.NumericUpDown();
            this.lblDev1 = new System.Windows.Forms.Label();
            this.nudDev1 = new System.Windows.Forms.NumericUpDown();
            this.grpSc2 = new System.Windows.Forms.GroupBox();
            this.chkEn2 = new System.Windows.Forms.CheckBox();
            this.lblFreq2 = new System.Windows.Forms.Label();
            this.nudFreq2 = new System.Windows.Forms.NumericUpDown();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.nudRate2 = new System.Windows.Forms.NumericUpDown();
            this.lblDev2 = new System.Windows.Forms.Label();
            this.nudDev2 = new System.Windows.Forms.NumericUpDown();
            this.chkMain = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDev2)).BeginInit();
            this.grpSc1.SuspendLayout();
            this.grpSc2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFreq1
            // 
            this.lblFreq1.Location = new System.Drawing.Point(10, 48);
            this.lblFreq1.Name = "lblFreq1";
            this.lblFreq1.Size = new System.Drawing.Size(100, 15);
            this.lblFreq1.Text = "Centre freq (Hz)";
            // 
            // nudFreq1
            // 
            this.nudFreq1.Location = new System.Drawing.Point(115, 46);
            this.nudFreq1.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudFreq1.Name = "nudFreq1";
            this.nudFreq1.Size = new System.Drawing.Size(90, 20);
            this.nudFreq1.ThousandsSeparator = true;
            this.nudFreq1.ValueChanged += new System.EventHandler(this.nudFreq1_ValueChanged);
            // 
            // lblRate1
            // 
            this.lblRate1.Location = new System.Drawing.Point(10, 74);
            this.lblRate1.Name = "lblRate1";
            this.lblRate1.Size = new System.Drawing.Size(100, 15);
            this.lblRate1.Text = "Rate (Hz)";
            // 
            // nudRate1
            // 
            this.nudRate1.Location = new System.Drawing.Point(115, 72);
            this.nudRate1.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudRate1.Name = "nudRate1";
            this.nudRate1.Size = new System.Drawing.Size(90, 20);
            this.nudRate1.ThousandsSeparator = true;
            this.nudRate1.ValueChanged += new System.EventHandler(this.nudRate1_ValueChanged);
            // 
            // lblDev1
            // 
            this.lblDev1.Location = new System.Drawing.Point(10, 100);
            this.lblDev1.Name = "lblDev1";
            this.lblDev1.Size = new System.Drawing.Size(100, 15);
            this.lblDev1.Text = "Deviation (Hz)";
            // 
            // nudDev1
            // 
            this.nudDev1.Location = new System.Drawing.Point(115, 98);
            this.nudDev1.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudDev1.Name = "nudDev1";
            this.nudDev1.Size = new System.Drawing.Size(90, 20);
            this.nudDev1.ThousandsSeparator = true;
            this.nudDev1.ValueChanged += new System.EventHandler(this.nudDev1_ValueChanged);
            // 
            // chkEn1
            // 
            this.chkEn1.Location = new System.Drawing.Point(10, 20);
            this.chkEn1.Name = "chkEn1";
            this.chkEn1.Size = new System.Drawing.Size(100, 20);
            this.chkEn1.Text = "Enable";
            this.chkEn1.CheckedChanged += new System.EventHandler(this.chkEn1_CheckedChanged);
            // 
            // grpSc1
            // 
            this.grpSc1.Controls.Add(this.chkEn1);
            this.grpSc1.Controls.Add(this.nudFreq1);
            this.grpSc1.Controls.Add(this.lblFreq1);
            this.grpSc1.Controls.Add(this.nudRate1);
            this.grpSc1.Controls.Add(this.lblRate1);
            this.grpSc1.Controls.Add(this.nudDev1);
            this.grpSc1.Controls.Add(this.lblDev1);
            this.grpSc1.Location = new System.Drawing.Point(12, 12);
            this.grpSc1.Name = "grpSc1";
            this.grpSc1.Size = new System.Drawing.Size(215, 128);
            this.grpSc1.Text = "Sub-Carrier 1";
            // 
            // lblFreq2
            // 
            this.lblFreq2.Location = new System.Drawing.Point(10, 48);
            this.lblFreq2.Name = "lblFreq2";
            this.lblFreq2.Size = new System.Drawing.Size(100, 15);
            this.lblFreq2.Text = "Centre freq (Hz)";
            // 
            // nudFreq2
            // 
            this.nudFreq2.Location = new System.Drawing.Point(115, 46);
            this.nudFreq2.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudFreq2.Name = "nudFreq2";
            this.nudFreq2.Size = new System.Drawing.Size(90, 20);
            this.nudFreq2.ThousandsSeparator = true;
            this.nudFreq2.ValueChanged += new System.EventHandler(this.nudFreq2_ValueChanged);
            // 
            // lblRate2
            // 
            this.lblRate2.Location = new System.Drawing.Point(10, 74);
            this.lblRate2.Name = "lblRate2";
            this.lblRate2.Size = new System.Drawing.Size(100, 15);
            this.lblRate2.Text = "Rate (Hz)";
            // 
            // nudRate2
            // 
            this.nudRate2.Location = new System.Drawing.Point(115, 72);
            this.nudRate2.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudRate2.Name = "nudRate2";
            this.nudRate2.Size = new System.Drawing.Size(90, 20);
            this.nudRate2.ThousandsSeparator = true;
            this.nudRate2.ValueChanged += new System.EventHandler(this.nudRate2_ValueChanged);
            // 
            // lblDev2
            // 
            this.lblDev2.Location = new System.Drawing.Point(10, 100);
            this.lblDev2.Name = "lblDev2";
            this.lblDev2.Size = new System.Drawing.Size(100, 15);
            this.lblDev2.Text = "Deviation (Hz)";
            // 
            // nudDev2
            // 
            this.nudDev2.Location = new System.Drawing.Point(115, 98);
            this.nudDev2.Maximum = new decimal(new int[] { 20000000, 0, 0, 0 });
            this.nudDev2.Name = "nudDev2";
            this.nudDev2.Size = new System.Drawing.Size(90, 20);
            this.nudDev2.ThousandsSeparator = true;
            this.nudDev2.ValueChanged += new System.EventHandler(this.nudDev2_ValueChanged);
            // 
            // chkEn2
            // 
            this.chkEn2.Location = new System.Drawing.Point(10, 20);
            this.chkEn2.Name = "chkEn2";
            this.chkEn2.Size = new System.Drawing.Size(100, 20);
            this.chkEn2.Text = "Enable";
            this.chkEn2.CheckedChanged += new System.EventHandler(this.chkEn2_CheckedChanged);
            // 
            // grpSc2
            // 
            this.grpSc2.Controls.Add(this.chkEn2);
            this.grpSc2.Controls.Add(this.nudFreq2);
            this.grpSc2.Controls.Add(this.lblFreq2);
            this.grpSc2.Controls.Add(this.nudRate2);
            this.grpSc2.Controls.Add(this.lblRate2);
            this.grpSc2.Controls.Add(this.nudDev2);
            this.grpSc2.Controls.Add(this.lblDev2);
            this.grpSc2.Location = new System.Drawing.Point(236, 12);
            this.grpSc2.Name = "grpSc2";
            this.grpSc2.Size = new System.Drawing.Size(215, 128);
            this.grpSc2.Text = "Sub-Carrier 2";
            // 
            // chkMain
            // 
            this.chkMain.Location = new System.Drawing.Point(22, 150);
            this.chkMain.Name = "chkMain";
            this.chkMain.Size = new System.Drawing.Size(150, 20);
            this.chkMain.Text = "Main carrier enable";
            this.chkMain.CheckedChanged += new System.EventHandler(this.chkMain_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(376, 148);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            // 
            // SubCarrier
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(463, 182);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkMain);
            this.Controls.Add(this.grpSc2);
            this.Controls.Add(this.grpSc1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SubCarrier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FM/FM Sub-Carriers";
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDev2)).EndInit();
            this.grpSc1.ResumeLayout(false);
            this.grpSc2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
