using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The editor of the ten one-touch full-system presets (Creater.OTPresetConfig): each slot takes
    /// a system settings file (*.chs, as saved by Presets > Save > System) and is named after it;
    /// "None" is an empty slot. Save writes PresetList.prl and sends the presets to the server.
    /// It is built before Client and OTPresetConfig exist, so the constructor touches neither.
    /// </summary>
    public class PresetConfig : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.ListBox lstPresets;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialogPreset;

        public PresetConfig(SELDAVO myCreater)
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

        /// <summary>
        /// Shows the slot names here and on the one-touch presets bar.
        /// </summary>
        public void UpdatePresetButtonNames()
        {
            int selected = lstPresets.SelectedIndex;
            lstPresets.Items.Clear();
            for (int i = 0; i < Creater.OTPresetConfig.strFileNames.Length; i++)
            {
                lstPresets.Items.Add((i + 1).ToString() + ": " + Creater.OTPresetConfig.strFileNames[i]);
            }
            lstPresets.SelectedIndex = selected;
            Creater.PresetsWindow.UpdatePresetButtonNames();
        }

        public void WritePresetListFile()
        {
            using (FileStream fs = new FileStream(Application.StartupPath + "\\PresetList.prl", FileMode.Create))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, Creater.OTPresetConfig);
                fs.Close();
            }
        }

        /// <summary>
        /// Puts the system settings file chosen for a slot into that slot, named after the file.
        /// </summary>
        public void LoadPreset(int slot, string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SettingsFileBinder();
                try
                {
                    Creater.OTPresetConfig.sysSettings[slot] = (SystemSettings)bf.Deserialize(fs);
                    Creater.OTPresetConfig.strFileNames[slot] = Path.GetFileNameWithoutExtension(fileName);
                }
                catch (Exception e12)
                {
                    MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n" + e12.Message, "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            UpdatePresetButtonNames();
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            if (lstPresets.SelectedIndex >= 0 && openFileDialogPreset.ShowDialog() == DialogResult.OK)
            {
                LoadPreset(lstPresets.SelectedIndex, openFileDialogPreset.FileName);
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            if (lstPresets.SelectedIndex >= 0)
            {
                Creater.OTPresetConfig.strFileNames[lstPresets.SelectedIndex] = "None";
                Creater.OTPresetConfig.sysSettings[lstPresets.SelectedIndex] = null;
                UpdatePresetButtonNames();
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            WritePresetListFile();
            Creater.Client.Send((byte)Client.CmdType.PRESETS, Creater.OTPresetConfig);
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
            this.lstPresets = new System.Windows.Forms.ListBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialogPreset = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lstPresets
            // 
            this.lstPresets.Location = new System.Drawing.Point(8, 8);
            this.lstPresets.Name = "lstPresets";
            this.lstPresets.Size = new System.Drawing.Size(256, 147);
            this.lstPresets.TabIndex = 0;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(272, 8);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(96, 28);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load File...";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(272, 44);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(96, 28);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(272, 116);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 40);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save + Exit";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialogPreset
            // 
            this.openFileDialogPreset.DefaultExt = "chs";
            this.openFileDialogPreset.Filter = "Complete System Presets (*.chs)|*.chs";
            this.openFileDialogPreset.Title = "Complete System Preset";
            // 
            // PresetConfig
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(376, 164);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lstPresets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Full System Presets";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
