/*
 * Pushes bit-sync, PN and frame-sync settings from the form's controls to the device, polls lock
 * and bit-error status on timers, and streams a chosen file to the playback hardware over UDP. A
 * settings change usually flows the same way: the value goes to the device through Creater.bs when
 * that object exists, is stored in Presets, is echoed to the remote client through Creater.Client,
 * and is redrawn on the touchscreen if the matching menu is open. TimerStatusCmds_Tick reads
 * STATUS, updates the lock labels and calls GetBER. GetBER disables that timer while it works and
 * turns it back on at its end, unless the firmware name contains TSS200C+. File playback starts a
 * background thread running LoadFilePlayback over the stream held in fs. That thread sends
 * 1035-byte packets and waits up to 300 ms after each on autoEventOutput, which ReceiveCallback
 * sets when a two-byte acknowledgement arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net;
using System.Windows.Forms.VisualStyles;
using System.ServiceProcess;

namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {
        #region ViewChanges

        /// <summary>
        /// Index 1 sets bsd.xbVit0 and every other index clears it; the flag is stored before the
        /// DEC0_CFG, DUALDEC and BS0_Rate sends. When Creater.bs is null those sends are skipped,
        /// but Presets and the remote client still get the new index.
        /// </summary>
        private void cboViterbi0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboViterbi0.SelectedIndex == 1)
                bsd.xbVit0 = true;
            else bsd.xbVit0 = false;
            Creater.bs?.Send("DEC0_CFG");
            Creater.bs?.Send("DUALDEC");
            Creater.bs?.Send("BS0_Rate");
            Presets.xintViterbi0 = cboViterbi0.SelectedIndex;
            Creater.Client.Send(Commands.TS_Slave_comboBoxViterbiTS0, cboViterbi0.SelectedIndex.ToString());
            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                WriteViterbiBitSyncMenu();
        }
        /// <summary>
        /// The getter returns -1 when nothing is selected. In the setter, assigning SelectedIndex
        /// raises cboPNPattern_SelectedIndexChanged when the index actually changes, so that
        /// handler runs before BER_POLY is sent with the new index.
        /// </summary>
        public int cboPNPattern_Value 
        { 
            get { return cboPNPattern.SelectedIndex;}
            set
            {
                cboPNPattern.SelectedIndex = value;
                Creater.bs?.Send("BER_POLY", cboPNPattern.SelectedIndex.ToString());
            }
        }


        /// <summary>
        /// The index is cached in bsd.xintPNPOLY whether or not PN is on, but setPN is only called
        /// to push it to the device while xbPNenable is true.
        /// </summary>
        private void cboPNPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bsd.xintPNPOLY = cboPNPattern.SelectedIndex; // save data for later use when PN on after PCM changed
            if (Creater.bsd.xbPNenable) setPN();
            Presets.xintPNPattern = cboPNPattern.SelectedIndex;
            Creater.Client.Send(Commands.TS_Slave_comboPattTS0, cboPNPattern.SelectedIndex.ToString());
        }

        /// <summary>
        /// Selecting a code sends an encoding command to the device and then rechecks the bit rate
        /// against the code's limit. The whole body sits in a catch-all, so an exception such as a
        /// null SelectedItem ends the handler quietly and skips the bit-rate update and the client
        /// report.
        /// </summary>
        private void cboPNCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Presets.xintPNCode = cboPNCode.SelectedIndex;
            Creater.bsd.xintPNPCM = cboPNCode.SelectedIndex;  // save data for later use when PN on after PCM changed, this value not send to device
            try
            {

                // NRZ-I and BIP-I are matched by their item text, set the PN inversion flag and
                // send encoding values 0 and 4. Any other item clears the flag and sends its own
                // list index as the value.
                if (cboPNCode.SelectedItem.ToString() == "NRZ-I")
                { Creater.bsd.xbPNinv = true; Creater.bs?.Send("PCM_ENC", "0"); }
                else if (cboPNCode.SelectedItem.ToString() == "BIP-I")
                { Creater.bsd.xbPNinv = true; Creater.bs?.Send("PCM_ENC", "4"); }
                else
                {
                    Creater.bsd.xbPNinv = false;
                    Creater.bs?.Send("PCM_ENC", cboPNCode.SelectedIndex.ToString());
                }
                // When limits are returned, the maximum is narrowed before the comparison: indexes
                // above 3 halve it and an FEC divides it by fec.RateGain, so a maximum of 20 with
                // index 5 and RateGain 2 becomes 5. A rate above the new maximum is clamped, which
                // raises the control's ValueChanged event. Otherwise numUpDnBitRate_ValueChanged
                // is called directly, as it also is when no limits are returned.
                if(_bitRateLimits(out decimal bitRateMin, out decimal bitRateMax))
                {
                    // adjust for codes
                    if (cboPNCode.SelectedIndex > 3)
                        bitRateMax /= 2;
                    // adjust for fec
                    if (fec != null)
                        bitRateMax /= fec.RateGain;
                    if (numUpDnBitRate.Value > bitRateMax)
                        numUpDnBitRate.Value = bitRateMax;
                    else
                        numUpDnBitRate_ValueChanged(this, e);

                }
                else
                    numUpDnBitRate_ValueChanged(this, e);

                // report the change.
                Creater.Client.Send(Commands.TS_Slave_comboPNTS0, cboPNCode.SelectedIndex.ToString());

            }
            catch { }
        }

        /// <summary>
        /// Unlike cboPNPattern_Value, this setter sends nothing itself; the device only hears of
        /// the change through cboPNCode_SelectedIndexChanged, which is raised when the index
        /// differs.
        /// </summary>
        public int cboPNCode_Value
        {
            get { return cboPNCode.SelectedIndex; }
            set { cboPNCode.SelectedIndex = value; }
        }

        /// <summary>
        /// The setter passes suppressWarning as true, so values set from code are validated without
        /// message boxes, and an invalid value is replaced by Presets.xstrFS_Pat.
        /// </summary>
        public string cboFS_Pat_value
        {
            get { return cboFSPat.Text; }
            set
            {
                cboFSPat.Text = value;
                cboFSPat_Change(true);
            }
        }

        /// <summary>
        /// This selection path sends FS_SW and saves the text without calling ValidateFS, so
        /// bsd.xuintFSYNC is not recomputed here; only cboFSPat_Change runs the hex check.
        /// </summary>
        private void cboFSPat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bsd.xstrFSYNC = cboFSPat.Text;
            Creater.bs?.Send("FS_SW", cboFSPat.Text);
            Presets.xstrFS_Pat = cboFSPat.Text;
            Creater.Client.Send(Commands.TS_Slave_comboFSpTS0, cboFSPat.Text);
            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                WritePatternFrameSyncMenu();
        }

        /// <summary>
        /// Typed text is applied only on Return; until then the box can hold text that differs from
        /// what the device and Presets have.
        /// </summary>
        private void cboFSPat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cboFSPat_Change();
        }

        /// <summary>
        /// ValidateFS itself stores the two 16-bit words and sends an empty FS_SW before this
        /// method sends FS_SW again with the text. On failure the box falls back to the last
        /// accepted pattern in Presets.xstrFS_Pat, and that text is sent to the client so its copy
        /// matches.
        /// </summary>
        private void cboFSPat_Change(bool suppressWarning = false)
        {
            bool validated = ValidateFS(cboFSPat.Text, suppressWarning);
            if (validated)
            {
                Creater.bsd.xstrFSYNC = cboFSPat.Text;
                Creater.bs?.Send("FS_SW", cboFSPat.Text);
                Presets.xstrFS_Pat = cboFSPat.Text;
                Creater.Client.Send(Commands.TS_Slave_comboFSpTS0, cboFSPat.Text);
                if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                    WritePatternFrameSyncMenu();
            }
            else
            {
                cboFSPat.Text = Presets.xstrFS_Pat;
                Creater.Client.Send(Commands.TS_Slave_comboFSpTS0, cboFSPat.Text);
            }
        }

        /// <summary>
        /// Returns true only for 1 to 8 hex characters that Convert.ToUInt32 accepts in base 16. A
        /// single character is first padded with a leading 0, and an empty string fails the length
        /// check. As a side effect a valid pattern is split into bsd.xuintFSYNC low word first, so
        /// "12345678" gives 0x5678 then 0x1234, and "A" becomes "0A", giving 0x000A then 0.
        /// </summary>
        private bool ValidateFS(String str, bool suppressWarning = false)
        {
            bool valid = false;
            int strLen = str.Length;
            if (strLen == 1)
            {
                str = "0" + str;
                strLen += 1;
            }
            if (strLen > 8 || strLen <= 0)
            {
                if (!suppressWarning)
                    MessageBox.Show("Frame Sync length 1 to 32 bits (up to 8 Hex characters)");
                return false;
            }
            ushort[] hexnum = new ushort[2];                      // u short = 16 bits

            UInt32 num;
            try
            {
                // Parse errors, including non-hex characters, land in the catch and return false
                // before bsd is touched.
                num = Convert.ToUInt32(str, 16);
            }
            catch
            {
                if (!suppressWarning)
                    MessageBox.Show("Invalid FSYNC pattern");
                return false;                                     // exit if text invalid
            }

            // Each pass takes the low 16 bits and shifts them out, so the loop runs exactly twice;
            // valid can only become true here, after parsing has succeeded.
            for (int i = 0; i < 2; i++)
            {
                hexnum[i] = (ushort)((num & 0x0000FFFF));
                num >>= 16;
                valid = true;
            }

            Creater.bsd.xuintFSYNC = hexnum;
            Creater.bs?.Send("FS_SW", "");

            return valid;
        }

        /// <summary>
        /// The getter runs Convert.ToInt32 on the raw text, so an empty or non-numeric box throws
        /// FormatException. The setter writes the number and runs txtFS_WL_Change, which sends it.
        /// </summary>
        public int txtFS_WL_Value 
        { 
            get { return Convert.ToInt32(txtFS_WL.Text);}
            set
            {
                txtFS_WL.Text = value.ToString();
                txtFS_WL_Change();
            }
        }

        private void txtFS_WL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtFS_WL_Change();
        }

        /// <summary>
        /// Only text that parses as an int is applied, with no range check; text that fails to
        /// parse stays in the box without any send or warning.
        /// </summary>
        private void txtFS_WL_Change()
        {
            int fsl;
            if (int.TryParse(txtFS_WL.Text, out fsl))
            {
                Creater.bs?.Send("FS_SWL", txtFS_WL.Text);
                Presets.xintFS_WordLen = Convert.ToInt32(txtFS_WL.Text);
                Creater.Client.Send(Commands.TS_Slave_textFS_WLTS0, txtFS_WL.Text);
                if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                    WriteLenFrameSyncMenu();
            }
        }

        /// <summary>
        /// The setter calls the selection handler directly instead of relying on a change event, so
        /// the device, Presets and client are updated even when setting Text leaves SelectedIndex
        /// as it was.
        /// </summary>
        public int cboFS_BPW_Value 
        { 
            get { return Convert.ToInt32(cboFS_BPW.Text);}
            set
            {
                cboFS_BPW.Text = value.ToString();
                cboFS_BPW_SelectedIndexChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called on selection and from cboFS_BPW_Value; unlike cboFS_BPW_KeyDown it applies no 1
        /// to 64 range check.
        /// </summary>
        private void cboFS_BPW_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bs?.Send("FS_BPW", cboFS_BPW.Text);
            Presets.xintFS_BPW = Convert.ToInt32(cboFS_BPW.Text);
            Creater.Client.Send(Commands.TS_Slave_comboBPWTS0, cboFS_BPW.Text);

            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                WriteBPWFrameSyncMenu();
        }

        /// <summary>
        /// On Return, a number from 1 to 64 is applied the same way as a selection. A number
        /// outside that range plays the asterisk sound and restores the last accepted value, and
        /// text that is not a number is ignored.
        /// </summary>
        private void cboFS_BPW_KeyDown(object sender, KeyEventArgs e)
        {
            int bpw;
            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(cboFS_BPW.Text, out bpw))
                {
                    if (bpw > 64 || bpw < 1)
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                        cboFS_BPW.Text = Presets.xintFS_BPW.ToString();
                    }
                    else
                    {
                        Creater.bs?.Send("FS_BPW", cboFS_BPW.Text);
                        Presets.xintFS_BPW = bpw;
                        Creater.Client.Send(Commands.TS_Slave_comboBPWTS0, cboFS_BPW.Text);

                        if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                            WriteBPWFrameSyncMenu();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as cboFS_BPW_Value: Text is set and the selection handler is
        /// called directly to send it.
        /// </summary>
        public int cboFS_WPF_Value 
        { 
            get { return Convert.ToInt32(cboFS_WPF.Text);}
            set
            {
                cboFS_WPF.Text = value.ToString();
                cboFS_WPF_SelectedIndexChanged(this, new EventArgs());
            }
        }

        private void cboFS_WPF_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bs?.Send("FS_WPF", cboFS_WPF.Text);
            Presets.xintFS_WPF = Convert.ToInt32(cboFS_WPF.Text);
            Creater.Client.Send(Commands.TS_Slave_comboBoxFSTS0, cboFS_WPF.Text);

            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                WriteWPFFrameSyncMenu();
        }

        /// <summary>
        /// Typed words-per-frame values only need to parse as an int; no range is enforced before
        /// FS_WPF is sent.
        /// </summary>
        private void cboFS_WPF_KeyDown(object sender, KeyEventArgs e)
        {
            int wpf;
            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(cboFS_WPF.Text, out wpf))
                {
                   Creater.bs?.Send("FS_WPF", cboFS_WPF.Text);
                   Presets.xintFS_WPF = Convert.ToInt32(cboFS_WPF.Text);
                   Creater.Client.Send(Commands.TS_Slave_comboBoxFSTS0, cboFS_WPF.Text);

                   if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                        WriteWPFFrameSyncMenu();
                }
           }
        }

        /// <summary>
        /// Follows the same pattern as the other frame-sync properties; the getter throws
        /// FormatException if the box does not hold an integer.
        /// </summary>
        public int cboFS_Thresh_Value 
        { 
            get { return Convert.ToInt32(cboFS_Thresh.Text); }
             set
            {
                cboFS_Thresh.Text = value.ToString();
                cboFS_Thresh_SelectedIndexChanged(this, new EventArgs());
            }
        }

        private void cboFS_Thresh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bs?.Send("FS_THR", cboFS_Thresh.Text);
            Presets.xintFS_Thresh = Convert.ToInt32(cboFS_Thresh.Text);
            Creater.Client.Send(Commands.TS_Slave_textFS_TSTS0, cboFS_Thresh.Text);

            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                WriteThreshFrameSyncMenu();
        }

        /// <summary>
        /// As with words per frame, Return applies any text that parses as an int, with no range
        /// limit.
        /// </summary>
        private void cboFS_Thresh_KeyDown(object sender, KeyEventArgs e)
        {
            int thresh;
            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(cboFS_Thresh.Text, out thresh))
                {
                    Creater.bs?.Send("FS_THR", cboFS_Thresh.Text);
                    Presets.xintFS_Thresh = Convert.ToInt32(cboFS_Thresh.Text);
                    Creater.Client.Send(Commands.TS_Slave_textFS_TSTS0, cboFS_Thresh.Text);

                    if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                        WriteThreshFrameSyncMenu();
                }
            }
        }

        /// <summary>
        /// These wrappers only set the control. Any device update comes from the control's own
        /// SelectedIndexChanged or CheckedChanged event, which WinForms raises only when the value
        /// differs.
        /// </summary>
        public int cmbDesc_Value
        {
            get { return cmbDescramble.SelectedIndex; }
            set { cmbDescramble.SelectedIndex = value; }
        }

        public bool chkAGC_Value
        {
            get { return chkAGC.Checked; }
            set { chkAGC.Checked = value; }
        }

        public bool chkDC_Value
        {
            get { return chkDCOffset.Checked; }
            set { chkDCOffset.Checked = value; }
        }

        public bool chkHiZ_Value
        {
            get { return chkHiZ.Checked; }
            set { chkHiZ.Checked = value; }
        }

        public bool chkFilt_Value
        {
            get { return chkFilter.Checked; }
            set { chkFilter.Checked = value; }
        }

        #endregion //ViewChanges
        #region StatusUpdate

        /// <summary>
        /// Runs a timed BER measurement while BER is on and a period other than index 7 is
        /// selected. Period index p divides the error count by 10^(p+3), so 25 errors show as
        /// 2.5E-02 at index 0 and as 2.5E-04 at index 2. The counter is cleared after display so
        /// the next period starts from zero.
        /// </summary>
        private void TimerBER_Tick(object sender, EventArgs e)
        {
            if ((cboBERperiod.SelectedIndex != 7) && (cboBERperiod.SelectedIndex != -1) && (boolBER_ON))
            {
                Creater.bs.Read("TEST_ERRORS");
                lblBERcurrent.Text = (Creater.bsd.xintTestErrors / Math.Pow(10, cboBERperiod.SelectedIndex + 3)).ToString("#.##E-00");
                lblBERerrors.Text = Creater.bsd.xintTestErrors.ToString("#.##E+00");
                Creater.bsd.xintTestErrors = 0;
                TimerBER.Start();
            }
        }

        /// <summary>
        /// Refreshes the BER labels, sends them to the remote client and redraws the touchscreen.
        /// TimerStatusCmds is disabled on entry and re-enabled at the end only when
        /// strSigGenFirmwareName does not contain TSS200C+; with that firmware the status timer
        /// stays off after this call.
        /// </summary>
        private void GetBER()
        {
            TimerStatusCmds.Enabled = false;

            if (boolBER_ON)
            {
                Creater.bs.readBER();

                if (Creater.bsd.xbBERTloss) txtLoss.Visible = true;
                else txtLoss.Visible = false;
                // The stopwatch starts on the first call with BER on and is not reset here, so
                // elapsed seconds count from that start. Integer division drops fractions, so 2999
                // ms shows as 2.
                if (!stopwatch.IsRunning) stopwatch.Start();
                long sec = stopwatch.ElapsedMilliseconds / 1000;


                lblBERseconds.Text = sec.ToString("0");

                // Error and average figures only update while the BER tester reports lock. During
                // loss they keep their last values, and only the status changes to LOSS.
                if (Creater.bsd.xbBERTLock)
                {
                    // Counts above one million switch to exponent form, so 2,500,000 shows as
                    // 2.5E+06.
                    if (Creater.bsd.xulCErrors > 1000000)
                        lblAccErrors.Text = Creater.bsd.xulCErrors.ToString("#.##E+00");
                    else
                        lblAccErrors.Text = Creater.bsd.xulCErrors.ToString("0");
                    // Average BER is cumulative errors over cumulative bits, both converted to
                    // double, so 50 errors in 1,000,000 bits shows as 5E-05. Zero bits gives a NaN
                    // or infinite double rather than an exception.
                    double ber = (double)Creater.bsd.xulCErrors / (double)Creater.bsd.xulBits;
                    lblBERAvg.Text = ber.ToString("#.##E-00");
                    lblBERstatus.Text = "SYNC";
                    lblBERstatus.ForeColor = Color.LimeGreen;
                }
                else
                {
                    lblBERstatus.Text = "LOSS";
                    lblBERstatus.ForeColor = Color.Red;
                }
            }
            else
            {   // boolBER_ON = false
                // With BER off, the labels are reset to zero text and OFF in blue; lblBERAvg and
                // lblAccErrors keep what they held.
                lblBERcurrent.Text = "0.00E-00";
                lblBERerrors.Text = "0.00E+00";
                lblBERseconds.Text = "000000";
                lblBERstatus.Text = "OFF";
                lblBERstatus.ForeColor = Color.Blue;
            }

            // The same ten-field snapshot goes to the client whether BER is on or off, so it also
            // carries the bit-sync and frame-sync lock text set by TimerStatusCmds_Tick.
            Creater.Client.Send(Constants.sBSNSTAT, new DraratiaStatusEventArgs(
                lblBERstatus.Text,
                lblBERseconds.Text,
                lblBERcurrent.Text,
                lblBERAvg.Text,
                lblBERerrors.Text,
                lblAccErrors.Text,
                lblBSstatus0.Text,
                txtLoss.Visible,
                lblBS0rate.Text,
                lblFSLock.Text
                ));

            // The touchscreen is refreshed only for firmware without TSS200C+ in its name. When
            // two bit-sync BERTs exist, it is refreshed only while channel 1 is selected. The
            // BitSync, Fader, ModDev and Playback menus all use the BitSync-menu writers, MainMenu
            // uses its own set, and FrameSync rewrites the five frame-sync fields.
            if (!strSigGenFirmwareName.Contains("TSS200C+"))
            {
                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WriteBitSyncRateMainMenu();
                        WriteBitSyncBERMainMenu();
                        WriteBitSyncErrorsMainMenu();
                        WriteBitSyncElapsedMainMenu();
                        SetBitSyncStatusMainMenu();
                        SetBitSyncBERMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync &&
                        (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1))
                    {
                        WritePatternFrameSyncMenu();
                        WriteLenFrameSyncMenu();
                        WriteBPWFrameSyncMenu();
                        WriteWPFFrameSyncMenu();
                        WriteThreshFrameSyncMenu();
                    }
                }
                // This restart sits inside the firmware check, so it is the only place in this
                // method that resumes the status timer.
                TimerStatusCmds.Enabled = true;
                this.TimerStatusCmds.Start();
            }
        }

        /// <summary>
        /// Each tick sends the RAMP and RLCK commands. When a bit-sync object exists, it then reads
        /// STATUS and refreshes the lock labels before handing off to GetBER or sending the
        /// snapshot itself.
        /// </summary>
        private void TimerStatusCmds_Tick(object sender, EventArgs e)
        {
            CmdsOut.RAMP();
            CmdsOut.RLCK();

            if (Creater.bs != null)
            {
                Creater.bs.Read("STATUS");

                if (Creater.bsd.xbBS0Lock)
                {
                    lblBSstatus0.Text = "LOCK";
                    lblBSstatus0.ForeColor = Color.LimeGreen;
                }
                else
                {
                    lblBSstatus0.Text = "LOSS";
                    lblBSstatus0.ForeColor = Color.Red;
                }

                // The frame-sync label is only rewritten while frame sync is enabled; otherwise it
                // keeps the last LOCK or LOSS text, which still goes out in the snapshot.
                if (Creater.bsd.xbFSenable)
                {
                    if (Creater.bsd.xbFSLock)
                    {
                        lblFSLock.Text = "LOCK";
                        lblFSLock.ForeColor = Color.LimeGreen;
                    }
                    else
                    {
                        lblFSLock.Text = "LOSS";
                        lblFSLock.ForeColor = Color.Red;
                    }
                }

                // GetBER sends its own snapshot, so the direct send here covers only the case
                // where neither BER nor frame sync is on.
                if (boolBER_ON || boolFS_ON)
                    GetBER();
                else
                {
                    Creater.Client.Send(Constants.sBSNSTAT, new DraratiaStatusEventArgs(
                        lblBERstatus.Text,
                        lblBERseconds.Text,
                        lblBERcurrent.Text,
                        lblBERAvg.Text,
                        lblBERerrors.Text,
                        lblAccErrors.Text,
                        lblBSstatus0.Text,
                        txtLoss.Visible,
                        lblBS0rate.Text,
                        lblFSLock.Text
                        ));
                }
            }
            // This touchscreen block runs whether or not Creater.bs exists, after any GetBER
            // redraw. On the main menu nothing is drawn while Creater.bKey is set, and the BER
            // indicator is only set when xbBERTenable is false. The FrameSync and BitSync menus
            // get status updates without the channel check.
            if (Creater.TS != null)
            {
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu &&
                    (Creater.TS.BitSyncCh == 1 || !Creater.TS.TwoBsBerts))
                {
                    if (!Creater.bKey)
                    {
                        SetFrameSyncStatusMainMenu();
                        SetBitSyncStatusMainMenu();
                        WriteBitSyncRateMainMenu();
                        if (!Creater.bsd.xbBERTenable)
                            SetBitSyncBERMainMenu();
                    }

                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                    setFSStatusFSMenu();
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    SetBitSyncStatusBitSyncMenu();
            }
        }

        /// <summary>
        /// Completion handler for the playback acknowledgement listener. A two-byte datagram whose
        /// first byte is 0x06 sets autoEventOutput and ends the listening chain. Any other datagram
        /// re-arms BeginReceive with the same state so later packets are still heard. Exceptions,
        /// for example from EndReceive once the socket has been closed, are swallowed.
        /// </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            bool busAck = true;
            UdpClient u = ((UdpState)(ar.AsyncState)).u;
            IPEndPoint e = ((UdpState)(ar.AsyncState)).e;
            try
            {
                byte[] receiveBytes = u?.EndReceive(ar, ref e);
                if (receiveBytes.Length == 2)
                    if (receiveBytes[0] == 0x6)
                    {
                        autoEventOutput.Set();
                        busAck = false;
                    }

                //restart listening for udp data packages
                if (busAck)
                    u.BeginReceive(new AsyncCallback(ReceiveCallback), ar.AsyncState);
            }
            catch { }
        }



        /// <summary>
        /// Runs on FilePlybckLoadThread and takes over the stream in fs, which the using block
        /// disposes, so each new load needs a freshly opened fs. Every packet is 1035 bytes: bytes
        /// 0 to 9 hold "SN" and an eight-digit zero-padded sequence number, bytes 10 to 1033 hold a
        /// 1024-byte block of the file, and byte 1034 holds 0x55. intPercentage reports progress,
        /// with -1 marking failure.
        /// </summary>
        private void LoadFilePlayback()
        {
            int i, j;
            string filenum;
            byte[] bytes = new byte[1035];

            // Create frame of data to calculate over
            LoadFile FL = new LoadFile(Creater, 1);

            // With the FilePlaybackAddress setting the packets go to that address alone, from a
            // port of its own, instead of being broadcast from the playback adapter.
            string playbackTo = Properties.Settings.Default.FilePlaybackAddress;
            // A non-empty setting replaces Creater.FilePlaybackIPAddr. IPAddress.Parse throws
            // FormatException on malformed text, and this happens before the try block below.
            if (playbackTo != "") Creater.FilePlaybackIPAddr = IPAddress.Parse(playbackTo);

            // Without an address nothing is sent: progress becomes -1, and because this runs off
            // the UI thread, the button changes are marshalled through BeginInvoke.
            if (Creater.FilePlaybackIPAddr == null)
            {
                intPercentage = -1;
                MessageBox.Show("Error 'File Playback Connection' Ethernet Adapter not found");
                btnSelectFile.BeginInvoke(new Action(() => {
                    btnSelectFile.Enabled = true;
                    chkLoopPlybck.Enabled = false;
                }));
                return;
            }

            // Without a configured address, the sender binds the adapter address on port 11004 and
            // broadcasts to port 11004. With one, it binds that address on a system-chosen port
            // (0) and sends straight to it on 11004. Acknowledgements are listened for on local
            // port 11003.
            UdpClient udpClient = new UdpClient(new IPEndPoint(Creater.FilePlaybackIPAddr, playbackTo == "" ? 11004 : 0));
            IPEndPoint filePlaybackEndPoint = new IPEndPoint(playbackTo == "" ? IPAddress.Broadcast : Creater.FilePlaybackIPAddr, 11004);
            UdpClient udpClientInput = new UdpClient(11003);
            IPEndPoint ipPlaybackInput = new IPEndPoint(Creater.FilePlaybackIPAddr, 11003);
            UdpState udpState = new UdpState
            {
                e = ipPlaybackInput,
                u = udpClientInput
            };

            AsyncCallback ac = new AsyncCallback(ReceiveCallback);

            try
            {
                using (FileStream fileStream = fs)
                {
                    autoEventOutput.Reset();
                    BinaryReader r = new BinaryReader(fs);

                    // numLast is how many bytes the final partial block lacks: 2500 bytes gives 2
                    // full frames, a remainder of 452 and numLast of 572. An exact multiple of
                    // 1024 gives 1024, which is reset to 0 so no tail packet is sent.
                    long numBytes = fs.Length;
                    long numFrames = numBytes / 1024;
                    int numLast = Convert.ToInt32(1024 - (numBytes % 1024));
                    if (numLast == 1024) numLast = 0;

                    // The first packet is filled before the loop. Each pass sends the packet
                    // already in bytes and then prepares the next one, reading only while another
                    // full block remains so the tail is left for the step after the loop.
                    filenum = 0.ToString("00000000");
                    Encoding.UTF8.GetBytes("SN" + filenum).CopyTo(bytes, 0);

                    // Read out one block
                    r.Read(bytes, 10, 1024);
                    bytes[1034] = 0x55; // checksum
                    // Calculate number of packets, fill last packets up

                    for (i = 0; i < numFrames; i++)
                    {
                        // The receive is armed before the send so that an acknowledgement coming
                        // back quickly is not missed.
                        udpClientInput.BeginReceive(ac, udpState);

                        // LLSM work
                        udpClient.Send(bytes, 1035, filePlaybackEndPoint);

                        if (i < (numFrames - 1))
                        {
                            filenum = (i + 1).ToString("00000000");
                            Encoding.UTF8.GetBytes("SN" + filenum).CopyTo(bytes, 0);
                            r.Read(bytes, 10, 1024);
                            bytes[1034] = 0x55;
                        }
                        Console.WriteLine("{0:G} {1}", DateTime.Now.ToString(" HH:mm:ss.ffffff"), "OUT UDP: " + numFrames.ToString() + " " + i.ToString());

                        // Progress counts full blocks sent: with 4 frames it steps 25, 50, 75,
                        // 100.
                        this.intPercentage = Convert.ToInt32((Convert.ToDecimal(i + 1) / Convert.ToDecimal(numFrames)) * 100);

                        // A missing acknowledgement is only logged to the console. The loop moves
                        // on after 300 ms either way, so a packet is never resent.
                        if (!autoEventOutput.WaitOne(300))
                            Console.WriteLine("{0:G} {1}", DateTime.Now.ToString(" HH:mm:ss.ffffff"), "UDP no ACK !");
                        else
                            Console.WriteLine("{0:G} {1}", DateTime.Now.ToString(" HH:mm:ss.ffffff"), "UDP ACK");

                        Application.DoEvents();

                    }
                    // The tail uses sequence number numFrames, reads the remaining 1024 - numLast
                    // bytes and zero-fills the rest of the data area up to byte 1033. For 2500
                    // bytes it reads 452 bytes into bytes 10 to 461 and zeroes 462 to 1033.
                    if (numLast != 0)
                    {
                        filenum = i.ToString("00000000");
                        Encoding.UTF8.GetBytes("SN" + filenum).CopyTo(bytes, 0);
                        r.Read(bytes, 10, 1024 - numLast);
                        j = 10 + (1024 - numLast);
                        while (j < 1034)
                        {
                            bytes[j] = 0;
                            j++;
                        }
                        bytes[1034] = 0x55;

                        // LLSM work
                        udpClientInput.BeginReceive(ac, udpState);
                        udpClient.Send(bytes, 1035, filePlaybackEndPoint);
                        // Here i equals numFrames, so the percentage is
                        // (numFrames+1)/(numFrames+1), which gives 100.
                        intPercentage = Convert.ToInt32((Convert.ToDecimal(i + 1) / Convert.ToDecimal(numFrames + 1)) * 100);
                        autoEventOutput.WaitOne(300);
                        Application.DoEvents();
                    }

                    // Inform LLSM of file length
                    try
                    {
                        // The length is rounded up to whole 4-byte words and given in bits: 2500
                        // bytes gives 625 words and 20000 bits, and 2501 bytes gives 626 words and
                        // 20032 bits. Any failure from the conversion or the command is ignored.
                        Int32 numBits = (Int32)Math.Ceiling(Convert.ToDecimal(numBytes) / 4) * 4 * 8;
                        CmdsOut.PlaybackLength(numBits);
                    }
                    catch { }
                }
            }
            catch (InvalidOperationException Exc)
            {
                intPercentage = -1;
                MessageBox.Show(Exc.Data + " " + Exc.Message + " " + Exc.Source);
            }
            catch (ThreadAbortException Exc)
            {
                intPercentage = -1;
                MessageBox.Show(Exc.Data + " " + Exc.Message + " " + Exc.Source);
            }
            catch (ThreadStateException Exc)
            {
                intPercentage = -1;
                MessageBox.Show(Exc.Data + " " + Exc.Message + " " + Exc.Source);
            }
            catch (Exception ex)
            {
                intPercentage = -1;
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Cleanup runs after both success and a caught exception. Progress is forced to 100
            // unless it already marks failure, then both sockets and the LoadFile object are
            // closed.
            if (intPercentage != -1) intPercentage = 100;
            udpClient.Close();
            FL.Close();
            udpClientInput.Client.Shutdown(SocketShutdown.Receive);
            udpClientInput.Close();
        }

        /// <summary>
        /// FileName only sets strLoadedFile and the tooltip; the data is read from Temp.out in the
        /// application folder. If opening fails, a message is shown and no thread starts. Unlike
        /// btnSelectFile_Click, this leaves btnSelectFile enabled and sends no playback triggers
        /// first.
        /// </summary>
        private void LoadRemoteFile(String FileName)
        {
            strLoadedFile = FileName;
            txtFileName.Text = "Loading...";
            tt.SetToolTip(txtFileName, strLoadedFile);

            // Open File
            try
            {
                fs = new FileStream(Application.StartupPath + "\\Temp.out", FileMode.Open);      // Open File
            }
            catch
            {
                MessageBox.Show("Error with File Transfer");
                return;
            }

            // Set up worker to Upload file
            FilePlybckLoadThread = new Thread(LoadFilePlayback); //Thread setup
            FilePlybckLoadThread.IsBackground = true;
            FilePlybckLoadThread.Start();
            Creater.Client.Send(Commands.FilePlaybackStatus,
                new FilePlybkArgs("Loading...", chkLoopPlybck.Checked, btnStartPlybck.Enabled, btnStopPlybck.Enabled, btnStartPlybck.BackColor, btnStopPlybck.BackColor, "0 %"));
            txtPercentage.Text = "0 %";

            TimerFileLoadStatus.Enabled = true;
        }

        /// <summary>
        /// Before the dialog opens, playback is stopped with trigger 0 and its data cleared with
        /// trigger 4, each followed by the 300 ms acknowledgement wait. This happens even if the
        /// dialog is then cancelled.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Each playback trigger waits up to 300 ms for the acknowledgement event and then
            // carries on if no reply arrives.
            autoEventOutput.Reset();
            CmdsOut.PlaybackTrigger(0);
            autoEventOutput.WaitOne(300);
            Application.DoEvents();
            btnStartPlybck.BackColor = Color.FromKnownColor(KnownColor.Control);
            btnStopPlybck.BackColor = Color.Red;
            chkLoopPlybck.Enabled = true;
            CmdsOut.PlaybackTrigger(4);    //Clear Playback Data
            autoEventOutput.WaitOne(300);
            Application.DoEvents();

            if (openFileDialogPlayback.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    fs = (FileStream)openFileDialogPlayback.OpenFile();
                    char[] dirDelimit = "\\".ToCharArray();
                    char[] delimit = ".".ToCharArray();
                    String str;
                    str = openFileDialogPlayback.FileName;
                    int last = str.LastIndexOfAny(dirDelimit);
                    int dot = str.LastIndexOfAny(delimit);
                    // The displayed name lies between the last backslash and the last dot, so
                    // folder\run1.bin gives run1. A name without a dot makes Substring throw,
                    // which the catch reports before the worker starts.
                    strLoadedFile = str.Substring(last + 1, dot - (last + 1));
                    txtFileName.Text = "Loading...";
                    tt.SetToolTip(txtFileName, strLoadedFile);

                    // Set up worker to Upload file
                    FilePlybckLoadThread = new Thread(LoadFilePlayback); //Thread setup
                    FilePlybckLoadThread.IsBackground = true;
                    FilePlybckLoadThread.Start();
                    Creater.Client.Send(Commands.FilePlaybackStatus,
                        new FilePlybkArgs("Loading...", chkLoopPlybck.Checked, btnStartPlybck.Enabled, btnStopPlybck.Enabled, btnStartPlybck.BackColor, btnStopPlybck.BackColor, "0 %"));
                    txtPercentage.Text = "0 %";

                    TimerFileLoadStatus.Enabled = true;
                    btnSelectFile.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Trigger 1 is sent when chkLoopPlybck is checked and trigger 2 otherwise. The loop box is
        /// locked while playing and unlocked again by the stop path.
        /// </summary>
        private void btnPlaybackSTARTPress()
        {
            btnStartPlybck.BackColor = Color.Green;
            btnStopPlybck.BackColor = Color.FromKnownColor(KnownColor.Control);
            chkLoopPlybck.Enabled = false;
            btnStartPlybck.Enabled = false;
            btnStopPlybck.Enabled = true;
            if (chkLoopPlybck.Checked)
                CmdsOut.PlaybackTrigger(1);
            else
                CmdsOut.PlaybackTrigger(2);
            Creater.Client.Send(Commands.CTONFIL, "Start File Playback");
            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                SetPlaybackStartStopPlaybackMenu();
        }

        /// <summary>
        /// Performs exactly the same steps as btnPlaybackSTARTPress, so a change to one needs the
        /// same change in the other.
        /// </summary>
        private void btnStartPlybck_Click(object sender, EventArgs e)
        {
            btnStartPlybck.BackColor = Color.Green;
            btnStopPlybck.BackColor = Color.FromKnownColor(KnownColor.Control);
            chkLoopPlybck.Enabled = false;
            btnStartPlybck.Enabled = false;
            btnStopPlybck.Enabled = true;
            if (chkLoopPlybck.Checked)
                CmdsOut.PlaybackTrigger(1);
            else
                CmdsOut.PlaybackTrigger(2);
            Creater.Client.Send(Commands.CTONFIL, "Start File Playback");
            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                SetPlaybackStartStopPlaybackMenu();
        }

        /// <summary>
        /// Trigger 0 is the same value btnSelectFile_Click sends first. The buttons flip back so
        /// that only Start is enabled, and the loop box is unlocked.
        /// </summary>
        private void btnPlaybackSTOPPress()
        {
            btnStartPlybck.BackColor = Color.FromKnownColor(KnownColor.Control);
            btnStopPlybck.BackColor = Color.Red;
            chkLoopPlybck.Enabled = true;
            btnStartPlybck.Enabled = true;
            btnStopPlybck.Enabled = false;
            CmdsOut.PlaybackTrigger(0);
            Creater.Client.Send(Commands.CTOFFFIL, "Stop File Playback");
            if (Creater.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                SetPlaybackStartStopPlaybackMenu();
        }

        #endregion //StatusUpdate

    }
}
