using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The main window creates this window and hard-closes it on exit; nothing shows it.
    /// </summary>
    public class SetPassword : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;

        public SetPassword(SELDAVO myCreater)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Creater = myCreater;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Don't close, just hide.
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
            // 
            // SetPassword
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 136);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPassword";
            this.Text = "Set Password";
        }
        #endregion
    }
}
