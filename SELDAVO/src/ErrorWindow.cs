using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Shows the latest error line that RecordError builds (lblError). It is created at the start
    /// so that it can collect errors from then on; closing it only hides it.
    /// </summary>
    public class ErrorWindow : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components = null;
        public System.Windows.Forms.Label lblError;

        public ErrorWindow()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Keep the window for the next error: don't close, just hide.
            e.Cancel = true;
            this.Hide();
            base.OnClosing(e);
        }

        public void HardClose()
        {
            this.DestroyHandle();	// Essential if you want to successfully close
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
            this.lblError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(8, 8);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(456, 40);
            this.lblError.TabIndex = 0;
            // 
            // ErrorWindow
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(472, 56);
            this.Controls.Add(this.lblError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorWindow";
            this.Text = "Error";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
