using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SELDAVO
{
    /// <summary>
    /// Shows and logs the DQM tester's frames. Each frame holds the DQM of a load of
    /// Constants_DQM.FramesPerLoad frames (16 bits each, in 0.1 dB) and, from BerStartIndex, the bits
    /// and bit errors of the load (32 bits each). Capture to file, the log and replay are in
    /// FormDqmDebug, opened from here.
    /// </summary>
    public class FormDqmCapture : Form
    {
        public class FramerConfig
        {
            public decimal OverAirBitRate;
            public string FrameSync;
            public int FrameSyncLen;
            public int Bpw;
            public int Wpf;
        }

        public event Action<FramerConfig> FramerConfigEvent;
        public event EventHandler<decimal> ChangelLevelEvent;

        private SignalGenerator sigGen;
        private IDqmStream stream;
        private FormDqmDebug debug = new FormDqmDebug();
        // Frames from the port's read thread, shown on the UI thread by timerDisplay
        private readonly Queue<byte[]> frames = new Queue<byte[]>();
        private byte[] replay = new byte[0];
        private long bits, errors;
        private int plotX;

        public FormDqmCapture(SignalGenerator sg, IDqmStream dqmStream)
        {
            InitializeComponent();
            sigGen = sg;
            stream = dqmStream;
            numUpDnLevel.Value = Math.Max(numUpDnLevel.Minimum, Math.Min(numUpDnLevel.Maximum, sigGen.numUpDnRefLev_Value));
            FrameSyncOnChanged(sigGen, sigGen.FrameSyncOn);
            debug.PlotDataEvent += debug_PlotDataEvent;
            debug.ClearPlot += debug_ClearPlot;
            debug.FormClosing += debug_FormClosing;
            stream.FrameRecieved += stream_FrameRecieved;
            stream.setDataRx();
            this.FormClosing += stream.resetDataRx;
        }

        public void FrameSyncOnChanged(object sender, bool on)
        {
            lblFrameSync.Text = on ? "Frame Sync ON" : "Frame Sync OFF";
        }

        private void stream_FrameRecieved(byte[] frame)
        {
            lock (frames)
                frames.Enqueue(frame);
        }

        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            byte[][] got;
            lock (frames)
            {
                got = frames.ToArray();
                frames.Clear();
            }
            foreach (byte[] frame in got)
            {
                if (debug.CaptureType != 0)
                {
                    // Saved as it came over the line, so a replay reads whole frames
                    byte[] line = new byte[Constants_DQM.FrameLength];
                    line[0] = 0xA5;
                    frame.CopyTo(line, 1);
                    line[line.Length - 1] = 0x5A;
                    debug.WriteDataToFile(line);
                }
                ShowFrame(frame, debug.CaptureType != 2);
            }
            int found = stream.FrameFoundCount, lost = stream.FrameLossCount;
            double percent = found + lost == 0 ? 0 : 100.0 * lost / (found + lost);
            lblCounts.Text = stream.ErrorOpening ? "COM12 could not be opened" : $"Frames {found}   Miss Est. {lost} ({percent:0.00} %)";
            debug.FrameCount = found.ToString();
            debug.FrameLoss = lost.ToString();
            debug.FramePercent = percent.ToString("0.00") + " %";
        }

        private static uint Word(byte[] frame, int at)
        {
            return (uint)(frame[at] << 24 | frame[at + 1] << 16 | frame[at + 2] << 8 | frame[at + 3]);
        }

        private void ShowFrame(byte[] frame, bool plot)
        {
            uint loadBits = Word(frame, Constants_DQM.BerStartIndex), loadErrors = Word(frame, Constants_DQM.BerStartIndex + 4);
            bits += loadBits;
            errors += loadErrors;
            double dqm = 0;
            for (int k = 0; k < Constants_DQM.FramesPerLoad; k++)
                dqm += (frame[2 * k] << 8 | frame[2 * k + 1]) / 10.0 / Constants_DQM.FramesPerLoad;
            lblDqm.Text = $"DQM {dqm:0.0} dB   BER {(bits == 0 ? 0 : (double)errors / bits):0.00E+0}";
            if (plot)
            {
                chartDqm.Series[0].Points.AddXY(plotX++, dqm);
                while (chartDqm.Series[0].Points.Count > 600)
                    chartDqm.Series[0].Points.RemoveAt(0);
                chartDqm.Invalidate();
            }
            if (debug.DisplayData)
            {
                string s = $"DQM {dqm:0.0} dB, {loadErrors} errors in {loadBits} bits\n";
                debug.appendLog(ref s);
            }
        }

        private void debug_ClearPlot(object sender, EventArgs e)
        {
            chartDqm.Series[0].Points.Clear();
            plotX = 0;
            bits = errors = 0;
            replay = new byte[0];
        }

        private void debug_PlotDataEvent(object sender, byte[] chunk)
        {
            // A file holds whole frames, but a chunk can end inside one: the rest waits for the next
            replay = replay.Concat(chunk).ToArray();
            int at = 0;
            for (; at + Constants_DQM.FrameLength <= replay.Length; at += Constants_DQM.FrameLength)
                ShowFrame(replay.Skip(at + 1).Take(Constants_DQM.FrameLength - 2).ToArray(), true);
            replay = replay.Skip(at).ToArray();
        }

        private void debug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Kept for this window's life, with its capture file
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                debug.Hide();
            }
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            debug.Show();
            debug.BringToFront();
        }

        /// <summary>
        /// The framer set-up for a payload at a bit rate, as the main window's DQM configuration
        /// works it out: a 16 bit FAC4 sync and 48 bits of overhead a frame.
        /// </summary>
        private void btnFramer_Click(object sender, EventArgs e)
        {
            uint payLoadSize = (uint)numUpDnPayload.Value;
            uint n = payLoadSize + 32;
            uint bpw = 1;
            uint wpf = n;
            for (uint d = 8; d > 1; d >>= 1)
            {
                if ((n & (d - 1)) == 0)
                {
                    bpw = d;
                    wpf = n / d;
                    break;
                }
            }
            FramerConfigEvent?.Invoke(new FramerConfig
            {
                OverAirBitRate = numUpDnRate.Value * (48M + payLoadSize) / payLoadSize,
                FrameSync = "FAC4",
                FrameSyncLen = 16,
                Bpw = (int)bpw,
                Wpf = (int)wpf
            });
        }

        private void btnLevel_Click(object sender, EventArgs e)
        {
            ChangelLevelEvent?.Invoke(this, numUpDnLevel.Value);
        }

        private void FormDqmCapture_FormClosed(object sender, FormClosedEventArgs e)
        {
            stream.FrameRecieved -= stream_FrameRecieved;
            debug.Dispose();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFramer;
        private System.Windows.Forms.Label lblPayload;
        private System.Windows.Forms.NumericUpDown numUpDnPayload;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.NumericUpDown numUpDnRate;
        private System.Windows.Forms.Button btnFramer;
        private System.Windows.Forms.Label lblFrameSync;
        private System.Windows.Forms.GroupBox grpLevel;
        private System.Windows.Forms.NumericUpDown numUpDnLevel;
        private System.Windows.Forms.Button btnLevel;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Label lblCounts;
        private System.Windows.Forms.Label lblDqm;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDqm;
        private System.Windows.Forms.Timer timerDisplay;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.grpFramer = new System.Windows.Forms.GroupBox();
            this.lblPayload = new System.Windows.Forms.Label();
            this.numUpDnPayload = new System.Windows.Forms.NumericUpDown();
            this.lblRate = new System.Windows.Forms.Label();
            this.numUpDnRate = new System.Windows.Forms.NumericUpDown();
            this.btnFramer = new System.Windows.Forms.Button();
            this.lblFrameSync = new System.Windows.Forms.Label();
            this.grpLevel = new System.Windows.Forms.GroupBox();
            this.numUpDnLevel = new System.Windows.Forms.NumericUpDown();
            this.btnLevel = new System.Windows.Forms.Button();
            this.btnDebug = new System.Windows.Forms.Button();
            this.lblCounts = new System.Windows.Forms.Label();
            this.lblDqm = new System.Windows.Forms.Label();
            this.chartDqm = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.grpFramer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnPayload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRate)).BeginInit();
            this.grpLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDqm)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFramer
            // 
            this.grpFramer.Controls.Add(this.lblPayload);
            this.grpFramer.Controls.Add(this.numUpDnPayload);
            this.grpFramer.Controls.Add(this.lblRate);
            this.grpFramer.Controls.Add(this.numUpDnRate);
            this.grpFramer.Controls.Add(this.btnFramer);
            this.grpFramer.Controls.Add(this.lblFrameSync);
            this.grpFramer.Location = new System.Drawing.Point(12, 12);
            this.grpFramer.Name = "grpFramer";
            this.grpFramer.Size = new System.Drawing.Size(380, 90);
            this.grpFramer.TabIndex = 0;
            this.grpFramer.TabStop = false;
            this.grpFramer.Text = "Framer";
            // 
            // lblPayload
            // 
            this.lblPayload.AutoSize = true;
            this.lblPayload.Location = new System.Drawing.Point(10, 24);
            this.lblPayload.Name = "lblPayload";
            this.lblPayload.Size = new System.Drawing.Size(100, 13);
            this.lblPayload.TabIndex = 0;
            this.lblPayload.Text = "Payload Size [bits]";
            // 
            // numUpDnPayload
            // 
            this.numUpDnPayload.Location = new System.Drawing.Point(120, 22);
            this.numUpDnPayload.Maximum = new decimal(new int[] { 16384, 0, 0, 0 });
            this.numUpDnPayload.Minimum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numUpDnPayload.Name = "numUpDnPayload";
            this.numUpDnPayload.Size = new System.Drawing.Size(100, 20);
            this.numUpDnPayload.TabIndex = 1;
            this.numUpDnPayload.Value = new decimal(new int[] { 1024, 0, 0, 0 });
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(10, 56);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(80, 13);
            this.lblRate.TabIndex = 2;
            this.lblRate.Text = "Bit Rate [bps]";
            // 
            // numUpDnRate
            // 
            this.numUpDnRate.Location = new System.Drawing.Point(120, 54);
            this.numUpDnRate.Maximum = new decimal(new int[] { 40000000, 0, 0, 0 });
            this.numUpDnRate.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUpDnRate.Name = "numUpDnRate";
            this.numUpDnRate.Size = new System.Drawing.Size(100, 20);
            this.numUpDnRate.TabIndex = 3;
            this.numUpDnRate.ThousandsSeparator = true;
            this.numUpDnRate.Value = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnFramer
            // 
            this.btnFramer.Location = new System.Drawing.Point(236, 19);
            this.btnFramer.Name = "btnFramer";
            this.btnFramer.Size = new System.Drawing.Size(130, 25);
            this.btnFramer.TabIndex = 4;
            this.btnFramer.Text = "Set Framer";
            this.btnFramer.UseVisualStyleBackColor = true;
            this.btnFramer.Click += new System.EventHandler(this.btnFramer_Click);
            // 
            // lblFrameSync
            // 
            this.lblFrameSync.AutoSize = true;
            this.lblFrameSync.Location = new System.Drawing.Point(236, 56);
            this.lblFrameSync.Name = "lblFrameSync";
            this.lblFrameSync.Size = new System.Drawing.Size(90, 13);
            this.lblFrameSync.TabIndex = 5;
            this.lblFrameSync.Text = "Frame Sync OFF";
            // 
            // grpLevel
            // 
            this.grpLevel.Controls.Add(this.numUpDnLevel);
            this.grpLevel.Controls.Add(this.btnLevel);
            this.grpLevel.Location = new System.Drawing.Point(404, 12);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new System.Drawing.Size(200, 90);
            this.grpLevel.TabIndex = 1;
            this.grpLevel.TabStop = false;
            this.grpLevel.Text = "RF Level [dBm]";
            // 
            // numUpDnLevel
            // 
            this.numUpDnLevel.DecimalPlaces = 1;
            this.numUpDnLevel.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUpDnLevel.Location = new System.Drawing.Point(10, 22);
            this.numUpDnLevel.Maximum = new decimal(new int[] { 18, 0, 0, 0 });
            this.numUpDnLevel.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numUpDnLevel.Name = "numUpDnLevel";
            this.numUpDnLevel.Size = new System.Drawing.Size(80, 20);
            this.numUpDnLevel.TabIndex = 0;
            // 
            // btnLevel
            // 
            this.btnLevel.Location = new System.Drawing.Point(100, 19);
            this.btnLevel.Name = "btnLevel";
            this.btnLevel.Size = new System.Drawing.Size(90, 25);
            this.btnLevel.TabIndex = 1;
            this.btnLevel.Text = "Set Level";
            this.btnLevel.UseVisualStyleBackColor = true;
            this.btnLevel.Click += new System.EventHandler(this.btnLevel_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(616, 31);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(130, 25);
            this.btnDebug.TabIndex = 2;
            this.btnDebug.Text = "Capture / Log...";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // lblCounts
            // 
            this.lblCounts.AutoSize = true;
            this.lblCounts.Location = new System.Drawing.Point(12, 112);
            this.lblCounts.Name = "lblCounts";
            this.lblCounts.Size = new System.Drawing.Size(200, 13);
            this.lblCounts.TabIndex = 3;
            this.lblCounts.Text = "Frames 0   Miss Est. 0";
            // 
            // lblDqm
            // 
            this.lblDqm.AutoSize = true;
            this.lblDqm.Location = new System.Drawing.Point(404, 112);
            this.lblDqm.Name = "lblDqm";
            this.lblDqm.Size = new System.Drawing.Size(200, 13);
            this.lblDqm.TabIndex = 4;
            this.lblDqm.Text = "DQM";
            // 
            // chartDqm
            // 
            this.chartDqm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chartDqm.ChartAreas.Add(chartArea1);
            this.chartDqm.Location = new System.Drawing.Point(12, 136);
            this.chartDqm.Name = "chartDqm";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "DQM";
            this.chartDqm.Series.Add(series1);
            this.chartDqm.Size = new System.Drawing.Size(734, 330);
            this.chartDqm.TabIndex = 5;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Enabled = true;
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // FormDqmCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 478);
            this.Controls.Add(this.grpFramer);
            this.Controls.Add(this.grpLevel);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.lblCounts);
            this.Controls.Add(this.lblDqm);
            this.Controls.Add(this.chartDqm);
            this.Name = "FormDqmCapture";
            this.Text = "DQM Test";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDqmCapture_FormClosed);
            this.grpFramer.ResumeLayout(false);
            this.grpFramer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnPayload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnRate)).EndInit();
            this.grpLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDqm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
