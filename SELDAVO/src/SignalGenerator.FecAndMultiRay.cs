/*
 * Handles the forward-error-correction and multi-ray settings of the signal generator window. Each
 * FEC handler copies the fec dialog's new value into both Presets and bsd, notifies the bs link
 * when one exists, and then sends a control message over Creater.Client; handlers for rate-related
 * settings also re-run bitRateRechk. The multi-ray handlers forward each per-ray change to CmdsOut
 * and record it in four-element preset arrays, which chkPresetMultiRay creates on demand.
 * loadMultiRayPresets pushes stored presets back into the multi-ray form and out through CmdsOut.
 * setChkPcmFMDevLabel compares FM deviation against 0.35 times the effective data rate.
 */
using System;
using System.Xml.Serialization;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
#pragma warning disable IDE1006 // Naming Styles

namespace SELDAVO
{
	public partial class SignalGenerator : Form
	{
		private void chkG2Inv_CheckedChanged(object sender, EventArgs e)
		{
			// The chained assignment stores the same dialog value in the preset and in bsd, so
			// saved settings and the live state stay equal.
			this.Presets.bBsGenG2Inv = bsd.VitG2Inv = this.fec.G2Inv_value;
			
			// The bs notification is skipped when there is no bs link, but the Client send below
			// has no such null check.
			if(this.Creater.bs != null) this.Creater.bs.Send("PCM_ENC", this.cboPNCode.SelectedIndex.ToString());	//PNCode order
			this.Creater.Client.Send(cTCPClient.SigGenCtls.VitG2Inv, this.fec.G2Inv_value);
		}

        private void btnFec_Click(object sender, EventArgs e)
        {
            this.fec.Show();
            // BringToFront raises the reused dialog if it is already open behind this window.
            this.fec.BringToFront();
        }

        private void Fec_LdpcRandomizerChanged(object sender, EventArgs e)
        {
            this.Presets.xintLdpcRandomizer = this.bsd.ldpcRandomizer = this.fec.LdpcRandomizer_value;
            if(this.Creater.bs != null) this.Creater.bs.Send("PCM_ENC", this.cboPNCode.SelectedIndex.ToString());    //PNCode order
            this.Creater.Client.Send(cTCPClient.SigGenCtls.LdpcRndsz, this.fec.LdpcRandomizer_value);
        }

        private void Fec_LdpcRateChanged(object sender, EventArgs e)
        {
            this.Presets.xintLdpcRate = this.bsd.ldpcRate = this.fec.LdpcRate_value;
            if(this.Creater.bs != null) this.Creater.bs.Send("PCM_ENC", this.cboPNCode.SelectedIndex.ToString());    //PNCode order
            // A rate change alters the effective bit rate, so the bit-rate check runs before the
            // new rate is sent to the client.
            this.bitRateRechk(this, e);
            this.Creater.Client.Send(cTCPClient.SigGenCtls.LdpcRate, this.fec.LdpcRate_value);
        }
        
        private void Fec_LdpcBlockSizeChanged(object sender, EventArgs e)
        {
            this.Presets.xintLdpcBlockSize = this.bsd.ldpcBlockSize = this.fec.LdpcBlockSize_value;
            if(this.Creater.bs != null) this.Creater.bs.Send("PCM_ENC", this.cboPNCode.SelectedIndex.ToString());    //PNCode order
            this.Creater.Client.Send(cTCPClient.SigGenCtls.LdpcBlkSz, this.fec.LdpcBlockSize_value);
        }

        /// <summary>
        /// These properties read and write the fec dialog directly, with no separate copy held
        /// here.
        /// </summary>
        public int LdpcRate_value
        {
            get => this.fec.LdpcRate_value;
            set => this.fec.LdpcRate_value = value;
        }

        public int LdpBlockSize_value
        {
            get => this.fec.LdpcBlockSize_value;
            set => this.fec.LdpcBlockSize_value = value;
        }

        public int LdpcRandomizer_value
        {
            get => this.fec.LdpcRandomizer_value;
            set => this.fec.LdpcRandomizer_value = value;
        }

        private void Fec_RsEncAsmChanged(object sender, EventArgs e)
        {
            this.Presets.RsEncAsm = this.bsd.rsEncASM = this.fec.RsEncAsm;
            if (this.Creater.bs != null) this.Creater.bs.Send("RS_ASM", "");      //this will handle case analysis at BERT firmware
            this.Creater.Client.Send(cTCPClient.SigGenCtls.RsEncAsm, this.fec.RsEncAsm);
        }

