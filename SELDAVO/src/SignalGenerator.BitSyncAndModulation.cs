/*
 * Event handlers and pass-through properties for the signal generator form. They cover file
 * playback, the reference-level step size, a PCM simulator script runner, bit-sync and BERT
 * settings, frame sync, FM deviation, demodulator balance, subcarriers, scrambling and FEC. Most
 * handlers read a control, store the value in the shared Creater.bsd object and send a named
 * command through Creater.bs, which is skipped when null, or a Commands code through
 * Creater.Client. They then save the value in Presets and redraw the matching touchscreen field
 * only when Creater.TS exists and shows that menu. FEC and PN-code changes feed bitRateRechk,
 * which clamps the bit rate.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using SELDAVO.Properties;

namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {
        #region Playback

        /// <summary>
        /// Puts the playback panel into its stopped state. Start becomes enabled with the normal
        /// colour, Stop turns red and is disabled, and looping can be changed again. The local
        /// trigger is set to 0 before the stop command goes to the client. The touchscreen
        /// start/stop field is redrawn only while its playback menu is showing.
        /// </summary>
        private void btnStopPlybck_Click(object sender, EventArgs e)
        {
            btnStartPlybck.BackColor = SystemColors.Control;
            btnStopPlybck.BackColor = System.Drawing.Color.Red;
            chkLoopPlybck.Enabled = true;
            btnStartPlybck.Enabled = true;
            btnStopPlybck.Enabled = false;
            CmdsOut.PlaybackTrigger(0);
            Creater.Client.Send(Commands.CTOFFFIL, "Stop File Playback");

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
            {
                SetPlaybackStartStopPlaybackMenu();
            }
        }

        /// <summary>
        /// Polls intPercentage, which the file loader sets, and reads it as a three-way status. 100
        /// means the load finished: playback and file selection are enabled, the client gets the
        /// loaded file name and button states, and the timer stops itself. -1 means the load
        /// failed: playback stays disabled and the timer stops. Any other value is progress: 42 is
        /// shown and sent as "42 %" with "Loading..." as the name, and the timer keeps running.
        /// </summary>
        private void TimerFileLoadStatus_Tick(object sender, EventArgs e)
        {
            if (intPercentage == 100)
            {
                btnStartPlybck.Enabled = true;
                chkLoopPlybck.Enabled = true;
                // The status is sent after Start is enabled, so the client receives the enabled
                // state along with both button colours.
                Creater.Client.Send(Commands.FilePlaybackStatus, new FilePlybkArgs(strLoadedFile, chkLoopPlybck.Checked, btnStartPlybck.Enabled, btnStopPlybck.Enabled, btnStartPlybck.BackColor, btnStopPlybck.BackColor, ""));
                txtFileName.Text = strLoadedFile;
                txtPercentage.Text = "";
                TimerFileLoadStatus.Enabled = false;
                btnSelectFile.Enabled = true;

            }
            else if (intPercentage == -1)
            {
                btnStartPlybck.Enabled = false;
                chkLoopPlybck.Enabled = false;
                txtPercentage.Text = "";
                TimerFileLoadStatus.Enabled = false;
                btnSelectFile.Enabled = true;
            }
            else
            {
                // The progress message reuses the same argument type as the finished message, with
                // a placeholder name and the percentage text in the last field.
                Creater.Client.Send(Commands.FilePlaybackStatus, new FilePlybkArgs("Loading...", chkLoopPlybck.Checked, btnStartPlybck.Enabled, btnStopPlybck.Enabled, btnStartPlybck.BackColor, btnStopPlybck.BackColor, intPercentage.ToString() + " %"));
                txtPercentage.Text = intPercentage.ToString() + " %";
            }
        }

        /// <summary>
        /// Sends the new loop flag to the client as a bool. The touchscreen loop indicator is
        /// refreshed only when the playback menu is up.
        /// </summary>
        private void chkLoopPlybck_CheckedChanged(object sender, EventArgs e)
        {
            Creater.Client.Send(Commands.CLOOPF, chkLoopPlybck.Checked);

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
            {
                SetLoopFileOnOffPlaybackMenu();
            }
        }
        #endregion


        #region Other
        /// <summary>
        /// The four step-size items act as one radio group. Each sets the reference level's
        /// Increment, checks itself, unchecks the other three, and writes the increment to user
        /// settings so it is restored next run. This item selects 0.1.
        /// </summary>
        private void toolStripMenuItem0_1_Click(object sender, EventArgs e)
        {
            numUpDnRefLev.Increment = 0.1M;
            toolStripMenuItem0_1.Checked = true;
            toolStripMenuItem0_5.Checked = false;
            toolStripMenuItem1_0.Checked = false;
            toolStripMenuItem10_0.Checked = false;
            // Save to Settings
            Settings.Default.StepSizeRFLevel = numUpDnRefLev.Increment;
            Settings.Default.Save();
        }

        /// <summary>
        /// Same pattern as the 0.1 item, selecting a 0.5 step. It also redraws the touchscreen
        /// output level field when the main menu is showing.
        /// </summary>
        private void toolStripMenuItem0_5_Click(object sender, EventArgs e)
        {
            numUpDnRefLev.Increment = 0.5M;
            toolStripMenuItem0_1.Checked = false;
            toolStripMenuItem0_5.Checked = true;
            toolStripMenuItem1_0.Checked = false;
            toolStripMenuItem10_0.Checked = false;
            // Save to Settings
            Settings.Default.StepSizeRFLevel = numUpDnRefLev.Increment;
            Settings.Default.Save();

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
            {
                WriteOutputLevelUnitsMainMenu();
            }
        }

        /// <summary>
        /// Same pattern, selecting a 1.0 step, with the main-menu touchscreen refresh.
        /// </summary>
        private void toolStripMenuItem1_0_Click(object sender, EventArgs e)
        {
            numUpDnRefLev.Increment = 1M;
            toolStripMenuItem0_5.Checked = false;
            toolStripMenuItem1_0.Checked = true;
            toolStripMenuItem0_1.Checked = false;
            toolStripMenuItem10_0.Checked = false;
            // Save to Settings
            Settings.Default.StepSizeRFLevel = numUpDnRefLev.Increment;
            Settings.Default.Save();

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
            {
                WriteOutputLevelUnitsMainMenu();
            }
        }

        /// <summary>
        /// Same pattern, selecting a 10.0 step, with the main-menu touchscreen refresh.
        /// </summary>
        private void toolStripMenuItem10_0_Click(object sender, EventArgs e)
        {
            numUpDnRefLev.Increment = 10M;
            toolStripMenuItem0_5.Checked = false;
            toolStripMenuItem1_0.Checked = false;
            toolStripMenuItem0_1.Checked = false;
            toolStripMenuItem10_0.Checked = true;
            // Save to Settings
            Settings.Default.StepSizeRFLevel = numUpDnRefLev.Increment;
            Settings.Default.Save();

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
            {
                WriteOutputLevelUnitsMainMenu();
            }
        }

        /// <summary>
        /// Writes a fixed simulator script to c:\tdp\sim.tdp and runs tdpc.exe on it. The directory
        /// is created if missing, and the script file is overwritten on each call. The process runs
        /// with a hidden window, and this method blocks the calling thread for up to 10 seconds
        /// waiting for it.
        /// </summary>
        private void InitPcmCard()
        {
            string datDir = @"c:\tdp";
            if (!Directory.Exists(datDir))
            {
                Directory.CreateDirectory(datDir);
            }

            string datAfile = "sim.tdp";
            // datDir has no trailing backslash, so a separator is put in front of the file name,
            // giving c:\tdp\sim.tdp. The same check would skip it if the directory string ended
            // with one.
            if (!datDir.EndsWith("\\"))
            {
                datAfile = "\\" + datAfile;
            }
            StreamWriter datFile = new StreamWriter(datDir + datAfile);
            // These lines are written verbatim, in this order, and are read by the external tool,
            // not by this program. Editing or reordering them changes what the tool is asked to
            // do.
            datFile.WriteLine("sim pcm");
            datFile.WriteLine("clr");
            datFile.WriteLine("rate=1000000");
            datFile.WriteLine("code nrzl");
            datFile.WriteLine("data0=/B8 len=8                  | mfsync");
            datFile.WriteLine("data1=/80 len=8                  | Default 8-bit word");
            datFile.WriteLine("data2=/80 len=8 lsb              | Default 8-bit word");
            datFile.WriteLine("data3=/80 len=8 tpar             | Default 8-bit word");
            datFile.WriteLine("data4=/80 len=8 lsb tpar         | Default 8-bit word");
            datFile.WriteLine("pc len1=8");
            datFile.WriteLine("data5=/1 len=8                   | w1");
            datFile.WriteLine("format len=2");
            datFile.WriteLine("fill pc(1)");
            datFile.WriteLine("\tword\t1 data5");
            datFile.WriteLine("\tword\t2 data0");
            datFile.WriteLine("end format");
            datFile.WriteLine("run a");
            datFile.WriteLine("end sim");
            datFile.WriteLine("");
            // The writer is closed before the process starts, so the tool sees the complete file.
            datFile.Close();

            // The full script path is the tool's only argument. The working directory is the
            // script folder.
            ProcessStartInfo psi = new ProcessStartInfo("tdpc.exe ", datDir + datAfile);
            psi.WorkingDirectory = datDir;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            Process process = Process.Start(psi);
            // The return value of WaitForExit is ignored, so the method returns the same way
            // whether the tool finished or the 10-second wait ran out.
            process.WaitForExit(10000);
        }

        /// <summary>
        /// Writes a three-line script holding only a rate, taken as the decimal text of
        /// numUpDnBitRate, to c:\tdp\simrate.tdp. It then runs the same tool on it, waiting at most
        /// one second. For example, a bit rate of 1000000 produces the line "rate=1000000".
        /// </summary>
        private void PcmCardSimRate()
        {
            string datRate, datDir;
            datRate = numUpDnBitRate.Value.ToString();

            datDir = @"c:\tdp";
            if (!Directory.Exists(datDir))
            {
                Directory.CreateDirectory(datDir);
            }
            string datAfile = "simrate.tdp";
            if (!datDir.EndsWith("\\"))
            {
                datAfile = "\\" + datAfile;
            }

            StreamWriter datFile = new StreamWriter(datDir + datAfile);
            datFile.WriteLine("sim pcm");
            datFile.WriteLine("rate=" + datRate);
            datFile.WriteLine("end sim");
            datFile.Close();

            ProcessStartInfo psi1 = new ProcessStartInfo("tdpc.exe ", datDir + datAfile);
            psi1.WindowStyle = ProcessWindowStyle.Normal;
            psi1.WorkingDirectory = datDir;
            // The window style assigned last is the one used, so the tool runs hidden.
            psi1.WindowStyle = ProcessWindowStyle.Hidden;
            Process process = Process.Start(psi1);
            process.WaitForExit(1000);
        }
        #endregion


        #region Polarity

        /// <summary>
        /// Pressing the mouse on the polarity list turns ReadBackTmr off. The periodic readback
        /// stays off until another handler, such as button1_Click or the test-period change, turns
        /// it on again.
        /// </summary>
        private void cboPolarity0_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// returns cboPolarity.SelectedIndex
        /// </summary>
        public int cboPolarity0_Value
        {
            // Thin wrapper over the list position. Assigning a new index raises the list's
            // SelectedIndexChanged event, so any handler attached to it also runs.
            get
            {
                return cboPolarity0.SelectedIndex;
            }
            set
            {
                cboPolarity0.SelectedIndex = value;
            }
        }
        #endregion


        #region PatternCode
        /// <summary>
        /// Returns cboPattern.selectedIndex
        /// </summary>
        public int cboPatternCode_Value
        {
            // Pass-through for the pattern list position, with the same event behaviour on
            // assignment.
            get
            {
                return this.cboPattern.SelectedIndex;
            }
            set
            {
                this.cboPattern.SelectedIndex = value;
            }
        }
        #endregion


        #region Test Period
        /// <summary>
        /// returns cboTestPeriod Selected index
        /// </summary>
        public int cboTestPeriod_Value
        {
            // Exposes cboBERperiod, not a control named cboTestPeriod, as the test-period index.
            get
            {
                return this.cboBERperiod.SelectedIndex;
            }
            set
            {
                this.cboBERperiod.SelectedIndex = value;
            }
        }

        /// <summary>
        /// When the system has been updated and readback is on, the timer is turned off and on
        /// again. For a Windows Forms timer this restarts its interval, so the next readback comes
        /// a full period after this change. The index is then stored in Presets and bsd, and
        /// BER_LEN is sent with an empty argument after bsd already holds the new length. The
        /// client gets the same index.
        /// </summary>
        private void cboTestPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Creater.bSystemUpdated)
                if (boolReadBackTmrON)
                {
                    ReadBackTmr.Enabled = false;
                    ReadBackTmr.Enabled = true;
                }
            Presets.BERperiod = this.cboBERperiod.SelectedIndex;
            Creater.bsd.xintBERlen = cboBERperiod.SelectedIndex;
            Creater.bs?.Send("BER_LEN", "");
            Creater.Client.Send(Commands.CBT, cboBERperiod.SelectedIndex);

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WritePeriodBitSyncMenu();
            }
        }

        /// <summary>
        /// Pauses readback while the user opens the test-period list.
        /// </summary>
        private void cboTestPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }
        #endregion


        #region High Power Output
        /// <summary>
        /// returns cbxHighPowerOutput.selectedIndex
        /// </summary>
        public int cboxHighPowerOutput_Value
        {
            // Pass-through for the high/low power selection. A new index raises
            // SelectedIndexChanged and so runs the handler below.
            get
            {
                return this.cboxHighPowerOutput.SelectedIndex;
            }
            set
            {
                this.cboxHighPowerOutput.SelectedIndex = value;
            }
        }

        /// <summary>
        /// High/low power output reference level selection
        /// </summary>
        private void cboxHighPowerOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 selects high-power output. The reference level is locked and forced by
            // frequency band, with inclusive bounds: -18 for 50.9 to 52.5 and for 44.0 to 49.4,
            // and -3 otherwise. For example, numUpDnFreq at 45.0 gives -18, 30.0 gives -3, and
            // 50.0, which falls between the two bands, gives -3.
            if (cboxHighPowerOutput.SelectedIndex == 1)
            {
                numUpDnRefLev.Enabled = false;
                if (52.5M >= numUpDnFreq.Value && numUpDnFreq.Value >= 50.9M)
                {
                    numUpDnRefLev.Value = -18M;
                }
                else if (49.4M >= numUpDnFreq.Value && numUpDnFreq.Value >= 44.0M)
                {
                    numUpDnRefLev.Value = -18M;
                }
                else if (24.85M >= numUpDnFreq.Value && numUpDnFreq.Value >= 14.15M)
                {
                    numUpDnRefLev.Value = -3M;
                }
                else
                {
                    numUpDnRefLev.Value = -3M;
                }
            }
            else if (cboxHighPowerOutput.SelectedIndex == 0 && cboOutput.SelectedIndex != 0)
            {
                numUpDnRefLev.Enabled = true;
            }

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
            {
                SetHighPowerAmpMainMenu();
            }

            // Presets and the client receive the index after the touchscreen update, for every
            // index, including ones neither branch above handles.
            Presets.HighPowerOutput = cboxHighPowerOutput.SelectedIndex;
            Creater.Client.Send(Commands.CHPO, cboxHighPowerOutput.SelectedIndex);
        }
        #endregion



        #region FrameSync

        /// <summary>
        /// Turns the readback timer back on after the MouseDown handlers in this file have paused
        /// it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ReadBackTmr.Enabled = true;
        }


        /// <summary>
        /// Toggles frame sync, using boolFS_ON as the current state. Turning it off clears the bsd
        /// enable flag, reports false and shows "OFF" in blue. Turning it on sets the flag and
        /// sends bits per word, words per frame, sync word length and threshold from their
        /// controls, then FS_SW, then validates the pattern text, all under a wait cursor. SYSOPT
        /// is sent in both directions, then the touchscreen is refreshed and FrameSyncOnEvent
        /// fires.
        /// </summary>
        private void btnFS_Click(object sender, EventArgs e)
        {
            if (boolFS_ON)
            {
                btnFS.BackColor = System.Drawing.SystemColors.Control;
                Creater.bsd.xbFSenable = false;
                boolFS_ON = false;
                Creater.Client.Send(Commands.TS_Slave_button_FS_TS0, false);
                lblFSLock.Text = "OFF";
                lblFSLock.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                Creater.bsd.xbFSenable = true;
                btnFS.BackColor = System.Drawing.SystemColors.ControlDark;
                boolFS_ON = true;
                Creater.Client.Send(Commands.TS_Slave_button_FS_TS0, true);
                Creater.bs?.Send("FS_BPW", cboFS_BPW.Text);
                Creater.bs?.Send("FS_WPF", cboFS_WPF.Text);
                Creater.bs?.Send("FS_SWL", txtFS_WL.Text);
                Creater.bs?.Send("FS_THR", cboFS_Thresh.Text);
                Creater.bs?.Send("FS_SW", "");
                // Validation runs after the parameters are sent, using the pattern text and false
                // as the second argument.
                ValidateFS(cboFSPat.Text, false);
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
            Creater.bs?.Send("SYSOPT", "");

            // Update TS
            if (Creater.TS != null)
            {
                // Only the main menu and the frame-sync menu show this state; any other
                // touchscreen menu is left as is.
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {   SetFSstartStopMainMenu();   }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.FrameSync)
                {   SetFSstartStopFSMenu(); }                        
            }

            // Subscribers receive the state after the toggle: true means frame sync was just
            // turned on. With no subscribers, the null-conditional call does nothing.
            FrameSyncOnEvent?.Invoke(this, boolFS_ON);
        }

        public event EventHandler<bool> FrameSyncOnEvent;



        #endregion






        #region Bit Sync




        /// <summary>
        /// pressed the restart button in BERT pane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            // Does nothing unless a BER test is running. The status-command timer is off while the
            // error and bit counters in bsd are zeroed and the four labels are reset. The hardware
            // restart and the stopwatch reset follow, and both timers are enabled again at the
            // end.
            if (boolBER_ON)
            {
                TimerBER.Start();
                TimerStatusCmds.Enabled = false;
                Creater.bsd.xulCErrors = 0;
                Creater.bsd.xulBits = 0;
                Creater.bsd.xintTestErrors = 0;
                Creater.bsd.xintTestFirstErrors = 0;
                lblBERcurrent.Text = "0E00";
                lblBERerrors.Text = "0E+00";
                lblBERAvg.Text = "0E00";
                lblAccErrors.Text = "0E+00";
#pragma warning disable CS0618 // Type or member is obsolete
                Creater.bs.RestartBERT();
                stopwatch.Reset();
#pragma warning restore CS0618 // Type or member is obsolete
                TimerStatusCmds.Enabled = true;
                TimerBER.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the frame-sync input index in bsd and sends it to the bit sync as text, such as
        /// "2" for the third entry.
        /// </summary>
        private void cboFS_In_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bsd.xintFSin = cboFS_In.SelectedIndex;
            Creater.bs?.Send("FS_IN", cboFS_In.SelectedIndex.ToString());
        }

        /// <summary>
        /// Applies the typed bit-sync rate only when it is above 2 and at most 40,000,000; other
        /// values are ignored and left in the field. The text is parsed with thousands separators
        /// allowed and stored in bsd as an int, but kept in Presets as a decimal. The field is then
        /// reformatted with group separators, for example "1500000" becomes "1,500,000", and that
        /// string goes to the client.
        /// </summary>
        private void lblBS0rate_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(lblBS0rate.Text) > 2 && Convert.ToDecimal(lblBS0rate.Text) <= 40000000)
            {
                Creater.bsd.xintBS0Rate = (int)decimal.Parse(lblBS0rate.Text, System.Globalization.NumberStyles.AllowThousands);
                // BS0_Rate carries no text; bsd already holds the new rate when it is sent, and
                // the output mux is set right after.
                Creater.bs?.Send("BS0_Rate", "");
                Creater.bs.SetOutput_Mux();
                Presets.xdecBS0Rate = Convert.ToDecimal(lblBS0rate.Text);
                lblBS0rate.Text = String.Format("{0:n0}", Creater.bsd.xintBS0Rate);
                Creater.Client.Send(Commands.TS_Slave_BS0_ClockRate, lblBS0rate.Text);

                // Update TS
                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        // On the main menu the rate is drawn only when there is a single bit
                        // sync/BERT or channel 1 is selected, because that field belongs to
                        // channel 1.
                        if (!Creater.TS.TwoBsBerts || Creater.TS.BitSyncCh == 1)
                        {
                            WriteBitSyncRateMainMenu();
                        }                        
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        WriteBitSyncRateBitSyncMenu();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the single-error flag in bsd, then resends PCM_ENC. "NRZ-I" sends code 0 and
        /// "BIP-I" sends code 4, both with the inversion flag set. Any other item sends its list
        /// index with inversion cleared. An exception here, such as a NullReferenceException when
        /// no item is selected, is swallowed, and focus still moves to lblInputFreq.
        /// </summary>
        private void btnError_Click(object sender, EventArgs e)
        {   // btnError
            Creater.bsd.xbSingleError = true;
            try
            {
                if (cboPNCode.SelectedItem.ToString() == "NRZ-I")
                {
                    Creater.bsd.xbPNinv = true;
                    Creater.bs?.Send("PCM_ENC", "0");
                }
                else if (cboPNCode.SelectedItem.ToString() == "BIP-I")
                {
                    Creater.bsd.xbPNinv = true;
                    Creater.bs?.Send("PCM_ENC", "4");
                }
                else
                {
                    Creater.bsd.xbPNinv = false;
                    Creater.bs?.Send("PCM_ENC", cboPNCode.SelectedIndex.ToString());
                }
            }
            catch
            {
            }
            lblInputFreq.Focus();
        }

        /// <summary>
        /// Toggles bsd.xb103Errors, shades the button to match and reports the new state to the
        /// client. It then records the PN code index, resends PCM_ENC with the same mapping as
        /// btnError_Click, and updates the PN rate.
        /// </summary>
        private void btn103Errors_Click(object sender, EventArgs e)
        {   //btn103Errors
            if (Creater.bsd.xb103Errors == true)
            {
                Creater.bsd.xb103Errors = false;
                btn103Errors.BackColor = System.Drawing.SystemColors.Control;
                Creater.Client.Send(Commands.TS_Slave_button_G103, false);
            }
            else
            {
                Creater.bsd.xb103Errors = true;
                btn103Errors.BackColor = System.Drawing.SystemColors.ControlDark;
                Creater.Client.Send(Commands.TS_Slave_button_G103, true);
            }
            Creater.bsd.xintPNPCM = cboPNCode.SelectedIndex;
            try
            {
                if (cboPNCode.SelectedItem.ToString() == "NRZ-I")
                {
                    Creater.bsd.xbPNinv = true;
                    Creater.bs?.Send("PCM_ENC", "0");
                }
                else if (cboPNCode.SelectedItem.ToString() == "BIP-I")
                {
                    Creater.bsd.xbPNinv = true;
                    Creater.bs?.Send("PCM_ENC", "4");
                }
                else
                {
                    Creater.bsd.xbPNinv = false;
                    Creater.bs?.Send("PCM_ENC", cboPNCode.SelectedIndex.ToString());
                }
            }
            catch
            {
            }
            // The PN rate is the bit-rate box converted to int, which rounds to nearest with ties
            // to even. For PN code indexes above 3 it is doubled: 1,000,000 with index 4 gives
            // 2,000,000. PN_RATE is then sent with empty text, after bsd already holds the rate.
            Creater.bsd.xintPNRATE = System.Convert.ToInt32(numUpDnBitRate.Value);
            if (Creater.bsd.xintPNPCM > 3)
            {
                Creater.bsd.xintPNRATE *= 2;
            }
            Creater.bs?.Send("PN_RATE", "");
            lblInputFreq.Focus();
        }



        #region start-stop timer
        /// <summary>
        /// Links the stopwatch to the BER status text. OFF and LOSS pause it, and SYNC resets and
        /// restarts it, so it counts time since the latest sync. Any other text leaves it
        /// unchanged.
        /// </summary>
        private void lblBERstatus_TextChanged(object sender, EventArgs e)
        {
            if (lblBERstatus.Text == "OFF")
            {
                stopwatch.Stop();
            }
            else if (lblBERstatus.Text == "LOSS")
            {
                stopwatch.Stop();
            }
            else if (lblBERstatus.Text == "SYNC")
            {
                stopwatch.Reset();
                stopwatch.Start();
            }
        }
        #endregion



        #region chk box BERT
        /// <summary>
        /// Only the high-impedance flag depends on the box; the single-ended flag is set true in
        /// both branches. The four input checkboxes update their own bsd fields and then all send
        /// the same BS0_CFG command with empty text. Each then refreshes its touchscreen item on
        /// the bit-sync menu and stores its state in Presets last.
        /// </summary>
        private void chkHiZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHiZ.Checked)
            {
                Creater.bsd.xbHighZ0in = true;
                Creater.bsd.xbSE0in = true;
                Creater.Client.Send(Commands.TS_Slave_checkHiZTS0, true);
            }
            else
            {
                Creater.bsd.xbHighZ0in = false;
                Creater.bsd.xbSE0in = true;
                Creater.Client.Send(Commands.TS_Slave_checkHiZTS0, false);
            }
            Creater.bs?.Send("BS0_CFG", "");

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                SetHIZBitSyncMenu();
            }

            Presets.xbHiZON = chkHiZ.Checked;
        }

        /// <summary>
        /// DC offset enable. In the checked branch the client is told before bsd is set, but both
        /// happen before BS0_CFG is sent.
        /// </summary>
        private void chkDCOffset_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDCOffset.Checked)
            {
                Creater.Client.Send(Commands.TS_Slave_checkOffsetTS0, true);
                Creater.bsd.xbDC0enable = true;
            }
            else
            {
                Creater.bsd.xbDC0enable = false;
                Creater.Client.Send(Commands.TS_Slave_checkOffsetTS0, false);
            }
            Creater.bs?.Send("BS0_CFG", "");

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                SetDCBitSyncMenu();
            }

            Presets.xbDCON = chkDCOffset.Checked;
        }

        /// <summary>
        /// AGC enable, handled the same way as the other input options.
        /// </summary>
        private void chkAGC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAGC.Checked)
            {
                Creater.bsd.xbAGC0enable = true;
                Creater.Client.Send(Commands.TS_Slave_checkAGCTS0, true);
            }
            else
            {
                Creater.bsd.xbAGC0enable = false;
                Creater.Client.Send(Commands.TS_Slave_checkAGCTS0, false);
            }
            Creater.bs?.Send("BS0_CFG", "");

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                SetAGCBitSyncMenu();
            }

            Presets.xbAGCON = chkAGC.Checked;
        }

        /// <summary>
        /// Input filter enable, handled the same way as the other input options.
        /// </summary>
        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFilter.Checked)
            {
                Creater.bsd.xbCF0enable = true;
                Creater.Client.Send(Commands.TS_Slave_checkFilterTS0, true);
            }
            else
            {
                Creater.bsd.xbCF0enable = false;
                Creater.Client.Send(Commands.TS_Slave_checkFilterTS0, false);
            }
            Creater.bs?.Send("BS0_CFG", "");

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                SetFiltBitSyncMenu();
            }

            Presets.xbFILTON = chkFilter.Checked;
        }
        #endregion



        #region Descramble
        /// <summary>
        /// Stores the descramble index in bsd before sending DEC0_CFG with empty text. The client
        /// gets the index as a string.
        /// </summary>
        private void cmbDescramble_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bsd.xintDescram0 = cmbDescramble.SelectedIndex;
            Creater.bs?.Send("DEC0_CFG", "");
            Creater.Client.Send(Commands.TS_Slave_comboUncodeTS0, cmbDescramble.SelectedIndex.ToString());

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WriteDescrambleBitSyncMenu();
            }

            Presets.xintDescramb = cmbDescramble.SelectedIndex;
        }
        #endregion
        #endregion



        #region Bit Rate

        /// <summary>
        /// Pauses readback while the user clicks into the rate field, so the value being typed is
        /// not replaced.
        /// </summary>
        private void lblBS0rate_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// Enter applies the rate through lblBS0rate_ValueChanged unless the field is blank. It
        /// returns without setting Handled, so the key is not filtered further. For other keys,
        /// digits and backspace (code 8) pass and everything else is dropped, so separators and
        /// decimal points cannot be typed.
        /// </summary>
        private void lblBS0rate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrWhiteSpace(lblBS0rate.Text))
                    lblBS0rate_ValueChanged(this, e);
                return;
            }
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion



        #region Loop BW

        /// <summary>
        /// Runs the source-selection handler once at load, so controls that depend on the source
        /// match it before any user action.
        /// </summary>
        private void SignalGenerator_Load(object sender, EventArgs e)
        {
            cboSource_SelectedIndexChanged(this, e);
        }


        /// <summary>
        /// Stores the loop bandwidth index in bsd, sends LBW0 with empty text, and saves the index
        /// to Presets. The client gets the index, then the bit-sync touchscreen menu is refreshed
        /// if it is showing.
        /// </summary>
        private void cboLoopBW_SelectedIndexChanged(object sender, EventArgs e)
        {
            Creater.bsd.xintBS0LoopBW = cboLoopBW.SelectedIndex;
            Creater.bs?.Send("LBW0", "");
            Presets.LoopBW = cboLoopBW.SelectedIndex;
            Creater.Client.Send(Commands.CT, cboLoopBW.SelectedIndex);

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WriteLoopBitSyncMenu();
            }
        }

        /// <summary>
        /// returns cboLoopBW.SelectedIndex
        /// </summary>
        public int LoopBW_Value
        {
            // Pass-through for the loop bandwidth index. A new index raises the handler above
            // through SelectedIndexChanged.
            get
            {
                return this.cboLoopBW.SelectedIndex;
            }
            set
            {
                this.cboLoopBW.SelectedIndex = value;
            }
        }
        #endregion


        #region EmptyEvents
        private void label24_Click(object sender, EventArgs e)
        {

        }
        private void label16_Click(object sender, EventArgs e)
        {

        }
        private void lblBS0rate_TextChanged(object sender, EventArgs e)
        {

        }
        private void Label27_Click(object sender, EventArgs e)
        {

        }
        #endregion



        #region FM Modulation & Deviation

        /// <summary>
        /// returns NumberUpDown nudFmDev.Value
        /// </summary>
        public decimal nudFmDev_Value
        {
            // Getter returns the control value as is. The setter writes the control and redraws
            // the touchscreen deviation field when the mod/dev menu is up.
            get
            {
                return this.nudFmDev.Value;
            }
            set
            {
                this.nudFmDev.Value = value;

                // Update TS
                if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                {
                    WriteDeviationModMenu(boolFM: true);
                }
            }
        }

        /// <summary>
        /// The deviation is cast to int, which truncates: 2.7 becomes 2. The hardware command, dark
        /// background and focus move happen only once the system has been updated, and focus moves
        /// only when this form is the active one. Presets, the touchscreen and the deviation label
        /// are updated in every case, with the truncated value.
        /// </summary>
        private void nudFmDev_ValueChanged(object sender, EventArgs e)
        {
            int x = (int)nudFmDev.Value;
            decimal dx = x;
            if (Creater.bSystemUpdated)
            {
                this.nudFmDev.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                if (Form.ActiveForm == this)
                {
                    this.lblInputFreq.Focus();
                }
                CmdsOut.FMdev(dx);
            }
            Presets.FmDeviation = x;

            // Update TS
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
            {
                WriteDeviationModMenu(boolFM: true);
            }

            setChkPcmFMDevLabel();
        }
        #endregion


        #region Sub Carrier

        /// <summary>
        /// Shows the subcarrier dialog modally when it exists; with no dialog object the button
        /// does nothing.
        /// </summary>
        private void btnSubCarrier_Click(object sender, EventArgs e)
        {
            if (subcar != null)
            {
                subcar.ShowDialog();
            }
        }


        #endregion

        #region Adjust from dB
        /// <summary>
        /// Converts a linear value to dB: 20·log10 when square is true, 10·log10 otherwise. For
        /// example, 100 gives 40, or 20 with square false. Zero and negative inputs return the most
        /// negative decimal, which the code uses to stand for minus infinity.
        /// </summary>
        decimal _to_dB(decimal dbV, bool square = true)
        {
            decimal dBReturn = new decimal(-1, -1, -1, true, 0); // minus infinity
            double _dbScale = square ? 20 : 10;
            if (dbV > 0)
            {
                dBReturn = (decimal)(_dbScale * Math.Log10((double)dbV));
            }

            return dBReturn;
        }
        /// <summary>
        /// Inverse of _to_dB: 10^(V/20), or 10^(V/10) with square false. For example, -6 gives
        /// about 0.501, or about 0.251 with square false, and 0 gives 1.
        /// </summary>
        decimal _from_dB(decimal V, bool square = true)
        {
            return (decimal)Math.Pow(10, (double)(V / (square ? 20 : 10)));
        }
        #endregion

        #region Balance

        public decimal nudDemodBalanceI_Value
        {
            // Reads the I-channel balance in dB straight from its control.
            get
            {
                return nudBalance_I.Value;
            }
            // Forces the value to zero or below, so balance is always an attenuation: 3 becomes
            // -3, while 0 and negatives pass unchanged. The value is applied through
            // NumericUpDownHelper.
            set
            {
                if (value > 0)
                    value *= -1;
                NumericUpDownHelper.numerUpDnValue(nudBalance_I, value);
            }
        }

        /// <summary>
        /// Converts the dB value to a linear factor with the 20 scale and sends it for channel 1;
        /// -6 dB sends about 0.501. On the touchscreen's advanced menu, it queues these steps in
        /// order: switch to the large font, clear the field, write the value with one decimal such
        /// as "-6.0 dB", and restore the standard font.
        /// </summary>
        private void nudBalance_I_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.ModBalanceAttn(1,_from_dB(nudBalance_I.Value));
            Presets.DemodBalanceI = nudBalance_I.Value;

            //Update on touchscreen
            if ((Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance))
            {
                Creater.CommTS.AddToOutputQueue(Consts.MenuModLarge_FontSize, 100);
                Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceBalanceI_Clear, Consts.MenuAdvanceBalanceI_x, Consts.MenuAdvanceBalanceI_y), 100); 
                Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_I.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceI_x, Consts.MenuAdvanceBalanceI_y), 100);
                Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize, 100); 
            }
        }

        public decimal nudDemodBalanceQ_Value
        {
            get
            {
                // Reads the Q-channel balance in dB from its control.
                return nudBalance_Q.Value;
            }
            set
            {
                if (value > 0)
                    value *= -1;
                NumericUpDownHelper.numerUpDnValue(nudBalance_Q, value);
            }
        }

        private void nudBalance_Q_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.ModBalanceAttn(2, _from_dB(nudBalance_Q.Value));
            Presets.DemodBalanceQ = nudBalance_Q.Value;
            //Update on touchscreen
            if ((Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance))
            {
                Creater.CommTS.AddToOutputQueue(Consts.MenuModLarge_FontSize, 100);
                Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceBalanceQ_Clear, Consts.MenuAdvanceBalanceQ_x, Consts.MenuAdvanceBalanceQ_y), 100);
                Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_Q.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceQ_x, Consts.MenuAdvanceBalanceQ_y), 100);
                Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize, 100);
            }
        }

        #endregion

        #region Subcarrier
        /// <summary>
        /// Returns Subcarrier 1 Center Frequency; updates subcarrier form
        /// </summary>
        public int SubCarrier1CenterFreq_Value
        {
            // All subcarrier properties read and write the subcarrier form. While subcar is null,
            // the getters return 0 or false and the setters do nothing.
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.CenterFreq1;
            }
            set
            {
                if (subcar != null)
                    subcar.CenterFreq1 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 1 Rate; updates subcarrier form
        /// </summary>
        public int SubCarrier1Rate_Value
        {
            // Channel 1 rate; returns 0 with no subcarrier form.
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.Rate1;
            }
            set
            {
                if (subcar != null)
                    subcar.Rate1 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 1 Deviation; updates subcarrier form
        /// </summary>
        public int SubCarrier1Deviation_Value
        {
            // Channel 1 deviation; returns 0 with no subcarrier form.
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.Dev1;
            }
            set
            {
                if (subcar != null)
                    subcar.Dev1 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 1 Enable; updates subcarrier form
        /// </summary>
        public bool SubCarrier1Enable_Value
        {
            // Channel 1 enable; returns false with no subcarrier form.
            get
            {
                if (subcar == null)
                    return false;
                else
                    return subcar.Enable1;
            }
            set
            {
                if (subcar != null)
                    subcar.Enable1 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 2 Center Frequency; updates subcarrier form
        /// </summary>
        public int SubCarrier2CenterFreq_Value
        {
            // Channel 2 center frequency; returns 0 with no subcarrier form.
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.CenterFreq2;
            }
            set
            {
                if (subcar != null)
                    subcar.CenterFreq2 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 2 Rate; updates subcarrier form
        /// </summary>
        public int SubCarrier2Rate_Value
        {
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.Rate2;
            }
            set
            {
                if (subcar != null)
                    subcar.Rate2 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 2 Deviation; updates subcarrier form
        /// </summary>
        public int SubCarrier2Deviation_Value
        {
            get
            {
                if (subcar == null)
                    return 0;
                else
                    return subcar.Dev2;
            }
            set
            {
                if (subcar != null)
                    subcar.Dev2 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier 2 Enable; updates subcarrier form
        /// </summary>
        public bool SubCarrier2Enable_Value
        {
            get
            {
                if (subcar == null)
                    return false;
                else
                    return subcar.Enable2;
            }
            set
            {
                if (subcar != null)
                    subcar.Enable2 = value;
            }
        }

        /// <summary>
        /// Returns Subcarrier Main Enable; updates subcarrier form
        /// </summary>
        public bool SubCarrierMainEnable_Value
        {
            // Master enable for both subcarrier channels on the form; returns false with no form.
            get
            {
                if (subcar == null)
                    return false;
                else
                    return subcar.EnableMain;
            }
            set
            {
                if (subcar != null)
                    subcar.EnableMain = value;
            }
        }
        #endregion

        public int Scramble
        {
            // The getter returns -1 when nothing is selected. The setter ignores any value outside
            // the item list, including -1, so it can never clear the selection.
            get
            {
                return cboScramble.SelectedIndex;
            }
            set
            {
                if (value >= 0 && value < cboScramble.Items.Count)
                    cboScramble.SelectedIndex = value;
            }
        }

        #region Scramble
        /// <summary>
        /// Sends the scramble index to the hardware, then stores it in Presets.
        /// </summary>
        private void cboScramble_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmdsOut.Randomizer(cboScramble.SelectedIndex);
            Presets.Scramble = cboScramble.SelectedIndex;
        }
        #endregion


        #region Updating Bps for FEC
        public int cboFec_value
        {
            // Pass-through to the FEC settings object; fec must exist when this is used.
            get
            {
                return fec.Fec_value;
            }
            set
            {
                fec.Fec_value = value;
            }
        }

        /// <summary>
        /// Re-applies the bit rate after a change that affects its ceiling. When _bitRateLimits
        /// returns true, its second output is used as the upper limit and the first is unused.
        /// Unless the source index is 2, the limit is halved for PN code indexes above 3 and
        /// divided by fec.RateGain. For example, 20,000,000 with index 4 and RateGain 2 gives
        /// 5,000,000. A rate above the limit is clamped; otherwise numUpDnBitRate_ValueChanged is
        /// called directly so the current rate is re-sent.
        /// </summary>
        private void bitRateRechk(object sender, EventArgs e)
        {
            decimal dummy1;
            decimal dummy2;

            if (_bitRateLimits(out dummy1, out dummy2))
            {
                // This had to be last/most_depends_on_everything
                // to fix when switching from temp to operational
                if (cboSource_Value != 2)
                {
                    if (cboPNCode.SelectedIndex > 3)
                        dummy2 /= 2; //BPSK/QPSK
                    if (fec != null)
                        dummy2 /= fec.RateGain;
                }
                if (numUpDnBitRate.Value > dummy2)
                    numUpDnBitRate.Value = dummy2;
                else
                    numUpDnBitRate_ValueChanged(this, e);

            }
            else
                numUpDnBitRate_ValueChanged(this, e);
        }

        /// <summary>
        /// The chained assignment stores the FEC value in both bsd.FEC and Presets. PCM_ENC is then
        /// resent with the code index and the client is told the value. The bit-rate check runs
        /// next, using the new FEC. The button text follows the value: 1 convolutional (short form
        /// with the original layout), 2 LDPC, 3 RS, and anything else Off.
        /// </summary>
        private void cboFec_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsd.FEC = Presets.xintBsGenFec = fec.Fec_value;
            Creater.bs?.Send("PCM_ENC", cboPNCode.SelectedIndex.ToString());
            Creater.Client.Send(Commands.TS_Slave_FEC, fec.Fec_value);

            bitRateRechk(this, e);

            // FEC SOQPSK
            if (fec.Fec_value == 1)
                btnFec.Text = _origScreenLayout ? "FEC - Conv Enc" : "FEC - Convolution Encoder";
            else if (fec.Fec_value == 2)
                btnFec.Text = "FEC - LDPC";
            else if (fec.Fec_value == 3)
                btnFec.Text = "FEC - RS Enc";
            else
                btnFec.Text = "FEC - Off";
            // In SOQPSK modes the differential encoder is bypassed only for value 2. In other
            // modes no bypass command is sent at all.
            if (cboMode.SelectedItem.ToString().Contains("SOQPSK"))
            {
                if (fec.Fec_value == 2)
                    CmdsOut.SoqpskDiffEncBypass(true);
                else
                    CmdsOut.SoqpskDiffEncBypass(false);
            }

            // FEC Display Screen
            if (fec.Fec_value != 0)
            {
                btnFec.BackColor = System.Drawing.Color.LimeGreen;
                lblFecOn.Visible = true;
            }
            else
            {
                btnFec.BackColor = System.Drawing.SystemColors.Control;
                lblFecOn.Visible = false;
            }
        }



        public bool chkG2Inv_value
        {
            // Pass-through for the G2 inversion flag held by the FEC settings object.
            get
            {
                return fec.G2Inv_value;
            }
            set
            {
                fec.G2Inv_value = value;
            }
        }
        #endregion
    }
}
