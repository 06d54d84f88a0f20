using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Shows a bit-sync board's framer counts (registers 124-135), read again every second while
    /// the window is open.
    /// </summary>
    public class FramerCountsDisplay : Form
    {
        private BSBERT bs;

        public FramerCountsDisplay(BSBERT bsbert, string titleSuffix)
        {
            InitializeComponent();
            bs = bsbert;
            Text = "Frame Sync Counts " + titleSuffix;
            RefreshCounts();
        }

        private void RefreshCounts()
        {
            bs.Read("FramerCounts");
            BS_Data d = bs.bsdCopy;
            lblLock.Text = d.framerLockCount.ToString();
            lblUnlock.Text = d.framerUnlockCount.ToString();
            lblDqm.Text = d.framerDQM.ToString();
            lblDqmMax.Text = d.framerDQMMax.ToString();
            lblDqmMin.Text = d.framerDQMMin.ToString();
            lblDqmSmoothed.Text = d.framerDQMSmoothed.ToString();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            RefreshCounts();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLock = new System.Windows.Forms.Label();
            this.lblUnlock = new System.Windows.Forms.Label();
            this.lblDqm = new System.Windows.Forms.Label();
            this.lblDqmMax = new System.Windows.Forms.Label();
            this.lblDqmMin = new System.Windows.Forms.Label();
            this.lblDqmSmoothed = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            string[] captions = { "Lock Count", "Unlock Count", "DQM", "DQM Max", "DQM Min", "DQM Smoothed" };
            System.Windows.Forms.Label[] values = { this.lblLock, this.lblUnlock, this.lblDqm, this.lblDqmMax, this.lblDqmMin, this.lblDqmSmoothed };
            for (int i = 0; i < captions.Length; i++)
            {
                this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label() { Text = captions[i], AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left }, 0, i);
                values[i].AutoSize = true;
                values[i].Anchor = System.Windows.Forms.AnchorStyles.Right;
                values[i].Text = "0";
                this.tableLayoutPanel1.Controls.Add(values[i], 1, i);
            }
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(8);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FramerCountsDisplay
            // 
            this.ClientSize = new System.Drawing.Size(260, 150);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FramerCountsDisplay";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblLock;
        private System.Windows.Forms.Label lblUnlock;
        private System.Windows.Forms.Label lblDqm;
        private System.Windows.Forms.Label lblDqmMax;
        private System.Windows.Forms.Label lblDqmMin;
        private System.Windows.Forms.Label lblDqmSmoothed;
    }
}
