using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The gate in front of the Calibration window (System Config > Calibration shows this window,
    /// not Calibration): it asks for the calibration password and opens Calibration only when the
    /// password matches. The password is read from the naming options when it is checked, because
    /// NameOptions.nme is loaded after this window is built.
    /// </summary>
    public class Warning : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public Warning(SELDAVO myCreater)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Creater = myCreater;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // This Form is essential!  Don't close, just hide.
            e.Cancel = true;
            this.Hide();
            base.OnClosing(e);
        }

        public void HardClose()
        {
            this.DestroyHandle();	// Essential if you want to successfully close
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (txtPassword.Text == Creater.NamingWindow.SysNames.CalPassword)
            {
                lblStatus.Text = "";
                txtPassword.Text = "";
                this.Hide();
                Creater.CalibrationWindow.Show();
            }
            else
            {
                // A wrong password keeps Calibration closed.
                lblStatus.Text = "Incorrect Password";
                txtPassword.Text = "";
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            lblStatus.Text = "";
            txtPassword.Text = "";
            this.Hide();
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
            this.lblWarning = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(8, 8);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(272, 44);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "WARNING: Calibration changes the values stored in the system. Enter the calibration password to continue.";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(8, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(272, 20);
            this.txtPassword.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(8, 80);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(272, 16);
            this.lblStatus.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(56, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(152, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Warning
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 136);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblWarning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Warning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
