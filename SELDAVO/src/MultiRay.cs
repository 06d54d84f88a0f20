using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The multi-ray (multipath) settings of the four rays. A change made here raises the
    /// matching event with the ray's index; a change from a preset load only updates the window.
    /// Closing only hides it, so the one instance keeps its settings.
    /// </summary>
    public class MultiRay : Form
    {
        public class RayData<T> : EventArgs
        {
            public int index;
            public T data;
        }

        public event EventHandler<RayData<bool>> RayEnableChanged;
        public event EventHandler<RayData<int>> DelayChanged;
        public event EventHandler<RayData<int>> FreqChanged;
        public event EventHandler<RayData<decimal>> MagnitudeChanged;
        public event EventHandler<RayData<decimal>> PhaseChanged;
        public event EventHandler<int> MagAdjStyleChanged;

        private CheckBox[] chkEnable;
        private NumericUpDown[] nudDelay, nudFreq, nudPhase, nudMag;
        // Set while a preset load writes the controls, so their handlers raise no event.
        private bool fromPresetLoad;

        public MultiRay()
        {
            InitializeComponent();
            chkEnable = new CheckBox[] { chkEnable1, chkEnable2, chkEnable3, chkEnable4 };
            nudDelay = new NumericUpDown[] { nudDelay1, nudDelay2, nudDelay3, nudDelay4 };
            nudFreq = new NumericUpDown[] { nudFreq1, nudFreq2, nudFreq3, nudFreq4 };
            nudPhase = new NumericUpDown[] { nudPhase1, nudPhase2, nudPhase3, nudPhase4 };
            nudMag = new NumericUpDown[] { nudMag1, nudMag2, nudMag3, nudMag4 };
        }

        // A ray index outside 0..3 or a value outside the box's range is ignored.
        public void Enable(int index, bool en, bool fromPreset = false)
        {
            if (index < 0 || index > 3) return;
            fromPresetLoad = fromPreset;
            chkEnable[index].Checked = en;
            fromPresetLoad = false;
        }

        public void Delay(int index, int delay, bool fromPreset = false)
        {
            SetValue(nudDelay, index, delay, fromPreset);
        }

        public void Freq(int index, int freq, bool fromPreset = false)
        {
            SetValue(nudFreq, index, freq, fromPreset);
        }

        public void Phase(int index, decimal phase, bool fromPreset = false)
        {
            SetValue(nudPhase, index, phase, fromPreset);
        }

        public void Mag(int index, decimal mag, bool fromPreset = false)
        {
            SetValue(nudMag, index, mag, fromPreset);
        }

        public void MagAdjustStyle(int style, bool fromPreset = false)
        {
            if (style < 0 || style >= cboMagAdjStyle.Items.Count) return;
            fromPresetLoad = fromPreset;
            cboMagAdjStyle.SelectedIndex = style;
            fromPresetLoad = false;
        }

        private void SetValue(NumericUpDown[] boxes, int index, decimal value, bool fromPreset)
        {
            if (index < 0 || index > 3 || value < boxes[index].Minimum || value > boxes[index].Maximum) return;
            fromPresetLoad = fromPreset;
            boxes[index].Value = value;
            fromPresetLoad = false;
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(chkEnable, sender);
            if (!fromPresetLoad && RayEnableChanged != null) RayEnableChanged(this, new RayData<bool> { index = i, data = chkEnable[i].Checked });
        }

        private void nudDelay_ValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(nudDelay, sender);
            if (!fromPresetLoad && DelayChanged != null) DelayChanged(this, new RayData<int> { index = i, data = (int)nudDelay[i].Value });
        }

        private void nudFreq_ValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(nudFreq, sender);
            if (!fromPresetLoad && FreqChanged != null) FreqChanged(this, new RayData<int> { index = i, data = (int)nudFreq[i].Value });
        }

        private void nudPhase_ValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(nudPhase, sender);
            if (!fromPresetLoad && PhaseChanged != null) PhaseChanged(this, new RayData<decimal> { index = i, data = nudPhase[i].Value });
        }

        private void nudMag_ValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(nudMag, sender);
            if (!fromPresetLoad && MagnitudeChanged != null) MagnitudeChanged(this, new RayData<decimal> { index = i, data = nudMag[i].Value });
        }

        private void cboMagAdjStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!fromPresetLoad && MagAdjStyleChanged != null) MagAdjStyleChanged(this, cboMagAdjStyle.SelectedIndex);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window is made once per signal generator and shown again from the menu.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private System.Windows.Forms.CheckBox chkEnable1;
        private System.Windows.Forms.NumericUpDown nudDelay1;
        private System.Windows.Forms.NumericUpDown nudFreq1;
        private System.Windows.Forms.NumericUpDown nudPhase1;
        private System.Windows.Forms.NumericUpDown nudMag1;
        private System.Windows.Forms.CheckBox chkEnable2;
        private System.Windows.Forms.NumericUpDown nudDelay2;
        private System.Windows.Forms.NumericUpDown nudFreq2;
        private System.Windows.Forms.NumericUpDown nudPhase2;
        private System.Windows.Forms.NumericUpDown nudMag2;
        private System.Windows.Forms.CheckBox chkEnable3;
        private System.Windows.Forms.NumericUpDown nudDelay3;
        private System.Windows.Forms.NumericUpDown nudFreq3;
        private System.Windows.Forms.NumericUpDown nudPhase3;
        private System.Windows.Forms.NumericUpDown nudMag3;
        private System.Windows.Forms.CheckBox chkEnable4;
        private System.Windows.Forms.NumericUpDown nudDelay4;
        private System.Windows.Forms.NumericUpDown nudFreq4;
        private System.Windows.Forms.NumericUpDown nudPhase4;
        private System.Windows.Forms.NumericUpDown nudMag4;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.Label lblPhase;
        private System.Windows.Forms.Label lblMag;
        private System.Windows.Forms.Label lblMagAdjStyle;
        private System.Windows.Forms.ComboBox cboMagAdjStyle;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.chkEnable1 = new System.Windows.Forms.CheckBox();
            this.nudDelay1 = new System.Windows.Forms.NumericUpDown();
            this.nudFreq1 = new System.Windows.Forms.NumericUpDown();
            this.nudPhase1 = new System.Windows.Forms.NumericUpDown();
            this.nudMag1 = new System.Windows.Forms.NumericUpDown();
            this.chkEnable2 = new System.Windows.Forms.CheckBox();
            this.nudDelay2 = new System.Windows.Forms.NumericUpDown();
            this.nudFreq2 = new System.Windows.Forms.NumericUpDown();
            this.nudPhase2 = new System.Windows.Forms.NumericUpDown();
            this.nudMag2 = new System.Windows.Forms.NumericUpDown();
            this.chkEnable3 = new System.Windows.Forms.CheckBox();
            this.nudDelay3 = new System.Windows.Forms.NumericUpDown();
            this.nudFreq3 = new System.Windows.Forms.NumericUpDown();
            this.nudPhase3 = new System.Windows.Forms.NumericUpDown();
            this.nudMag3 = new System.Windows.Forms.NumericUpDown();
            this.chkEnable4 = new System.Windows.Forms.CheckBox();
            this.nudDelay4 = new System.Windows.Forms.NumericUpDown();
            this.nudFreq4 = new System.Windows.Forms.NumericUpDown();
            this.nudPhase4 = new System.Windows.Forms.NumericUpDown();
            this.nudMag4 = new System.Windows.Forms.NumericUpDown();
            this.lblDelay = new System.Windows.Forms.Label();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblPhase = new System.Windows.Forms.Label();
            this.lblMag = new System.Windows.Forms.Label();
            this.lblMagAdjStyle = new System.Windows.Forms.Label();
            this.cboMagAdjStyle = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag4)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnable1
            // 
            this.chkEnable1.Location = new System.Drawing.Point(12, 32);
            this.chkEnable1.Name = "chkEnable1";
            this.chkEnable1.Size = new System.Drawing.Size(70, 20);
            this.chkEnable1.Text = "Ray 1";
            this.chkEnable1.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // nudDelay1
            // 
            this.nudDelay1.Location = new System.Drawing.Point(90, 30);
            this.nudDelay1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDelay1.Name = "nudDelay1";
            this.nudDelay1.Size = new System.Drawing.Size(80, 20);
            this.nudDelay1.ValueChanged += new System.EventHandler(this.nudDelay_ValueChanged);
            // 
            // nudFreq1
            // 
            this.nudFreq1.Location = new System.Drawing.Point(180, 30);
            this.nudFreq1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudFreq1.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.nudFreq1.Name = "nudFreq1";
            this.nudFreq1.Size = new System.Drawing.Size(80, 20);
            this.nudFreq1.ValueChanged += new System.EventHandler(this.nudFreq_ValueChanged);
            // 
            // nudPhase1
            // 
            this.nudPhase1.DecimalPlaces = 1;
            this.nudPhase1.Location = new System.Drawing.Point(270, 30);
            this.nudPhase1.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
            this.nudPhase1.Name = "nudPhase1";
            this.nudPhase1.Size = new System.Drawing.Size(80, 20);
            this.nudPhase1.ValueChanged += new System.EventHandler(this.nudPhase_ValueChanged);
            // 
            // nudMag1
            // 
            this.nudMag1.DecimalPlaces = 1;
            this.nudMag1.Location = new System.Drawing.Point(360, 30);
            this.nudMag1.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag1.Name = "nudMag1";
            this.nudMag1.Size = new System.Drawing.Size(80, 20);
            this.nudMag1.Value = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag1.ValueChanged += new System.EventHandler(this.nudMag_ValueChanged);
            // 
            // chkEnable2
            // 
            this.chkEnable2.Location = new System.Drawing.Point(12, 62);
            this.chkEnable2.Name = "chkEnable2";
            this.chkEnable2.Size = new System.Drawing.Size(70, 20);
            this.chkEnable2.Text = "Ray 2";
            this.chkEnable2.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // nudDelay2
            // 
            this.nudDelay2.Location = new System.Drawing.Point(90, 60);
            this.nudDelay2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDelay2.Name = "nudDelay2";
            this.nudDelay2.Size = new System.Drawing.Size(80, 20);
            this.nudDelay2.ValueChanged += new System.EventHandler(this.nudDelay_ValueChanged);
            // 
            // nudFreq2
            // 
            this.nudFreq2.Location = new System.Drawing.Point(180, 60);
            this.nudFreq2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudFreq2.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.nudFreq2.Name = "nudFreq2";
            this.nudFreq2.Size = new System.Drawing.Size(80, 20);
            this.nudFreq2.ValueChanged += new System.EventHandler(this.nudFreq_ValueChanged);
            // 
            // nudPhase2
            // 
            this.nudPhase2.DecimalPlaces = 1;
            this.nudPhase2.Location = new System.Drawing.Point(270, 60);
            this.nudPhase2.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
            this.nudPhase2.Name = "nudPhase2";
            this.nudPhase2.Size = new System.Drawing.Size(80, 20);
            this.nudPhase2.ValueChanged += new System.EventHandler(this.nudPhase_ValueChanged);
            // 
            // nudMag2
            // 
            this.nudMag2.DecimalPlaces = 1;
            this.nudMag2.Location = new System.Drawing.Point(360, 60);
            this.nudMag2.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag2.Name = "nudMag2";
            this.nudMag2.Size = new System.Drawing.Size(80, 20);
            this.nudMag2.Value = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag2.ValueChanged += new System.EventHandler(this.nudMag_ValueChanged);
            // 
            // chkEnable3
            // 
            this.chkEnable3.Location = new System.Drawing.Point(12, 92);
            this.chkEnable3.Name = "chkEnable3";
            this.chkEnable3.Size = new System.Drawing.Size(70, 20);
            this.chkEnable3.Text = "Ray 3";
            this.chkEnable3.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // nudDelay3
            // 
            this.nudDelay3.Location = new System.Drawing.Point(90, 90);
            this.nudDelay3.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDelay3.Name = "nudDelay3";
            this.nudDelay3.Size = new System.Drawing.Size(80, 20);
            this.nudDelay3.ValueChanged += new System.EventHandler(this.nudDelay_ValueChanged);
            // 
            // nudFreq3
            // 
            this.nudFreq3.Location = new System.Drawing.Point(180, 90);
            this.nudFreq3.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudFreq3.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.nudFreq3.Name = "nudFreq3";
            this.nudFreq3.Size = new System.Drawing.Size(80, 20);
            this.nudFreq3.ValueChanged += new System.EventHandler(this.nudFreq_ValueChanged);
            // 
            // nudPhase3
            // 
            this.nudPhase3.DecimalPlaces = 1;
            this.nudPhase3.Location = new System.Drawing.Point(270, 90);
            this.nudPhase3.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
            this.nudPhase3.Name = "nudPhase3";
            this.nudPhase3.Size = new System.Drawing.Size(80, 20);
            this.nudPhase3.ValueChanged += new System.EventHandler(this.nudPhase_ValueChanged);
            // 
            // nudMag3
            // 
            this.nudMag3.DecimalPlaces = 1;
            this.nudMag3.Location = new System.Drawing.Point(360, 90);
            this.nudMag3.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag3.Name = "nudMag3";
            this.nudMag3.Size = new System.Drawing.Size(80, 20);
            this.nudMag3.Value = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag3.ValueChanged += new System.EventHandler(this.nudMag_ValueChanged);
            // 
            // chkEnable4
            // 
            this.chkEnable4.Location = new System.Drawing.Point(12, 122);
            this.chkEnable4.Name = "chkEnable4";
            this.chkEnable4.Size = new System.Drawing.Size(70, 20);
            this.chkEnable4.Text = "Ray 4";
            this.chkEnable4.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // nudDelay4
            // 
            this.nudDelay4.Location = new System.Drawing.Point(90, 120);
            this.nudDelay4.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDelay4.Name = "nudDelay4";
            this.nudDelay4.Size = new System.Drawing.Size(80, 20);
            this.nudDelay4.ValueChanged += new System.EventHandler(this.nudDelay_ValueChanged);
            // 
            // nudFreq4
            // 
            this.nudFreq4.Location = new System.Drawing.Point(180, 120);
            this.nudFreq4.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudFreq4.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.nudFreq4.Name = "nudFreq4";
            this.nudFreq4.Size = new System.Drawing.Size(80, 20);
            this.nudFreq4.ValueChanged += new System.EventHandler(this.nudFreq_ValueChanged);
            // 
            // nudPhase4
            // 
            this.nudPhase4.DecimalPlaces = 1;
            this.nudPhase4.Location = new System.Drawing.Point(270, 120);
            this.nudPhase4.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
            this.nudPhase4.Name = "nudPhase4";
            this.nudPhase4.Size = new System.Drawing.Size(80, 20);
            this.nudPhase4.ValueChanged += new System.EventHandler(this.nudPhase_ValueChanged);
            // 
            // nudMag4
            // 
            this.nudMag4.DecimalPlaces = 1;
            this.nudMag4.Location = new System.Drawing.Point(360, 120);
            this.nudMag4.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag4.Name = "nudMag4";
            this.nudMag4.Size = new System.Drawing.Size(80, 20);
            this.nudMag4.Value = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.nudMag4.ValueChanged += new System.EventHandler(this.nudMag_ValueChanged);
            // 
            // lblDelay
            // 
            this.lblDelay.Location = new System.Drawing.Point(90, 9);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(85, 15);
            this.lblDelay.Text = "Delay (ns)";
            // 
            // lblFreq
            // 
            this.lblFreq.Location = new System.Drawing.Point(180, 9);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(85, 15);
            this.lblFreq.Text = "Freq (Hz)";
            // 
            // lblPhase
            // 
            this.lblPhase.Location = new System.Drawing.Point(270, 9);
            this.lblPhase.Name = "lblPhase";
            this.lblPhase.Size = new System.Drawing.Size(85, 15);
            this.lblPhase.Text = "Phase (deg)";
            // 
            // lblMag
            // 
            this.lblMag.Location = new System.Drawing.Point(360, 9);
            this.lblMag.Name = "lblMag";
            this.lblMag.Size = new System.Drawing.Size(85, 15);
            this.lblMag.Text = "Magnitude (%)";
            // 
            // lblMagAdjStyle
            // 
            this.lblMagAdjStyle.Location = new System.Drawing.Point(12, 157);
            this.lblMagAdjStyle.Name = "lblMagAdjStyle";
            this.lblMagAdjStyle.Size = new System.Drawing.Size(160, 15);
            this.lblMagAdjStyle.Text = "Magnitude adjust style";
            // 
            // cboMagAdjStyle
            // 
            this.cboMagAdjStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMagAdjStyle.Items.AddRange(new object[] {
            "Linear (%)",
            "Logarithmic (dB)"});
            this.cboMagAdjStyle.Location = new System.Drawing.Point(180, 154);
            this.cboMagAdjStyle.Name = "cboMagAdjStyle";
            this.cboMagAdjStyle.Size = new System.Drawing.Size(130, 21);
            this.cboMagAdjStyle.SelectedIndex = 0;
            this.cboMagAdjStyle.SelectedIndexChanged += new System.EventHandler(this.cboMagAdjStyle_SelectedIndexChanged);
            // 
            // MultiRay
            // 
            this.ClientSize = new System.Drawing.Size(454, 188);
            this.Controls.Add(this.cboMagAdjStyle);
            this.Controls.Add(this.lblMagAdjStyle);
            this.Controls.Add(this.lblMag);
            this.Controls.Add(this.lblPhase);
            this.Controls.Add(this.lblFreq);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.nudMag4);
            this.Controls.Add(this.nudPhase4);
            this.Controls.Add(this.nudFreq4);
            this.Controls.Add(this.nudDelay4);
            this.Controls.Add(this.chkEnable4);
            this.Controls.Add(this.nudMag3);
            this.Controls.Add(this.nudPhase3);
            this.Controls.Add(this.nudFreq3);
            this.Controls.Add(this.nudDelay3);
            this.Controls.Add(this.chkEnable3);
            this.Controls.Add(this.nudMag2);
            this.Controls.Add(this.nudPhase2);
            this.Controls.Add(this.nudFreq2);
            this.Controls.Add(this.nudDelay2);
            this.Controls.Add(this.chkEnable2);
            this.Controls.Add(this.nudMag1);
            this.Controls.Add(this.nudPhase1);
            this.Controls.Add(this.nudFreq1);
            this.Controls.Add(this.nudDelay1);
            this.Controls.Add(this.chkEnable1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MultiRay";
            this.Text = "Multi-Ray";
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhase4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMag4)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