        private void Fec_RsEncAsmEnChanged(object sender, EventArgs e)
        {
            this.Presets.RsEncAsmEn = this.bsd.rsEncAsmEn = this.fec.RsEncAsmEn;
            if (this.Creater.bs != null) this.Creater.bs.Send("RS_ENC", "");      //this will handle case analysis at BERT firmware
            this.bitRateRechk(this, e);
            // RsEncCtrl packs the enable flag into bit 1 and the low bit of the code rate into bit
            // 0; for example, enabled with rate 3 gives 2|1 = 3, and disabled with rate 2 gives
            // 0|0 = 0.
            this.Creater.Client.Send(cTCPClient.SigGenCtls.RsEncCtrl, (this.fec.RsEncAsmEn ? 2 : 0) | (this.fec.RsEncCodeRate & 1));
        }

        private void Fec_RsEncCodeChanged(object sender, EventArgs e)
        {
            // The dialog's int code rate is narrowed to UInt16 for storage.
            this.Presets.RsEncCodeRate = this.bsd.rsEncCodeRate = (UInt16)this.fec.RsEncCodeRate;
            if (this.Creater.bs != null) this.Creater.bs.Send("RS_ENC", "");      //this will handle case analysis at BERT firmware
			this.bitRateRechk(this, e);
            this.Creater.Client.Send(cTCPClient.SigGenCtls.RsEncCtrl, (this.fec.RsEncAsmEn ? 2 : 0) | (this.fec.RsEncCodeRate & 1));
        }

		public int rsEncCodeRate
		{
			get { return this.fec.RsEncCodeRate; }
			set { this.fec.RsEncCodeRate = value; }
		}

		public bool rsEncAsmEn
		{
			get { return this.fec.RsEncAsmEn; }
			set { this.fec.RsEncAsmEn = value; ; }
		}

		public UInt32 rsEncAsm
		{
			get { return this.fec.RsEncAsm; }
			set { this.fec.RsEncAsm = value; }
		}

		public bool deInterlave_value
		{
			get { return this.chkDeInterleave.Checked; }
			set { this.chkDeInterleave.Checked = value; }
		}

        private void chkDeInterleave_CheckedChanged(object sender, EventArgs e)
        {
            this.CmdsOut.DeInterlace(this.chkDeInterleave.Checked);
            this.Presets.xbDeinterleave = this.chkDeInterleave.Checked;
			// Presets is updated first, so the bit-rate handler it re-runs sees the new
			// deinterleave state.
			this.numUpDnBitRate_ValueChanged(sender, e);
        }

