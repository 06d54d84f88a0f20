using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The Full System One Touch Presets bar: one button per slot of Creater.OTPresetConfig, named
    /// after the slot ("None" is an empty slot and its button is disabled). A button loads that
    /// system preset into every window, as Presets > Load > System does with a file.
    /// </summary>
    public class Presets : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button[] btnPresets;
        private System.Windows.Forms.Button btnPreset1;
        private System.Windows.Forms.Button btnPreset2;
        private System.Windows.Forms.Button btnPreset3;
        private System.Windows.Forms.Button btnPreset4;
        private System.Windows.Forms.Button btnPreset5;
        private System.Windows.Forms.Button btnPreset6;
        private System.Windows.Forms.Button btnPreset7;
        private System.Windows.Forms.Button btnPreset8;
        private System.Windows.Forms.Button btnPreset9;
        private System.Windows.Forms.Button btnPreset10;

        public Presets(SELDAVO myCreater)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Creater = myCreater;
            btnPresets = new System.Windows.Forms.Button[] { btnPreset1, btnPreset2, btnPreset3, btnPreset4, btnPreset5, btnPreset6, btnPreset7, btnPreset8, btnPreset9, btnPreset10 };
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

        public void UpdatePresetButtonNames()
        {
            for (int i = 0; i < btnPresets.Length; i++)
            {
                btnPresets[i].Text = Creater.OTPresetConfig.strFileNames[i];
                btnPresets[i].Enabled = Creater.OTPresetConfig.sysSettings[i] != null;
            }
        }

        private void btnPreset_Click(object sender, System.EventArgs e)
        {
            int i = Array.IndexOf(btnPresets, sender);
            // Load a copy, so that the changes made afterwards on the windows leave the preset as stored.
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, Creater.OTPresetConfig.sysSettings[i]);
                ms.Position = 0;
                Creater.SystemSetting = (SystemSettings)bf.Deserialize(ms);
            }
            Creater.Client.Send((byte)Client.CmdType.SYSTEMSETTINGS, Creater.SystemSetting);
            Creater.LoadSystemSettings(false);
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
            this.btnPreset1 = new System.Windows.Forms.Button();
            this.btnPreset2 = new System.Windows.Forms.Button();
            this.btnPreset3 = new System.Windows.Forms.Button();
            this.btnPreset4 = new System.Windows.Forms.Button();
            this.btnPreset5 = new System.Windows.Forms.Button();
            this.btnPreset6 = new System.Windows.Forms.Button();
            this.btnPreset7 = new System.Windows.Forms.Button();
            this.btnPreset8 = new System.Windows.Forms.Button();
            this.btnPreset9 = new System.Windows.Forms.Button();
            this.btnPreset10 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPreset1
            // 
            this.btnPreset1.Enabled = false;
            this.btnPreset1.Location = new System.Drawing.Point(4, 4);
            this.btnPreset1.Name = "btnPreset1";
            this.btnPreset1.Size = new System.Drawing.Size(88, 40);
            this.btnPreset1.TabIndex = 0;
            this.btnPreset1.Text = "None";
            this.btnPreset1.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset2
            // 
            this.btnPreset2.Enabled = false;
            this.btnPreset2.Location = new System.Drawing.Point(96, 4);
            this.btnPreset2.Name = "btnPreset2";
            this.btnPreset2.Size = new System.Drawing.Size(88, 40);
            this.btnPreset2.TabIndex = 1;
            this.btnPreset2.Text = "None";
            this.btnPreset2.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset3
            // 
            this.btnPreset3.Enabled = false;
            this.btnPreset3.Location = new System.Drawing.Point(188, 4);
            this.btnPreset3.Name = "btnPreset3";
            this.btnPreset3.Size = new System.Drawing.Size(88, 40);
            this.btnPreset3.TabIndex = 2;
            this.btnPreset3.Text = "None";
            this.btnPreset3.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset4
            // 
            this.btnPreset4.Enabled = false;
            this.btnPreset4.Location = new System.Drawing.Point(280, 4);
            this.btnPreset4.Name = "btnPreset4";
            this.btnPreset4.Size = new System.Drawing.Size(88, 40);
            this.btnPreset4.TabIndex = 3;
            this.btnPreset4.Text = "None";
            this.btnPreset4.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset5
            // 
            this.btnPreset5.Enabled = false;
            this.btnPreset5.Location = new System.Drawing.Point(372, 4);
            this.btnPreset5.Name = "btnPreset5";
            this.btnPreset5.Size = new System.Drawing.Size(88, 40);
            this.btnPreset5.TabIndex = 4;
            this.btnPreset5.Text = "None";
            this.btnPreset5.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset6
            // 
            this.btnPreset6.Enabled = false;
            this.btnPreset6.Location = new System.Drawing.Point(4, 48);
            this.btnPreset6.Name = "btnPreset6";
            this.btnPreset6.Size = new System.Drawing.Size(88, 40);
            this.btnPreset6.TabIndex = 5;
            this.btnPreset6.Text = "None";
            this.btnPreset6.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset7
            // 
            this.btnPreset7.Enabled = false;
            this.btnPreset7.Location = new System.Drawing.Point(96, 48);
            this.btnPreset7.Name = "btnPreset7";
            this.btnPreset7.Size = new System.Drawing.Size(88, 40);
            this.btnPreset7.TabIndex = 6;
            this.btnPreset7.Text = "None";
            this.btnPreset7.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset8
            // 
            this.btnPreset8.Enabled = false;
            this.btnPreset8.Location = new System.Drawing.Point(188, 48);
            this.btnPreset8.Name = "btnPreset8";
            this.btnPreset8.Size = new System.Drawing.Size(88, 40);
            this.btnPreset8.TabIndex = 7;
            this.btnPreset8.Text = "None";
            this.btnPreset8.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset9
            // 
            this.btnPreset9.Enabled = false;
            this.btnPreset9.Location = new System.Drawing.Point(280, 48);
            this.btnPreset9.Name = "btnPreset9";
            this.btnPreset9.Size = new System.Drawing.Size(88, 40);
            this.btnPreset9.TabIndex = 8;
            this.btnPreset9.Text = "None";
            this.btnPreset9.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // btnPreset10
            // 
            this.btnPreset10.Enabled = false;
            this.btnPreset10.Location = new System.Drawing.Point(372, 48);
            this.btnPreset10.Name = "btnPreset10";
            this.btnPreset10.Size = new System.Drawing.Size(88, 40);
            this.btnPreset10.TabIndex = 9;
            this.btnPreset10.Text = "None";
            this.btnPreset10.Click += new System.EventHandler(this.btnPreset_Click);
            // 
            // Presets
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(464, 92);
            this.Controls.Add(this.btnPreset10);
            this.Controls.Add(this.btnPreset9);
            this.Controls.Add(this.btnPreset8);
            this.Controls.Add(this.btnPreset7);
            this.Controls.Add(this.btnPreset6);
            this.Controls.Add(this.btnPreset5);
            this.Controls.Add(this.btnPreset4);
            this.Controls.Add(this.btnPreset3);
            this.Controls.Add(this.btnPreset2);
            this.Controls.Add(this.btnPreset1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Presets";
            this.Text = "Full System One Touch Presets";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
