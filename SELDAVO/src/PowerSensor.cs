using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The Power Meter window. It lists the frequency bands of the first signal generator (the band
    /// menu it is handed) and follows the generator's frequency, which the generator sends it at each
    /// change (SetPowerMeterFreq) so that the meter matches the frequency being calibrated.
    /// </summary>
    public class PowerSensor : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemBands;
        private System.Windows.Forms.Label lblFreqTitle;
        private System.Windows.Forms.Label lblFreq;

        public PowerSensor(SELDAVO myCreater, Menu.MenuItemCollection freqBands)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Creater = myCreater;
            // Copies, so that the generator's own menu keeps its items.
            foreach (MenuItem band in freqBands)
            {
                menuItemBands.MenuItems.Add(band.CloneMenu());
            }
            // The meter starts at the generator's frequency; the generator sends each change.
            SetPowerMeterFreq(Creater.SigGen[0].numUpDnFreq.Value);
        }

        public void SetPowerMeterFreq(decimal freq)
        {
            lblFreq.Text = freq.ToString("0.0") + " MHz";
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemBands = new System.Windows.Forms.MenuItem();
            this.lblFreqTitle = new System.Windows.Forms.Label();
            this.lblFreq = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemBands});
            // 
            // menuItemBands
            // 
            this.menuItemBands.Index = 0;
            this.menuItemBands.Text = "Frequency Bands";
            // 
            // lblFreqTitle
            // 
            this.lblFreqTitle.Location = new System.Drawing.Point(8, 12);
            this.lblFreqTitle.Name = "lblFreqTitle";
            this.lblFreqTitle.Size = new System.Drawing.Size(72, 24);
            this.lblFreqTitle.TabIndex = 0;
            this.lblFreqTitle.Text = "Frequency:";
            this.lblFreqTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFreq
            // 
            this.lblFreq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreq.Location = new System.Drawing.Point(80, 12);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(136, 24);
            this.lblFreq.TabIndex = 1;
            this.lblFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PowerSensor
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(228, 48);
            this.Controls.Add(this.lblFreq);
            this.Controls.Add(this.lblFreqTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Menu = this.mainMenu1;
            this.Name = "PowerSensor";
            this.Text = "Power Meter";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