		private void lblHighPowerOutput_Click(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// This must run before showMultiRayForm or loadMultiRayPresets; loadMultiRayPresets uses
		/// multiRayForm without a null check.
		/// </summary>
		private void crateMultiRayForm()
		{
			multiRayForm = new MultiRay();
			multiRayForm.RayEnableChanged += MultiRayForm_RayEnableChanged;
			multiRayForm.DelayChanged += MultiRayForm_DelayChanged;
			multiRayForm.FreqChanged += MultiRayForm_FreqChanged;
			multiRayForm.MagnitudeChanged += MultiRayForm_MagnitudeChanged;
			multiRayForm.PhaseChanged += MultiRayForm_PhaseChanged;
			multiRayForm.MagAdjStyleChanged += MultiRayForm_MagAdjStyleChanged;
		}

		private void MultiRayForm_MagAdjStyleChanged(object sender, int e)
		{
			// The adjust style is a single value, so unlike the per-ray handlers this one needs no
			// array check.
			CmdsOut.MultiRayMagAdjStyle(e);
			Presets.MultiRayMagAdjStyle = e;
		}

		private void MultiRayForm_PhaseChanged(object sender, MultiRay.RayData<decimal> e)
		{
			CmdsOut.MultiRayPhase(e.index, e.data);
			// The arrays are ensured before indexing; e.index is expected to be in 0..3, matching
			// the four-entry arrays.
			chkPresetMultiRay();
			Presets.MultiRayPhase[e.index] = e.data;
		}

		private void MultiRayForm_RayEnableChanged(object sender, MultiRay.RayData<bool> e)
		{
			CmdsOut.MultiRayEnable(e.index, e.data);
			chkPresetMultiRay();
			Presets.MultiRayEnable[e.index] = e.data;
			// The indicator shows only when at least one of the four rays is enabled and the
			// modulator board version supports multi-ray.
			lblMultiRayOn.Visible =
				(Presets.MultiRayEnable[0] || Presets.MultiRayEnable[1]
				|| Presets.MultiRayEnable[2] || Presets.MultiRayEnable[3])
				&& modBoardVer >= ModVerMultiRay;
		}

		private void MultiRayForm_MagnitudeChanged(object sender, MultiRay.RayData<decimal> e)
		{
			CmdsOut.MultiRayMag(e.index, e.data);
			chkPresetMultiRay();
			Presets.MultiRayMagnitude[e.index] = e.data;
		}

		private void MultiRayForm_FreqChanged(object sender, MultiRay.RayData<int> e)
		{
			CmdsOut.MultiRayFreq(e.index, e.data);
			chkPresetMultiRay();
			Presets.MultiRayFrequency[e.index] = e.data;
		}

		private void MultiRayForm_DelayChanged(object sender, MultiRay.RayData<int> e)
		{
			CmdsOut.MultiRayDelay(e.index, e.data);
			chkPresetMultiRay();
			Presets.MultiRayDelay[e.index] = e.data;
		}

		public void showMultiRayForm()
		{
			if (multiRayForm != null)
			{
				multiRayForm.Show();
			}
		}

		private void chkPresetMultiRay()
		{
			// Only missing arrays are created, each with four entries; existing arrays are left
			// untouched, whatever their length.
			if (Presets.MultiRayEnable == null) Presets.MultiRayEnable = new bool[4];
			if (Presets.MultiRayDelay == null) Presets.MultiRayDelay = new int[4];
			if (Presets.MultiRayFrequency == null) Presets.MultiRayFrequency = new int[4];
			if (Presets.MultiRayPhase == null) Presets.MultiRayPhase = new decimal[4];
			// Magnitude defaults to 100 for each ray, while the other arrays default to zero or
			// false.
			if (Presets.MultiRayMagnitude == null) Presets.MultiRayMagnitude = new decimal[] { 100.0m, 100.0m, 100.0m, 100.0m };
		}
		public void loadMultiRayPresets()
		{
			chkPresetMultiRay();
			for (int i = 0; i < 4; i++)
			{
				multiRayForm.Enable(i, Presets.MultiRayEnable[i], true);
				multiRayForm.Delay(i, Presets.MultiRayDelay[i], true);
				multiRayForm.Freq(i, Presets.MultiRayFrequency[i], true);
				multiRayForm.Phase(i, Presets.MultiRayPhase[i], true);
				multiRayForm.Mag(i, Presets.MultiRayMagnitude[i], true);

				// Each stored value is also sent through CmdsOut, so the hardware matches the
				// values just loaded into the form.
				CmdsOut.MultiRayEnable(i, Presets.MultiRayEnable[i]);
				CmdsOut.MultiRayDelay(i, Presets.MultiRayDelay[i]);
				CmdsOut.MultiRayFreq(i, Presets.MultiRayFrequency[i]);
				CmdsOut.MultiRayPhase(i, Presets.MultiRayPhase[i]);
				CmdsOut.MultiRayMag(i, Presets.MultiRayMagnitude[i]);
			}
			multiRayForm.MagAdjustStyle(Presets.MultiRayMagAdjStyle, true);
			CmdsOut.MultiRayMagAdjStyle(Presets.MultiRayMagAdjStyle);

			lblMultiRayOn.Visible =
				(Presets.MultiRayEnable[0] || Presets.MultiRayEnable[1]
				|| Presets.MultiRayEnable[2] || Presets.MultiRayEnable[3])
				&& modBoardVer >= ModVerMultiRay;
		}

		private void setChkPcmFMDevLabel()
		{
			// Worked example: a bit rate of 1000 with PN index 4 doubles to 2000; with RateGain 1,
			// refDev is 700, and a deviation of 710 gives x ≈ 0.014, which shows "Deviation High".
			if (this.cboModeSelectedToModeIndex == ModeIndex.PCMFM)
			{
				decimal dataRate = numUpDnBitRate.Value;
				// When the source value is 2, neither the PN doubling nor the FEC gain is applied,
				// and the raw bit rate is used.
				if (cboSource_Value != 2)
				{
					if (cboPNCode.SelectedIndex > 3)
						dataRate *= 2;

					if (fec != null)
						dataRate *= fec.RateGain;
				}

				decimal multGain = 0.35m;
				decimal refDev = dataRate * multGain;

				// A zero reference yields x = 0, which hides the label and avoids dividing by
				// zero.
				decimal x = refDev != 0 ? ((nudFmDev.Value - refDev) / refDev) : 0.0m;

				// Any deviation within ±1% of the reference counts as optimal and hides the label.
				if (x > 0.01m)
				{
					this.lblDevSubOptimal.Visible = true;
					this.lblDevSubOptimal.Text = "Deviation High";
				}
				else if (x < -0.01m)
				{
					this.lblDevSubOptimal.Visible = true;
					this.lblDevSubOptimal.Text = "Deviation Low";
				}
				else this.lblDevSubOptimal.Visible = false;

			}
			else
			{
				this.lblDevSubOptimal.Visible = false;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components are released only on an explicit Dispose call, not from a finalizer.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
    }
}
