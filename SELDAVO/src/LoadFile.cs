using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The frame a playback file is loaded in: made by the upload worker for file n and closed
    /// when the upload ends (the upload's progress shows in the signal generator window).
    /// </summary>
    public class LoadFile : Form
    {
        private SELDAVO Creater;
        private System.Windows.Forms.Label lblLoading;

        public LoadFile(SELDAVO creater, int n)
        {
            InitializeComponent();
            Creater = creater;
            this.Text += " " + n.ToString();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(12, 9);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(200, 15);
            this.lblLoading.Text = "Loading playback file...";
            // 
            // LoadFile
            // 
            this.ClientSize = new System.Drawing.Size(224, 33);
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoadFile";
            this.Text = "Load File";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
