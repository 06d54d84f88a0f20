using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace SELDAVO
{
    /// <summary>
    /// Semi-transparent progress window with no control box that shows visible activity while the
    /// caller is disabled, then re-enables the caller when the background loop ends.
    /// </summary>
    public class Configuring : System.Windows.Forms.Form
    {
        private TimerCallback timerDelegate;
		System.Threading.Timer TimeOutTmr;
		AutoResetEvent autoEvent;


        /// <summary>
        /// Must be a Form, because RunWorkerCompleted casts it in order to re-enable it.
        /// </summary>
        public Object Creater;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        public Configuring(Object myCreater, String Title)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Creater = myCreater;

            // Appends the title to the designer text "Configuring.....".
            this.Text = this.Text + Title;

            // Create an AutoResetEvent to signal the timeout threshold in the timer callback has been reached.
            autoEvent = new AutoResetEvent(false);
            timerDelegate = new TimerCallback(TimeOutTmrHandler);
            // Create the timer stopped; it is started for each wait in Configure.
            TimeOutTmr = new System.Threading.Timer(timerDelegate, autoEvent, -1, 100);  // In milliseconds

            // Showing the form raises Load, which starts the background worker.
            this.Visible = true;
        }

        public void EndConfiguring()
        {
            // Clean up any resources being used.
            backgroundWorker1.Dispose();
            // Mono ignores Close while the MDI parent is still disabled (DONE enables it after this).
            this.Dispose();
        }

        public void Configure(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs 301 waits of about 100 ms each, roughly 30 seconds in total, on the worker
            // thread.
            for (int i = 0; i <= 300; i++)
            {
                // Arms the timer so that its callback sets autoEvent after 100 ms.
                TimeOutTmr.Change(100, 100);			// wait for a 1/10th of a second
                autoEvent.WaitOne();
                // Stops the timer before the next iteration so that extra callbacks cannot leave
                // the event set and shorten a later wait.
                TimeOutTmr.Change(-1, 100);
                // Reports values from 1 to 301; the handler ignores the value and only steps or
                // resets the bar.
                worker.ReportProgress(i + 1);
            }
        }
        // TimeOutTmr callback.
        private void TimeOutTmrHandler(Object stateInfo)
        {
            AutoResetEvent autoEvent = (AutoResetEvent)stateInfo;
            autoEvent.Set();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            Configure(worker, e);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Wraps the bar back to 0 when it is full, so the bar repeatedly cycles instead of
            // tracking the 301 steps.
            if (progressBar1.Value == 100)
                progressBar1.Value = 0;
            else
                progressBar1.PerformStep();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ((Form)Creater).Enabled = true;
            this.Close();
        }

        private void Configuring_Load(object sender, EventArgs e)
        {
            // Mono raises Load again when setting MdiParent re-creates the handle.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.Lime;
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(292, 29);
            this.progressBar1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // Configuring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 41);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Configuring";
            this.Opacity = 0.75;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Configuring.....";
            this.Load += new System.EventHandler(this.Configuring_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
