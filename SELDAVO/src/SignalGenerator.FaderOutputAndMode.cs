/*
 * Handles the signal generator form's controls for the fader depth, phase and rate spinners, the
 * reference and output menus, the bit-rate spinner and the modulation-mode menu. Each change
 * handler follows the same path: when Creater.bSystemUpdated is set it pushes the new value to the
 * hardware through CmdsOut or the device objects, then it records the value in Presets either way.
 * GotFocus handlers save the current value into a dec* field, which ValueChanged writes back when
 * it rejects an entry. MouseDown handlers turn off ReadBackTmr. A mode change clamps the bit rate
 * for that mode and then re-runs the bit-rate handler, which scales the rate, sends it, picks a
 * low-pass filter and refreshes the touch-screen menus.
 */
using System;
using System.IO;
using System.Linq;
using SELDAVO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization;

namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {
        #region Window Control Methods

        #region FADER group

        #region Mode display controllers

        #region FADER DEPTH

        /// <summary>
        /// Sends the fader depth to both channels. When bSystemUpdated is false, the value is only
        /// stored in Presets.FaderDepth and nothing goes to the hardware.
        /// </summary>
        private void numUpDnFaderDepth_ValueChanged(object sender, EventArgs e)
        {
            // The value is read once, before any write-back below, so the Presets line at the end
            // uses this copy.
            decimal numUpDnFaderDepthValue = numUpDnFaderDepth.Value;

            
            if (Creater.bSystemUpdated)
            {
                // Greys the spinner and moves focus to lblInputFreq, which ends the edit in the
                // spinner.
                numUpDnFaderDepth.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
                // A reading of -1 or 31 is rejected. decCurrentFaderDepth, saved in GotFocus, is
                // written back, and that assignment raises this handler again with the restored
                // value.
                if (numUpDnFaderDepthValue == -1 || numUpDnFaderDepthValue == 31)
                    numUpDnFaderDepth.Value = decCurrentFaderDepth;
                else if (boolFaderOn)
                {
                    // Both channels get the same depth when the fader is on.
                    CmdsOut.CFDD(1, numUpDnFaderDepthValue);
                    CmdsOut.CFDD(2, numUpDnFaderDepthValue);
                }
                else
                {
                    // With the fader off, both channels get depth 0, but the spinner keeps its
                    // number and Presets still receives it.
                    CmdsOut.CFDD(1, 0);
                    CmdsOut.CFDD(2, 0);
                }               
            }
            Presets.FaderDepth = numUpDnFaderDepthValue;
        }

        /// <summary>
        /// Saves the value that a rejected entry in ValueChanged falls back to.
        /// </summary>
        private void numUpDnFaderDepth_GotFocus(object sender, EventArgs e)
        {
            decCurrentFaderDepth = numUpDnFaderDepth.Value;
        }

        private void numUpDnFaderDepth_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter (character 13) ends the edit the same way ValueChanged does. Moving focus away
        /// makes the NumericUpDown commit its typed text.
        /// </summary>
        private void numUpDnFaderDepth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                numUpDnFaderDepth.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
            }
        }

        /// <summary>
        /// Pressing on the spinner disables the readback timer.
        /// </summary>
        private void numUpDnFaderDepth_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }

        #endregion

        #region FADER PHASE
        /// <summary>
        /// The setter changes the spinner, which raises ValueChanged and therefore sends to the
        /// hardware when bSystemUpdated is set. It also stores the value in CurrentFaderPhase.
        /// </summary>
        public decimal numUpDnFaderPhase_Value
        {
            get
            {
                return numUpDnFaderPhase.Value;
            }
            set
            {
                numUpDnFaderPhase.Value = value;
                CurrentFaderPhase = value;
            }
        }

        /// <summary>
        /// Sends the fader phase as one command without a channel number. A reading of -1 or 360 is
        /// rejected, and the value saved in GotFocus is written back.
        /// </summary>
        private void numUpDnFaderPhase_ValueChanged(object sender, EventArgs e)
        {
            decimal numUpDnFaderPhaseVal = numUpDnFaderPhase.Value;

            if (Creater.bSystemUpdated)
            {
                numUpDnFaderPhase.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
                if (numUpDnFaderPhaseVal == -1 || numUpDnFaderPhaseVal == 360)
                {
                    numUpDnFaderPhase.Value = decCurrentFaderPhase;
                }
                else
                {
                    // Backwards compatibility for older SS600 cards
                    if (decSigGenCardVersion <= 1.52M && strSigGenFirmwareName.Contains("SS600")) numUpDnFaderPhaseVal *= 10;
                    // On cards at version 1.52 or below whose firmware name matches, the value was
                    // multiplied by 10 above, so 45 goes out as 450. That scaled number is also
                    // what Presets.FaderPhase receives below.
                    CmdsOut.CFDP(numUpDnFaderPhaseVal);
                }
            }
            Presets.FaderPhase = numUpDnFaderPhaseVal;
        }

        private void numUpDnFaderPhase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                numUpDnFaderPhase.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
            }
        }

        /// <summary>
        /// Saves the value that a rejected phase entry falls back to.
        /// </summary>
        private void numUpDnFaderPhase_GotFocus(object sender, EventArgs e)
        {
            decCurrentFaderPhase = numUpDnFaderPhase.Value;
        }

        private void numUpDnFaderPhase_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing on the phase spinner disables the readback timer.
        /// </summary>
        private void numUpDnFaderPhase_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }

        #endregion

        #region FADER RATE

        /// <summary>
        /// Setting this raises numUpDnFaderRate_ValueChanged through the spinner and also updates
        /// CurrentFaderRate.
        /// </summary>
        public decimal numUpDnFaderRate_Value
        {
            get
            {
                return numUpDnFaderRate.Value;
            }
            set
            {
                numUpDnFaderRate.Value = value;
                CurrentFaderRate = value;
            }
        }

        /// <summary>
        /// A reading of 0 or 100000 is rejected, and decCurrentFaderRate is written back. Otherwise
        /// the rate is sent first and the stored phase is sent again after it.
        /// </summary>
        private void numUpDnFaderRate_ValueChanged(object sender, EventArgs e)
        {
            decimal numUpDnFaderRateValue = numUpDnFaderRate.Value;

            if (Creater.bSystemUpdated)
            {
                numUpDnFaderRate.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
                if (numUpDnFaderRateValue == 0 || numUpDnFaderRateValue == 100000)
                {
                    numUpDnFaderRate.Value = decCurrentFaderRate;
                }
                else
                {
                    // Backwards compatibility for older SS600 cards
                    if (decSigGenCardVersion <= 1.52M && strSigGenFirmwareName.Contains("SS600"))
                    {
                        // Older cards take one channel-less rate scaled by 10, so 25 is sent as
                        // 250.
                        CmdsOut.CFDR(numUpDnFaderRateValue * 10);
                    }
                    else
                    {
                        // Other cards take the same rate on channel 1 and channel 2.
                        CmdsOut.CFDR(1, numUpDnFaderRateValue);
                        CmdsOut.CFDR(2, numUpDnFaderRateValue);
                    }
                    // The phase comes from Presets.FaderPhase, not from the phase spinner. On the
                    // older cards that preset already holds the phase multiplied by 10.
                    CmdsOut.CFDP(Presets.FaderPhase);
                }
            }
            // Stored whether or not anything was sent.
            Presets.FaderRate = numUpDnFaderRateValue;
        }

        private void numUpDnFaderRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                numUpDnFaderRate.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
            }
        }

        /// <summary>
        /// Saves the value that a rejected rate entry falls back to.
        /// </summary>
        private void numUpDnFaderRate_GotFocus(object sender, EventArgs e)
        {
            decCurrentFaderRate = numUpDnFaderRate.Value;
        }

        private void numUpDnFaderRate_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing on the rate spinner disables the readback timer.
        /// </summary>
        private void numUpDnFaderRate_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }

        #endregion

        #endregion

        #region FADER MENUS

        /// <summary>
        /// Setting SelectedIndex to a different index raises cboReference_SelectedIndexChanged,
        /// which sends the reference to the hardware when bSystemUpdated is set.
        /// </summary>
        public int cboReference_Value
        {
            get
            {
                return cboReference.SelectedIndex;
            }
            set
            {
                cboReference.SelectedIndex = value;
            }
        }
        
        /// <summary>
        /// Sends the selected reference index through one of two commands, chosen by firmware name,
        /// and always stores the index in Presets.Reference.
        /// </summary>
        private void cboReference_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Creater.bSystemUpdated)
            {
                // SELDAVO firmware takes the reference index through CMSC, and other firmware takes
                // it through CREF.
                if (strSigGenFirmwareName.Contains("SELDAVO"))
                {
                    CmdsOut.CMSC(cboReference.SelectedIndex);
                }
                else
                {
                    CmdsOut.CREF(cboReference.SelectedIndex);
                }
            }
            Presets.Reference = cboReference.SelectedIndex;
        }

        /// <summary>
        /// Pressing on the reference menu disables the readback timer.
        /// </summary>
        private void cboReference_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }

        /// <summary>
        /// The setter applies the same rule as cboOutput_SelectedIndexChanged for enabling
        /// numUpDnRefLev. Changing the index also raises that handler.
        /// </summary>
        public int cboOutput_Value
        {
            get
            {
                return cboOutput.SelectedIndex;
            }
            set
            {
                cboOutput.SelectedIndex = value;
                // Off disables the reference-level spinner.
                if (value == (int)OnOffSelection.Off)
                {
                    numUpDnRefLev.Enabled = false;
                }
                else 
                {
                    // When high-power output is YES, the spinner is not enabled here and keeps its
                    // current state.
                    if (cboxHighPowerOutput.SelectedIndex != (int)HighPowerIndex.YES)
                    {
                        numUpDnRefLev.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the RF output on or off with COUT, then sets the output level in a way that
        /// depends on the firmware. Off drives the level to a floor, and on restores
        /// Presets.OutputGain.
        /// </summary>
        private void cboOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Holds the level to send. Each branch below assigns it before use.
            decimal dblTSS200MinPower = -100.0M;
            int currentCbo = 0;

            if (Creater.bSystemUpdated)
            {
                currentCbo = cboOutput.SelectedIndex;
                CmdsOut.COUT(currentCbo);

                // This is an exact match, unlike the Contains checks used elsewhere. Firmware
                // names that only contain "SELDAVO" fall to the Vaunix branch.
                if (strSigGenFirmwareName == "SELDAVO")
                {
                    // Off sends -100 to both channels, and on sends Presets.OutputGain to both.
                    if (cboOutput.SelectedIndex == (int)OnOffSelection.Off)
                    {
                        dblTSS200MinPower = -100.0M;
                        CmdsOut.CLVL(1, dblTSS200MinPower);
                        CmdsOut.CLVL(2, dblTSS200MinPower);
                    }
                    else
                    {
                        dblTSS200MinPower = Presets.OutputGain;
                        CmdsOut.CLVL(1, dblTSS200MinPower);
                        CmdsOut.CLVL(2, dblTSS200MinPower);
                    }
                }
                else if (strSigGenFirmwareName.Contains("SS600"))
                {
                    // This firmware takes the level as two bytes: the whole part of level + 200,
                    // and the first decimal digit. For example, gain -12.3 gives 187.7, which
                    // becomes bytes 187 and 7. Off uses -80, which gives 120 and 0.
                    Byte[] commandPayload = new Byte[2];

                    if (cboOutput.SelectedIndex == (int)OnOffSelection.Off)
                    {
                        dblTSS200MinPower = -80;
                        dblTSS200MinPower += 200;                        
                    }
                    else
                    {
                        dblTSS200MinPower = Presets.OutputGain;
                        dblTSS200MinPower += 200;
                    }

                    // Level + 200 must stay between 0 and just under 256. Outside that range the
                    // decimal-to-byte cast throws OverflowException.
                    commandPayload[0] = (Byte)(Math.Floor(dblTSS200MinPower));
                    // Only one decimal digit is carried. Math.Round on decimal rounds a half to
                    // the even digit, so gain -12.35 gives 187.65, and 6.5 rounds to 6.
                    commandPayload[1] = (Byte)(Math.Round(10 * (dblTSS200MinPower - Math.Floor(dblTSS200MinPower))));

                    CmdsOut.CLVL(commandPayload);
                }
                else
                {
                    // For the remaining firmware, off is applied by setting every listed device's
                    // attenuation directly. On hands the stored gain to numUpDnRefLev_Value.
                    if (cboOutput.SelectedIndex == (int)OnOffSelection.Off)
                    {
                        dblTSS200MinPower = -100.0M;

                        // remove event handler while boxes are being enumerated
                        Creater.SigGen[0].numUpDnRefLev.ValueChanged -= new System.EventHandler(Creater.SigGen[0].numUpDnRefLev_ValueChanged);
                        // The handler is attached again in both the try path and the catch path,
                        // so it comes back even when a device call throws. An exception skips the
                        // remaining devices.
                        try
                        {
                            for (int i = 0; i < Creater.intNumOfDevs; i++)
                            {
                                // Level -100 becomes attenuation 100 + 10 = 110 dB.
                                Creater.VaunixDevices[i].SetAttenuation_dB((-1 * dblTSS200MinPower) + 10);
                                // The spinner shows the attenuation the device reports, converted
                                // back by the same offset. A report of 110 dB gives -110 + 10 =
                                // -100.
                                Creater.SigGen[0].numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() * -1) + 10;
                                // The shown level is sent to the client once per device, after
                                // that device has been set.
                                Creater.Client.Send(UIUPDATE.GC_OUT_PWR, Creater.SigGen[0].numUpDnRefLev.Value);
                            }
                            Creater.SigGen[0].numUpDnRefLev.ValueChanged += new System.EventHandler(Creater.SigGen[0].numUpDnRefLev_ValueChanged);
                        }
                        catch
                        {
                            Creater.SigGen[0].numUpDnRefLev.ValueChanged += new System.EventHandler(Creater.SigGen[0].numUpDnRefLev_ValueChanged);
                        }
                    }
                    else
                    {
                        // On goes through the numUpDnRefLev_Value property rather than calling the
                        // devices here.
                        numUpDnRefLev_Value = Presets.OutputGain;
                    }
                }


                // This is the same enable rule as in the cboOutput_Value setter. High-power YES
                // leaves the spinner's enabled state unchanged.
                if (cboOutput.SelectedIndex == (int)OnOffSelection.Off)
                {
                    numUpDnRefLev.Enabled = false;
                }
                else
                {
                    if (cboxHighPowerOutput.SelectedIndex != (int)HighPowerIndex.YES)
                    {
                        numUpDnRefLev.Enabled = true;
                    }
                }
            }
            // Stored even when the system is not updated.
            Presets.Output = cboOutput.SelectedIndex;
        }

        /// <summary>
        /// Pressing on the output menu disables the readback timer.
        /// </summary>
        private void cboOutput_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }
        #endregion

        #region MOD MENUS
        /// <summary>
        /// Setting the rate through this property skips the bit-rate change handler, so no rate or
        /// filter command goes to the modulator from here. Instead, it updates the PN generator
        /// settings and the touch screen.
        /// </summary>
        public decimal numUpDnBitRate_Value
        {
            get
            {
                return numUpDnBitRate.Value;
            }
            set
            {
                //Check that value is in bounds, otherwise do nothing
                if (value < numUpDnBitRate.Minimum || value > numUpDnBitRate.Maximum)
                    return;

                //Temporarily remove the Event Handler so it doesn't trigger numUpDnBitRate_ValueChanged when the NUP is updated
                numUpDnBitRate.ValueChanged -= new System.EventHandler(this.numUpDnBitRate_ValueChanged);
                numUpDnBitRate.Value = value;
                numUpDnBitRate.ValueChanged += new System.EventHandler(this.numUpDnBitRate_ValueChanged);

                // Index 0 is the entry handled as CW by the mode handler, which also turns PN off.
                // Any other mode sends the rate to the PN generator as a whole number.
                // Convert.ToInt32 rounds a half to the even integer.
                if (cboMode.SelectedIndex > 0)
                {
                    Creater.bsd.xintPNRATE = Convert.ToInt32(numUpDnBitRate.Value);
                    // The settings in Creater.bsd are updated even when Creater.bs is null. Only
                    // the send is skipped.
                    Creater.bs?.Send(BData.SEND.PN_RATE);
                }
                else 
                { 
                    Creater.bsd.xbPNenable = false;
                    Creater.bs?.Send(BData.SEND.SYSOPT);
                }

                // The data rate is written to the touch screen only with a single BERT or with
                // channel 1 selected. In the ModDev menu, tsDevModMenu runs in every case.
                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                            WriteDataRateMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                            WriteDataRateModMenu();

                        tsDevModMenu(); // Currently shared by both Ch
                    }
                }
            }
        }

        /// <summary>
        /// Returns true with the allowed bit-rate range for the selected mode's text. For other
        /// text, such as CW or NTSC Bars, it returns false and leaves the defaults of 100 and
        /// 20,000,000. cboMode must have a selected item, or ToString on null throws.
        /// </summary>
        public bool _bitRateLimits(out decimal lower, out decimal upper)
        {
            lower = 100M;
            upper = 20000000M;

            switch (cboMode.SelectedItem.ToString())
            {
                case "PCM/FM":
                    lower = 100M;
                    upper = 22000000M;
                    break;

                case "PCM/PM":
                    lower = 100M;
                    upper = 20000000M;
                    break;

                case "BPSK":
                    lower = 100M;
                    upper = 20000000M;
                    break;

                case "SOQPSK":
                    lower = 100000M;
                    upper = 40000000M;
                    break;

                case "QPSK":
                    lower = 100M;
                    upper = 40000000M;
                    break;

                case "CPM":
                    lower = 100000M;
                    upper = 37000000M;
                    break;

                case "FM/FM":
                    lower = 100M;
                    upper = 22000000M;
                    break;

                case "UQPSK":
                    lower = 100M;
                    upper = 40000000M;
                    break;

                // Both modes share the same 100 to 20,000,000 range.
                case "AUQPSK":
                case "AQPSK":
                    lower = 100M;
                    upper = 20000000M;
                    break;

                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the bit rate the modulator needs. It scales the spinner value for PN code and FEC,
        /// checks the result against the mode's limits, adjusts it for the mode, sends it, sets PN
        /// and picks a low-pass filter from the result.
        /// </summary>
        private void numUpDnBitRate_ValueChanged(object sender, EventArgs e)
        {
            decimal numUpDnBitRateValue = numUpDnBitRate.Value;

            // PN code indexes above 3 double the rate unless the source is a file. For example,
            // 1,000,000 with PN index 5 becomes 2,000,000.
            if (cboSource_Value != (int)Source.File)
            {
                if (cboPNCode.SelectedIndex > 3)
                    numUpDnBitRateValue *= 2;
            }
            // If FEC is applied, apply that rate gain here so the set 'bitrate' is that of the FEC encoding
            // (unless the source is File, then leave the bit rate as is)
            if (cboSource_Value != (int)Source.File)
            {
                // FEC multiplies the rate further. With RateGain 2, the 2,000,000 above becomes
                // 4,000,000.
                if (fec != null)
                    numUpDnBitRateValue *= fec.RateGain;
            }

            // "7" is kept when no threshold below is met, which means rates at or above the
            // highest threshold for the mode.
            string strLPF = "7";
            // LPF  A - 15MHz, B - 10MHz, D - 2MHz, E - 400kHz

            if (Creater.bSystemUpdated)
            {
                // Highlight in Grey ...
                numUpDnBitRate.BackColor = Color.FromKnownColor(KnownColor.ControlDark);

                // Focus is moved only when this form is the active form.
                if (Form.ActiveForm == this)
                    lblInputFreq.Focus(); // Removes focus from numerical up/down, forces data entry completion

                // The limits apply to the scaled rate, not the spinner value. For PCM/FM the upper
                // limit is 22,000,000, so a spinner value of 12,000,000 with PN index 4 gives
                // 24,000,000 and is rejected. Modes without limits skip the check.
                if (_bitRateLimits(out decimal lim_lower, out decimal lim_upper))
                {
                    if (numUpDnBitRateValue < lim_lower || numUpDnBitRateValue > lim_upper)
                    {
                        // If the bitrate value has somehow become a bad one set it to the previous good value
                        if (decCurrentBitRate < numUpDnBitRate.Minimum || decCurrentBitRate > numUpDnBitRate.Maximum)
                            decCurrentBitRate = numUpDnBitRate.Value;

                        // Writing the saved value back raises this handler again when the value
                        // differs. The return skips every hardware command for the rejected value.
                        numUpDnBitRate.Value = decCurrentBitRate;
                        return;
                    }
                }

                // QPSK and UQPSK send half the rate, so 10,000,000 goes out as 5,000,000. The
                // exception is a board version above 13 with de-interleave checked.
                if (cboMode.SelectedItem.ToString() == "QPSK" || cboMode.SelectedItem.ToString() == "UQPSK")
                {
                    if (!(modBoardVer > 13 && chkDeInterleave.Checked))
                        numUpDnBitRateValue /= 2;
                }
                else if (cboMode.SelectedItem.ToString() == "PCM/FM")
                {
                    // PCM/FM sets the FM deviation to 0.35 times the scaled rate, so 1,000,000
                    // gives 350,000.
                    nudFmDev.Value = numUpDnBitRateValue * 0.35m;
                }

                CmdsOut.BitRate(numUpDnBitRateValue);
                // An extra rate step runs only when the firmware name contains the matching
                // string.
                if (strSigGenFirmwareName.Contains("TSS200C+"))
                    PcmCardSimRate();
                setPN();

                //set filter based on bit rate
                if (cboMode.SelectedItem.ToString() == "SOQPSK" || cboMode.SelectedItem.ToString() == "CPM")
                {
                    if (numUpDnBitRateValue < 15000000)
                        strLPF = "B";

                    if (numUpDnBitRateValue < 3000000)
                        strLPF = "D";

                    if (numUpDnBitRateValue < 800000)
                        strLPF = "E";
                }
                else
                {
                    // Other modes use these thresholds: below 400,000 gives E, below 2,000,000
                    // gives D, and below 10,000,000 gives B.
                    if (numUpDnBitRateValue < 10000000)
                        strLPF = "B";

                    if (numUpDnBitRateValue < 2000000)
                        strLPF = "D";

                    if (numUpDnBitRateValue < 400000)
                        strLPF = "E";
                }
                // Mode index 0 always uses E, whatever the rate.
                if (cboMode.SelectedIndex == 0) strLPF = "E";

                CmdsOut.Filter(strLPF);

                // Stores the spinner value, not the scaled rate that was sent.
                Presets.BitRate = numUpDnBitRate.Value;

                // Mode index 0 also turns the PN generator off.
                if (cboMode.SelectedIndex == 0)
                {
                    Creater.bsd.xbPNenable = false;
                    Creater.bs?.Send(BData.SEND.SYSOPT);
                }

                // The client receives the spinner value as text.
                Creater.Client.Send(UIUPDATE.MOD_BITRATE, numUpDnBitRate.Value.ToString());

                // The touch-screen update follows the same rule as in the numUpDnBitRate_Value
                // setter.
                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                            WriteDataRateMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                            WriteDataRateModMenu();

                        tsDevModMenu();  // Currently shared by both Ch
                    }
                }
            }
        }

        /// <summary>
        /// Enter ends the edit and lets the spinner commit the typed rate.
        /// </summary>
        private void numUpDnBitRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                numUpDnBitRate.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
                lblInputFreq.Focus();
            }
        }

        /// <summary>
        /// Saves the value that a rejected bit rate falls back to.
        /// </summary>
        private void numUpDnBitRate_GotFocus(object sender, EventArgs e)
        {
            decCurrentBitRate = numUpDnBitRate.Value;
        }

        private void numUpDnBitRate_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing on the bit-rate spinner disables the readback timer.
        /// </summary>
        private void numUpDnBitRate_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
            return;
        }

        /// <summary>
        /// The getter maps the selected text to a SigGenMode and falls back to CW for unknown text.
        /// The setter selects a mode without raising cboMode_SelectedIndexChanged, so no mode,
        /// filter or rate command is sent.
        /// </summary>
        public int cboMode_Value_Init
        {
            get
            {
                int ret = (int)SigGenMode.CW;

                // Text matching none of the cases maps to ExtAnalog2 only if it equals the
                // configured external analog label.
                switch (cboMode.SelectedItem.ToString())
                {
                    case "CW":
                        ret = (int)SigGenMode.CW;
                        break;
                    case "PCM/FM":
                        ret = (int)SigGenMode.PCMFM;
                        break;
                    case "PCM/PM":
                        ret = (int)SigGenMode.PCMPM;
                        break;
                    case "BPSK":
                        ret = (int)SigGenMode.BPSK;
                        break;
                    case "SOQPSK":
                        ret = (int)SigGenMode.SOQPSK;
                        break;
                    case "QPSK":
                        ret = (int)SigGenMode.QPSK;
                        break;
                    case "CPM":
                        ret = (int)SigGenMode.CPM;
                        break;
                    case "FM/FM":
                        ret = (int)SigGenMode.FMFM;
                        break;
                    case "NTSC Bars":
                        ret = (int)SigGenMode.NTSCBars;
                        break;
                    case "UQPSK":
                        ret = (int)SigGenMode.UQPSK;
                        break;
                    case "AQPSK":
                        ret = (int)SigGenMode.AQPSK;
                        break;
                    case "AUQPSK":
                        ret = (int)SigGenMode.AUQPSK;
                        break;
                    default:
                        if (cboMode.SelectedItem.ToString() == configsettings.ExtAnalogInput2Text)
                        {
                            ret = (int)SigGenMode.ExtAnalog2;
                        }
                        break;
                }

                return ret;
            }

            set
            {
                // The handler is detached so that the index change below changes only the display.
                cboMode.SelectedIndexChanged -= new System.EventHandler(this.cboMode_SelectedIndexChanged);
                
                string mode = "CW";

                switch (value)
                {
                    case (int)SigGenMode.CW:
                        mode = "CW";
                        break;
                    case (int)SigGenMode.PCMFM:
                        mode = "PCM/FM";
                        break;
                    case (int)SigGenMode.PCMPM:
                        mode = "PCM/PM";
                        break;
                    case (int)SigGenMode.BPSK:
                        mode = "BPSK";
                        break;
                    case (int)SigGenMode.SOQPSK:
                        mode = "SOQPSK";
                        break;
                    case (int)SigGenMode.QPSK:
                        mode = "QPSK";
                        break;
                    case (int)SigGenMode.CPM:
                        mode = "CPM";
                        break;
                    case (int)SigGenMode.FMFM:
                        mode = "FM/FM";
                        break;
                    case (int)SigGenMode.NTSCBars:
                        mode = "NTSC Bars";
                        break;
                    case (int)SigGenMode.UQPSK:
                        mode = "UQPSK";
                        break;
                    case (int)SigGenMode.AQPSK:
                        mode = "AQPSK";
                        break;
                    case (int)SigGenMode.AUQPSK:
                        mode = "AUQPSK";
                        break;
                    case (int)SigGenMode.ExtAnalog2:
                        mode = configsettings.ExtAnalogInput2Text;
                        break;
                    // FEC, and any value not listed, selects CW.
                    case (int)SigGenMode.FEC:
                        mode = "CW";
                        break;
                    default:
                        break;
                }

                // FindString returns the first item whose text begins with the string, ignoring
                // case. When nothing matches, index 0 is selected.
                int idx = cboMode.FindString(mode);
                if (idx >= 0)
                {
                    cboMode.SelectedIndex = idx;
                }
                else
                {
                    cboMode.SelectedIndex = 0;
                }

                // The touch-screen mode text is refreshed, and in the ModDev menu the deviation
                // display for the new mode is also refreshed.
                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        WriteModModeMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        WriteModModeModMenu();
                        ShowDeviationModMenu(value);
                    }
                }

                cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// The getter returns 0 for unknown text. The setter leaves the change handler attached, so
        /// an index that differs runs cboMode_SelectedIndexChanged, which programs the hardware
        /// when bSystemUpdated is set. If the index is unchanged, only the menus and cboModeScreen
        /// run.
        /// </summary>
        public int cboMode_Value
        {
            get
            {
                int ret = 0;

                switch (cboMode.SelectedItem.ToString())
                {
                    case "CW":
                        ret = (int)SigGenMode.CW;
                        break;
                    case "PCM/FM":
                        ret = (int)SigGenMode.PCMFM;
                        break;
                    case "PCM/PM":
                        ret = (int)SigGenMode.PCMPM;
                        break;
                    case "BPSK":
                        ret = (int)SigGenMode.BPSK;
                        break;
                    case "SOQPSK":
                        ret = (int)SigGenMode.SOQPSK;
                        break;
                    case "QPSK":
                        ret = (int)SigGenMode.QPSK;
                        break;
                    case "CPM":
                        ret = (int)SigGenMode.CPM;
                        break;
                    case "FM/FM":
                        ret = (int)SigGenMode.FMFM;
                        break;
                    case "NTSC Bars":
                        ret = (int)SigGenMode.NTSCBars;
                        break;
                    case "UQPSK":
                        ret = (int)SigGenMode.UQPSK;
                        break;
                    case "AQPSK":
                        ret = (int)SigGenMode.AQPSK;
                        break;
                    case "AUQPSK":
                        ret = (int)SigGenMode.AUQPSK;
                        break;
                    default:
                        if (cboMode.SelectedItem.ToString() == configsettings.ExtAnalogInput2Text)
                        {
                            ret = (int)SigGenMode.ExtAnalog2;
                        }
                        break;
                }

                return ret;
            }

            set
            {
                string strMode = "CW";

                switch (value)
                {
                    case (int)SigGenMode.CW:
                        strMode = "CW";
                        break;
                    case (int)SigGenMode.PCMFM:
                        strMode = "PCM/FM";
                        break;
                    case (int)SigGenMode.PCMPM:
                        strMode = "PCM/PM";
                        break;
                    case (int)SigGenMode.BPSK:
                        strMode = "BPSK";
                        break;
                    case (int)SigGenMode.SOQPSK:
                        strMode = "SOQPSK";
                        break;
                    case (int)SigGenMode.QPSK:
                        strMode = "QPSK";
                        break;
                    case (int)SigGenMode.CPM:
                        strMode = "CPM";
                        break;
                    case (int)SigGenMode.NTSCBars:
                        strMode = "NTSC Bars";
                        break;
                    case (int)SigGenMode.FMFM:
                        strMode = "FM/FM";
                        break;
                    case (int)SigGenMode.UQPSK:
                        strMode = "UQPSK";
                        break;
                    case (int)SigGenMode.AQPSK:
                        strMode = "AQPSK";
                        break;
                    case (int)SigGenMode.AUQPSK:
                        strMode = "AUQPSK";
                        break;
                    case (int)SigGenMode.ExtAnalog2:
                        strMode = configsettings.ExtAnalogInput2Text;
                        break;
                    case (int)SigGenMode.FEC:
                        strMode = "CW";
                        break;
                    default:
                        break;
                }

                // This is the same prefix lookup as in cboMode_Value_Init, with the same fallback
                // to index 0.
                int idx = cboMode.FindString(strMode);
                if (idx >= 0)
                {
                    cboMode.SelectedIndex = idx;
                }
                else
                {
                    cboMode.SelectedIndex = 0;
                }

                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        WriteModModeMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        WriteModModeModMenu();
                        ShowDeviationModMenu(value);
                    }
                }

                // cboModeScreen runs here even when the change handler already ran it for the same
                // mode.
                cboModeScreen(value);
            }
        }

        /// <summary>
        /// ToString throws if nothing is selected. cboModeSelectedToModeIndex checks for that case.
        /// </summary>
        public string cboMode_String
        {
            get
            {
                return cboMode.SelectedItem.ToString();
            }
        }
        
        /// <summary>
        /// Returns CW when nothing is selected, or when the text matches neither a known mode nor
        /// the configured external analog label.
        /// </summary>
        public ModeIndex cboModeSelectedToModeIndex
        {
            get
            {
                ModeIndex ret = ModeIndex.CW;

                if (cboMode.SelectedItem != null)
                {
                    switch (cboMode.SelectedItem.ToString())
                    {
                        case "CW":
                            ret = ModeIndex.CW;
                            break;
                        case "PCM/FM":
                            ret = ModeIndex.PCMFM;
                            break;
                        case "PCM/PM":
                            ret = ModeIndex.PCMPM;
                            break;
                        case "BPSK":
                            ret = ModeIndex.BPSK;
                            break;
                        case "SOQPSK":
                            ret = ModeIndex.SOQPSK;
                            break;
                        case "QPSK":
                            ret = ModeIndex.QPSK;
                            break;
                        case "CPM":
                            ret = ModeIndex.CPM;
                            break;
                        case "NTSC Bars":
                            ret = ModeIndex.NTSCBars;
                            break;
                        case "FM/FM":
                            ret = ModeIndex.FMFM;
                            break;
                        case "UQPSK":
                            ret = ModeIndex.UQPSK;
                            break;
                        case "AQPSK":
                            ret = ModeIndex.AQPSK;
                            break;
                        case "AUQPSK":
                            ret = ModeIndex.AUQPSK;
                            break;
                        default:
                            if (cboMode.SelectedItem.ToString() == configsettings.ExtAnalogInput2Text)
                            {
                                ret = ModeIndex.ExtAnalog2;
                            }
                            break;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Applies a new modulation mode. It sends the mode code and sets up the display, then
        /// applies mode-specific settings such as bit-rate clamps, deviation, PN, analog source and
        /// balance. It finishes by re-running the bit-rate handler so the rate and filter match the
        /// mode.
        /// </summary>
        private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModeIndex nMode = cboModeSelectedToModeIndex;

            if (Creater.bSystemUpdated)
            {
                // The external analog mode is sent to the hardware as the NTSC Bars mode code. Its
                // own analog source is selected in its case below.
                CmdsOut.Mode((int)(nMode == ModeIndex.ExtAnalog2 ? ModeIndex.NTSCBars : nMode));

                // The playback group is shown here for a file source but is not hidden here for
                // other sources.
                if (cboSource_Value == (int)Source.File)
                    grpFilePlayback.Visible = true;
                // Any exception from cboModeScreen is discarded, and the mode set-up below still
                // runs.
                try
                {
                    cboModeScreen((int)nMode);
                }
                catch
                { }

                decimal lmtNum;
                switch ((int)nMode)
                {
                    case (int)ModeIndex.CW: //CW - 0
                        //lowpass filter - 400kHz
                        CmdsOut.Filter("E");
                        // CW turns the PN generator off, the same way the bit-rate handler does
                        // for index 0.
                        Creater.bsd.xbPNenable = false;
                        Creater.bs?.Send(BData.SEND.SYSOPT);
                       break;

                    case (int)ModeIndex.PCMFM: //PCM/FM - 1
                        // Each clamp halves the upper limit when the PN code index is above 3, so
                        // PCM/FM allows 22,000,000 or 11,000,000. A clamp writes the spinner,
                        // which runs numUpDnBitRate_ValueChanged.
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 22000000 : 11000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        // The deviation uses the spinner value without PN or FEC scaling, so
                        // 2,000,000 gives 700,000.
                        CmdsOut.FMdev(numUpDnBitRate.Value * 0.35M);
                        setPN();
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.PCMPM: //PCM/PM - 2
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 20000000 : 10000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        // PCM/PM takes its deviation from Presets.Deviation instead of deriving it
                        // from the rate.
                        numUpDnDev.Value = Presets.Deviation;
                        setPN();
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.BPSK: //BPSK - 3
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 20000000 : 10000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        setPN();
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.SOQPSK: //SOQ-PSK - 4
                        // SOQPSK is clamped to at least 1,000,000. That is above the 100,000 lower
                        // limit that _bitRateLimits gives for this mode.
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 40000000 : 20000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 1000000)
                            numUpDnBitRate.Value = 1000000;
                        setPN();

                        // The differential-encoder bypass is on only when FEC is set to
                        // convolutional.
                        if (fec != null && fec.Fec_value == (int)FEC_vals.CONVOLUTIONAL)
                            CmdsOut.SoqpskDiffEncBypass(true);
                        else
                            CmdsOut.SoqpskDiffEncBypass(false);

                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.QPSK: //QPSK - 5
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 40000000 : 20000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if(numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        setPN();
                        // QPSK on boards above version 13 resets scrambling but leaves
                        // de-interleave as it is. That setting decides whether the bit-rate
                        // handler halves the rate.
                        if (modBoardVer > 13)
                        {
                            cboScramble.SelectedIndex = 0;
                        }
                        break;

                    case (int)ModeIndex.CPM: //CPM - 6
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 37000000 : 18500000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if(numUpDnBitRate.Value < 1000000)
                            numUpDnBitRate.Value = 1000000;
                        setPN();
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    // NTSC Bars has no bit-rate clamp. It fixes the FM deviation at 4,000,000 and
                    // selects the NTSC test pattern as the analog source.
                    case (int)ModeIndex.NTSCBars: //NTSC Bars - 8
                        nudFmDev.Value = 4000000;
                        analogSource = AnalogSourceIndex.NTSC_TestPattern;
                        CmdsOut.ModAnalogSource((int)analogSource);
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.FMFM: //FM/FM - 9
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 22000000 : 11000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if(numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        // FM/FM uses three times the PCM/FM factor, so 1,000,000 gives 1,050,000.
                        CmdsOut.FMdev(numUpDnBitRate.Value * 0.35M * 3);
                        setPN();
                        if (modBoardVer > 13)
                        {
                            cboScramble.SelectedIndex = 0;
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    case (int)ModeIndex.UQPSK: //UQPSK - 10
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 40000000 : 20000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 100)
                            numUpDnBitRate.Value = 100;
                        CmdsOut.QInternalSource(0);
                        CmdsOut.ModBalanceAttn(1, _from_dB(nudBalance_I.Value, true));
                        CmdsOut.ModBalanceAttn(2, _from_dB(nudBalance_Q.Value, true));
                        if (modBoardVer > 13)
                        {
                            cboScramble.SelectedIndex = 0;
                        }
                        setPN();
                        break;

                    case (int)ModeIndex.AQPSK: //AQPSK - 11
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 20000000 : 10000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 500)
                            numUpDnBitRate.Value = 500;
                        // AQPSK has a floor of 500 and forces the source to Ext1 through
                        // cboSource_Value.
                        cboSource_Value = (int)Source.Ext1;
                        if (modBoardVer > 13)
                        {
                            cboScramble.SelectedIndex = 0;
                            chkDeInterleave.Checked = false;
                        }
                        setPN();
                        break;

                    case (int)ModeIndex.AUQPSK: //AQ/UQPSK - 12
                        lmtNum = cboPNCode.SelectedIndex <= 3 ? 20000000 : 10000000;
                        if (numUpDnBitRate.Value > lmtNum)
                            numUpDnBitRate.Value = lmtNum;
                        else if (numUpDnBitRate.Value < 500)
                            numUpDnBitRate.Value = 500;
                        // AUQPSK combines the AQPSK source setting with the UQPSK balance
                        // commands.
                        cboSource_Value = (int)Source.Ext1;
                        CmdsOut.ModBalanceAttn(1, _from_dB(nudBalance_I.Value, true));
                        CmdsOut.ModBalanceAttn(2, _from_dB(nudBalance_Q.Value, true));
                        if (modBoardVer > 13)
                        {
                            cboScramble.SelectedIndex = 0;
                            chkDeInterleave.Checked = false;
                        }
                        setPN();


                        break;

                    // The external analog mode sets the same fixed deviation as NTSC Bars but
                    // selects the second external analog source.
                    case (int)ModeIndex.ExtAnalog2:
                        nudFmDev.Value = 4000000;
                        analogSource = AnalogSourceIndex.Ext2;
                        CmdsOut.ModAnalogSource((int)analogSource);
                        if (modBoardVer > 13)
                        {
                            chkDeInterleave.Checked = false;
                        }
                        break;

                    default:
                        break;
                }

                // The bit-rate handler is run for the new mode even when no clamp changed the
                // spinner. When a clamp did change it, the handler has already run once.
                if (Creater.bSystemUpdated)
                    numUpDnBitRate_ValueChanged(this, e);
            }
            // The mode is saved to the presets even when the system is not updated. In that case
            // nMode still holds the selected mode.
            Presets.Mode = (int)nMode;

            // Touch-screen updates run whether or not the system is updated.
            if (Creater.TS != null)
            {
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    WriteModModeMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                {
                    WriteModModeModMenu();
                    ShowDeviationModMenu((int)nMode);
                }
            }
            // The FM deviation label is refreshed last, after the mode and presets are set.
            setChkPcmFMDevLabel();
        }
        #endregion
        #endregion

        #endregion
    }
}
