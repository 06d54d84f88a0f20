/*
 * Handles status replies from the signal generator card. Each reply carries a card address, a
 * command code and a data string. The switch turns the data into control values, Current* fields,
 * Presets entries and touch-screen updates. Most cases detach the matching control's ValueChanged
 * or SelectedIndexChanged handler, write the control, and reattach the handler after a try/catch,
 * so these writes do not run the handler and parse errors go to Creater.RecordError. Many readback
 * cases restart ReadBackTmr while Creater.bSystemUpdated and boolReadBackTmrON are both set, and
 * while bSystemUpdated is set several of them update only the Current* value and leave the shown
 * control alone. How the data is decoded often depends on strSigGenFirmwareName,
 * decSigGenCardVersion or the version string of Creater.SystemCards[1].
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class SignalGenerator
    {
        /// <summary>
        /// Runs once for each CommandEventArgs raised. e.Cmd selects the case and e.CmdData is
        /// parsed in a different way in each case. Replies for other card addresses are dropped
        /// before any state changes.
        /// </summary>
        private void Comm1_Command(object sender, CommandEventArgs e)
        {
            // Controls may only be touched on the thread that created them. A call from another
            // thread is posted with BeginInvoke and this call returns at once; the UI thread later
            // runs the same method with the same sender and arguments, where InvokeRequired is
            // false.
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the caller continues before the reply has been
                // applied.
                BeginInvoke(new CommandEventHandler(Comm1_Command), sender, e);
                return;
            }
            // Only replies whose address equals the first entry of CardAddress are handled; any
            // other address returns without changing anything.
            if (CardAddress[0] != e.Addr)
                return;

            // tempFreq is a scratch decimal that starts at zero. Most cases reuse it for
            // frequency, level, fader and preset values, not only for frequencies.
            decimal tempFreq = new decimal();
            // FreqBands is reset to a single "None" item on every reply. Only RFRD replaces it; if
            // the RFRD data matches no case, this "None" item is what gets added to the frequency
            // menu.
            FreqBands = new MenuItem[] { new MenuItem("None") };

            switch (e.Cmd)
            {
                case "RAMP":
                    // The first data character selects the amplifier state: "2" means the other
                    // amplifier, "0" means none, and any other character means the external
                    // amplifier.
                    if (e.CmdData.Substring(0, 1) ==  "2")
                    {
                        // The setup runs only on the change into state 1, so repeated "2" replies
                        // do not reset the combo box or call CmdsOut.REAE again.
                        if (extAmpOtherInstalled != 1)
                        {
                            extAmpOtherInstalled = 1;
                            lblHighPowerOutput.Text = "High Power Amp\n37dB";
                            lblHighPowerOutput.Visible = true;
                            extAmpGain = EXT_AMP_2_GAIN;
                            // The index is set before the handler is attached, so this first write
                            // does not run CboExtAmpOnOff_SelectedIndexChanged.
                            cboExtAmpOnOff.SelectedIndex = 0;
                            cboExtAmpOnOff.SelectedIndexChanged += CboExtAmpOnOff_SelectedIndexChanged;
                            cboExtAmpOnOff.Visible = true;
                            // The preset records the other amplifier as connected before the REAE
                            // command goes out.
                            Presets.ExtAmpOnOtherConnected = 1;
                            cboExtAmpOnOff.SelectedIndex = 0;
                            // Runs after the combo box and the preset are set up. An incoming REAE
                            // reply is acted on only while extAmpOtherInstalled is non-zero, which
                            // it now is.
                            CmdsOut.REAE();
                        }
                    }
                    else if (e.CmdData.Substring(0, 1) == "0")
                    {
                        // State "0": the label is reset and hidden, and any gain added by the
                        // external-amplifier branch is removed from the level.
                        lblHighPowerOutput.Text = "High Power   Amplifier  ";
                        lblHighPowerOutput.ForeColor = Color.Black;
                        lblHighPowerOutput.Visible = false;
                        if (extAmpDetected)
                        {
                            extAmpDetected = false;
                            // The handler is detached so that removing the gain does not run
                            // numUpDnRefLev_ValueChanged.
                            numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                            numUpDnRefLev.Value = numUpDnRefLev.Value - extAmpGain;
                            numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                            // Maximum is lowered only after the gain has been subtracted.
                            // NumericUpDown clamps Value when Maximum drops below it, so a level
                            // of 25 would first become 10.1, and subtracting the gain from that
                            // would give the wrong level.
                            numUpDnRefLev.Maximum = 10.1M;
                            // The preset now holds the level without the external gain, and the
                            // main-menu text is refreshed from it.
                            Presets.OutputGain = numUpDnRefLev.Value;
                            WriteOutputLevelMainMenu();
                        }
                        // This is written whether or not an amplifier had been detected, so the
                        // preset always matches extAmpDetected after a "0".
                        Presets.ExtAmpConnected = extAmpDetected;
                        // Leaving the other-amplifier state also hides its selector.
                        if (extAmpOtherInstalled != 0)
                        {
                            cboExtAmpOnOff.Visible = false;
                            // The chained assignment sets both the field and the preset to 0.
                            Presets.ExtAmpOnOtherConnected = extAmpOtherInstalled = 0;
                        }
                    }
                    else
                    {
                        // Any first character other than "0" or "2" marks the external amplifier
                        // as present and shows the label in red.
                        lblHighPowerOutput.Text = "EXT AMP\nDetected";
                        lblHighPowerOutput.ForeColor = Color.Red;
                        lblHighPowerOutput.Visible = true;
                        // The gain is added only on the change from not detected to detected, so
                        // repeated replies do not add it again.
                        if (!extAmpDetected)
                        {
                            // Maximum is raised before Value is increased. Setting a NumericUpDown
                            // Value above Maximum throws ArgumentOutOfRangeException, so the
                            // reverse order would fail for any level whose sum passes 10.1.
                            numUpDnRefLev.Maximum = 30.1M;
                            // extAmpGain records the gain that was added, so the "0" branch and
                            // the level cases below remove or add the same amount.
                            extAmpGain = EXT_AMP_1_GAIN;
                            extAmpDetected = true;
                            numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                            numUpDnRefLev.Value = numUpDnRefLev.Value + EXT_AMP_1_GAIN;
                            numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                            Presets.OutputGain = numUpDnRefLev.Value;
                            WriteOutputLevelMainMenu();
                        }
                        Presets.ExtAmpConnected = extAmpDetected;
                        // As in the "0" branch, the other-amplifier selector is hidden and its
                        // state is cleared.
                        if (extAmpOtherInstalled != 0)
                        {
                            cboExtAmpOnOff.Visible = false;
                            Presets.ExtAmpOnOtherConnected = extAmpOtherInstalled = 0;
                        }
                    }
                    break;
                case "RLCK":
                    // On cards at version 1.52 or lower, other than TSS200C firmware, data longer
                    // than one character carries the lock flag as its third character, so "001"
                    // shows LOCK. In every other case the flag is the first character.
                    if (decSigGenCardVersion <= 1.52M && strSigGenFirmwareName != "TSS200C" && e.CmdData.Length != 1)
                    {
                        if (e.CmdData.Substring(2, 1) == "0")
                        {
                            lblSynthStatus.BackColor = Color.Red;
                            lblSynthStatus.Text = "UNLOCK";
                        }
                        else if (e.CmdData.Substring(2, 1) == "1")
                        {
                            lblSynthStatus.BackColor = Color.LawnGreen;
                            lblSynthStatus.Text = "LOCK";
                        }
                    }
                    else
                    {
                        // Any character other than "0" or "1" leaves the label as it was.
                        if (e.CmdData.Substring(0, 1) == "0")
                        {
                            lblSynthStatus.BackColor = Color.Red;
                            lblSynthStatus.Text = "UNLOCK";
                        }
                        else if (e.CmdData.Substring(0, 1) == "1")
                        {
                            lblSynthStatus.BackColor = Color.LawnGreen;
                            lblSynthStatus.Text = "LOCK";
                        }
                    }

                    // The touch-screen copy of the lock state is refreshed only while the main
                    // menu is shown; the null check skips it when Creater.TS is not set.
                    if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                        SetSynthStatusMainMenu(lblSynthStatus.Text);
                    break;
                case "RFDC":
                    // Proper frequency may be sent back after unit turned back on.  Or proper frequency may be sent back from non-SELDAVO Based Signal Generator due to a different conversion.
                    numUpDnFreq.ValueChanged -= numUpDnFreq_ValueChanged;
                    // Any exception in this case, such as a FormatException from Convert.ToDecimal
                    // or a value outside the control's range, goes to Creater.RecordError. The
                    // handler is reattached after the catch in either case.
                    try
                    {
                        // Turning Enabled off and on restarts the timer's interval. Each readback
                        // received while the system update runs therefore pushes the next tick
                        // back by a full interval.
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }
                        // While Creater.bSystemUpdated is set the frequency control keeps its
                        // value; only the state set at the end of this case follows the reply.
                        if (!Creater.bSystemUpdated)
                        {
                            // Convert.ToDecimal parses the reply with the current culture's number
                            // format.
                            numUpDnFreq.Value = Convert.ToDecimal(e.CmdData);
                            tempFreq = numUpDnFreq.Value;
                        }

                        // For firmware other than SELDAVO, the level is sent to the client and the
                        // attenuators are adjusted as the frequency crosses the windows.
                        if (strSigGenFirmwareName != "SELDAVO")
                        {
                            try
                            {
                                // The level sent to Creater.Client is read from Creater.SigGen[0],
                                // before any attenuator is changed.
                                Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);
                                // The level handler stays detached through the loop, because the
                                // loop can write numUpDnRefLev once per device.
                                numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                                // CurrentnumUpDnFreq still holds the previous frequency here and
                                // is updated only after the loop, so the loop compares the old
                                // frequency with the new one.
                                for (int i = 0; i < Creater.intNumOfDevs; i++)
                                {
                                    // Both the previous frequency and the new one are tested
                                    // against the C bands, 5090 to 5250 and 4400 to 4940 MHz.
                                    // If both lie inside, this device is skipped and its
                                    // attenuation is left alone.
                                    if (5250M >= CurrentnumUpDnFreq && CurrentnumUpDnFreq >= 5090M ||
                                        4940M >= CurrentnumUpDnFreq && CurrentnumUpDnFreq >= 4400)
                                    {
                                        // For example, an old 4500 and a new 5100 skip the device,
                                        // while a change from 4500 to 3000 goes on to the branches
                                        // below.
                                        if (5250M >= Convert.ToDecimal(e.CmdData) && Convert.ToDecimal(e.CmdData) >= 5090M ||
                                            4940M >= Convert.ToDecimal(e.CmdData) && Convert.ToDecimal(e.CmdData) >= 4400)
                                        {
                                            continue;
                                        }
                                    }

                                    // Old frequency inside a window and new one outside it: the
                                    // attenuation is set to the negated level plus 10, and the
                                    // level is read back from the device. For a level of -20 this
                                    // sets 30 and reads back 30 / -1 + 10 = -20, unless the device
                                    // reports a different attenuation.
                                    if (5250M >= CurrentnumUpDnFreq && CurrentnumUpDnFreq >= 5090M ||
                                        4940M >= CurrentnumUpDnFreq && CurrentnumUpDnFreq >= 4400)
                                    {
                                        Creater.VaunixDevices[i].SetAttenuation_dB
                                            (-numUpDnRefLev.Value + 10);
                                        // The level is rewritten from each device's reading, so
                                        // the next device in the loop uses the value the previous
                                        // device reported.
                                        numUpDnRefLev.Value = (Creater.VaunixDevices[i].GetAttenuation_dB() /
                                                               -1) +
                                                              10;
                                    }
                                    else if (5250M >= Convert.ToDecimal(e.CmdData) &&
                                             Convert.ToDecimal(e.CmdData) >= 5090M ||
                                             4940M >= Convert.ToDecimal(e.CmdData) &&
                                             Convert.ToDecimal(e.CmdData) >= 4400)
                                    {
                                        // Old frequency outside and new one inside: the
                                        // attenuation equals the negated level with no offset, so
                                        // a level of -20 sets 20 and reads back -20. When neither
                                        // frequency is in a window, the device is not touched.
                                        Creater.VaunixDevices[i].SetAttenuation_dB
                                            (-numUpDnRefLev.Value);
                                        numUpDnRefLev.Value = Creater.VaunixDevices[i].GetAttenuation_dB() / -1;
                                    }
                                }

                                // For this firmware the frequency control is set from the reply
                                // even while bSystemUpdated is set. If anything above throws, this
                                // line is skipped and the catch only reattaches the level handler.
                                numUpDnFreq.Value = Convert.ToDecimal(e.CmdData);
                                numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                            }
                            catch
                            {
                                numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                            }
                        }

                        // Runs for every firmware and only after the attenuator loop, which needed
                        // the old value. Presets.OutputFreq follows the reply even when the
                        // control was left unchanged.
                        CurrentnumUpDnFreq = Convert.ToDecimal(e.CmdData);
                        tempFreq = CurrentnumUpDnFreq;
                        Presets.OutputFreq = tempFreq;
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                            WriteOutputFreqMainMenu();
                    }
                    catch { Creater.RecordError(e); }
                    // Placed after the outer catch, so the frequency handler is restored whether
                    // the case succeeded or failed.
                    numUpDnFreq.ValueChanged += numUpDnFreq_ValueChanged;
                    break;
                case "CLVL":
                    // Only records the level at 0dB.  TIC records values 130 through 200 which are -70dB, -80dB, etc.  Not needed.
                    numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                    try
                    {
                        // The level is decoded only for card versions up to 1.48; on newer cards
                        // the case does nothing except detach and reattach the handler.
                        if (decSigGenCardVersion <= 1.48M)
                        {
                            if (Creater.bSystemUpdated && boolReadBackTmrON)
                            {
                                ReadBackTmr.Enabled = false;
                                ReadBackTmr.Enabled = true;
                            }

                            // The level is coded in two characters: 200 minus the first UTF-16
                            // byte (the low byte) of the first character, minus the second
                            // character read as tenths, then negated. For "x3", "x" gives 120, 200
                            // - 120 = 80, and 80 - 0.3 = 79.7, so the result is -79.7. A
                            // non-numeric second character makes Convert.ToDecimal throw, and the
                            // catch records the error.
                            CurrentnumUpDnRefLev = ((200 - System.Text.Encoding.Unicode.GetBytes(e.CmdData.Substring(0, 1))[0]) -
                                 Convert.ToDecimal(e.CmdData.Substring(1, 1)) / 10) * -1;
                            // When the external amplifier is detected its gain is added, as it was
                            // added to the control on detection.
                            if (extAmpDetected)
                                CurrentnumUpDnRefLev = CurrentnumUpDnRefLev + extAmpGain;
                            // The control is not written in this case, so the preset takes the
                            // level already shown, not the decoded one.
                            tempFreq = numUpDnRefLev.Value;
                            Presets.OutputGain = tempFreq;
                            // With the amplifier detected, the client receives the shown level
                            // with the external gain removed, the reverse of the addition above.
                            if (extAmpDetected)
                                Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value - extAmpGain);
                            else
                                Creater.Client.Send((byte)Message.MessageTypes.MsgSetRFLevel, Creater.SigGen[0].numUpDnRefLev.Value);
                            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                                WriteOutputLevelMainMenu();
                        }
                    }
                    catch { Creater.RecordError(e); }
                    // Reattached after the catch, so the handler is restored even when decoding
                    // throws.
                    numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                    break;
                case "RLVL":
                    // Power at the 70 MHz board sent to the computer after unit turned back on.
                    // make sure that the level being sent to the 70 MHz card matches this level sent back.
                    // Note resetting card attenuation to -0 changes the frequency.  Be careful with this.
                    if (strSigGenFirmwareName == "SELDAVO" || strSigGenFirmwareName == "TSS200LM")
                    {
                        // Detached before the try and reattached after the catch, as in the other
                        // level cases.
                        numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                        try
                        {
                            // Nothing is decoded when cboOutput is at index 0 or the data does not
                            // start with "1"; only the main-menu refresh below still runs.
                            if (cboOutput.SelectedIndex != 0)
                            {
                                if (e.CmdData.Substring(0, 1) == "1")
                                {

                                    if (Creater.bSystemUpdated && boolReadBackTmrON)
                                    {
                                        ReadBackTmr.Enabled = false;
                                        ReadBackTmr.Enabled = true;
                                    }

                                    // The version of Creater.SystemCards[1] is read without its
                                    // first character, so a version string such as "V1.50"
                                    // compares as 1.50. Above 1.49, the data after the leading "1"
                                    // is the level in plain decimal, so "1-12.5" gives -12.5.
                                    if (Convert.ToDecimal(Creater.SystemCards[1].Version.Substring(1)) > 1.49M)
                                    {
                                        if (!Creater.bSystemUpdated)
                                        {
                                            // The control is written only while bSystemUpdated is
                                            // clear. The gain is added after the raw reading is
                                            // written, so the raw reading itself must not exceed
                                            // Maximum, or the setter throws and the catch records
                                            // it.
                                            numUpDnRefLev.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                                            if (extAmpDetected)
                                                numUpDnRefLev.Value = numUpDnRefLev.Value + extAmpGain;
                                            tempFreq = numUpDnRefLev.Value;
                                        }

                                        // CurrentnumUpDnRefLev is set whether or not the control
                                        // was written, with the same gain adjustment.
                                        CurrentnumUpDnRefLev = Convert.ToDecimal(e.CmdData.Substring(1));
                                        if (extAmpDetected)
                                            CurrentnumUpDnRefLev = CurrentnumUpDnRefLev + extAmpGain;
                                        // tempFreq comes from the control, so while bSystemUpdated
                                        // is set the preset keeps the level already shown.
                                        tempFreq = numUpDnRefLev.Value;


                                    }
                                    else
                                    {
                                        if (!Creater.bSystemUpdated)
                                        {
                                            // Older cards use the two-character code of the CLVL
                                            // case. The first character is always "1" here, whose
                                            // UTF-16 low byte is 49, so the result is -(151 -
                                            // d/10) for a second digit d; "13" gives -(151 - 0.3)
                                            // = -150.7.
                                            numUpDnRefLev.Value =
                                           ((200 - System.Text.Encoding.Unicode.GetBytes(e.CmdData.Substring(0, 1))[0]) -
                                            Convert.ToDecimal(e.CmdData.Substring(1, 1)) / 10) * -1;
                                            if (extAmpDetected)
                                                numUpDnRefLev.Value = numUpDnRefLev.Value + extAmpGain;
                                            tempFreq = numUpDnRefLev.Value;
                                        }
                                        // CurrentnumUpDnRefLev is decoded the same way whether or
                                        // not the control was written.
                                        CurrentnumUpDnRefLev =
                                       ((200 - System.Text.Encoding.Unicode.GetBytes(e.CmdData.Substring(0, 1))[0]) -
                                        Convert.ToDecimal(e.CmdData.Substring(1, 1)) / 10) * -1;
                                        if (extAmpDetected)
                                            CurrentnumUpDnRefLev = CurrentnumUpDnRefLev + extAmpGain;
                                        tempFreq = numUpDnRefLev.Value;
                                    }



                                    Presets.OutputGain = tempFreq;
                                }
                            }
                            // The touch-screen level is refreshed even when nothing was decoded.
                            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                                WriteOutputLevelMainMenu();
                        }
                        catch { Creater.RecordError(e); }
                        numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                    }
                    // This is a separate if, not an else, so firmware names containing "SS600" are
                    // checked even after the SELDAVO branch.
                    if (strSigGenFirmwareName.Contains("SS600"))
                    {
                        numUpDnRefLev.ValueChanged -= numUpDnRefLev_ValueChanged;
                        try
                        {
                            // The same gating as the block above: an output index other than 0 and
                            // data that starts with "1".
                            if (cboOutput.SelectedIndex != 0)
                            {
                                if (e.CmdData.Substring(0, 1) == "1")
                                {

                                    if (Creater.bSystemUpdated && boolReadBackTmrON)
                                    {
                                        ReadBackTmr.Enabled = false;
                                        ReadBackTmr.Enabled = true;
                                    }

                                    if (!Creater.bSystemUpdated)
                                    {
                                        // SS600 firmware always uses the two-character code, with
                                        // the same arithmetic as the older-card path above: "15"
                                        // gives -(151 - 0.5) = -150.5.
                                        numUpDnRefLev.Value =
                                            ((200 - System.Text.Encoding.Unicode.GetBytes(e.CmdData.Substring(0, 1))[0]) -
                                             Convert.ToDecimal(e.CmdData.Substring(1, 1)) / 10) * -1;
                                        if (extAmpDetected)
                                            numUpDnRefLev.Value = numUpDnRefLev.Value + extAmpGain;
                                        tempFreq = numUpDnRefLev.Value;
                                    }

                                    CurrentnumUpDnRefLev =
                                        ((200 - System.Text.Encoding.Unicode.GetBytes(e.CmdData.Substring(0, 1))[0]) -
                                         Convert.ToDecimal(e.CmdData.Substring(1, 1)) / 10) * -1;
                                    if (extAmpDetected)
                                        CurrentnumUpDnRefLev = CurrentnumUpDnRefLev + extAmpGain;
                                    tempFreq = numUpDnRefLev.Value;


                                    // The preset follows the control, not CurrentnumUpDnRefLev, as
                                    // in the block above.
                                    Presets.OutputGain = tempFreq;
                                }
                            }
                            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                                WriteOutputLevelMainMenu();
                        }
                        catch { Creater.RecordError(e); }
                        numUpDnRefLev.ValueChanged += numUpDnRefLev_ValueChanged;
                    }
                    break;
                case "RFDD":
                    // This is for the fader depth of the SI-TIC fader sent to the computer after unit turned back on.  Slight inaccuracies in this reading are ok.
                    numUpDnFaderDepth.ValueChanged -= numUpDnFaderDepth_ValueChanged;
                    try
                    {
                        // Restarts the readback timer's interval, as in the frequency case.
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }
                        // SS600 firmware on cards up to 1.52 sends the depth as the whole data
                        // string. Other cards send one leading character that is skipped, so "112"
                        // gives 12.
                        if (strSigGenFirmwareName.Contains("SS600") && decSigGenCardVersion <= 1.52M)
                        {
                            numUpDnFaderDepth.Value = Convert.ToDecimal(e.CmdData);
                            tempFreq = numUpDnFaderDepth.Value;
                            // decFaderDepthON and CurrentFaderDepth both take the received depth,
                            // so the two stay equal after each RFDD.
                            decFaderDepthON = tempFreq;
                            CurrentFaderDepth = Convert.ToDecimal(e.CmdData);
                        }
                        else
                        {
                            numUpDnFaderDepth.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                            tempFreq = numUpDnFaderDepth.Value;
                            decFaderDepthON = tempFreq;
                            CurrentFaderDepth = Convert.ToDecimal(e.CmdData.Substring(1));

                        }
                        tempFreq = numUpDnFaderDepth.Value;
                        // The depth preset is stored only while boolFaderOn is set. The int cast
                        // truncates, so 12.7 is stored as 12.
                        if (boolFaderOn)
                            Presets.FaderDepth = (int)tempFreq;
                        // Fader-menu values are refreshed only while the touch screen shows the
                        // fader menu.
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                            WriteFaderDepthFaderMenu();
                    }
                    catch { Creater.RecordError(e); }
                    // Reattached after the catch, so a parse failure does not leave the depth
                    // handler detached.
                    numUpDnFaderDepth.ValueChanged += numUpDnFaderDepth_ValueChanged;
                    break;
                case "RFDP":
                    numUpDnFaderPhase.ValueChanged -= numUpDnFaderPhase_ValueChanged;
                    try
                    {
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }
                        // The ?. operators make the version expression null when SystemCards or
                        // its second entry is null, and Convert.ToDecimal of a null string gives
                        // 0, so those cases take the tenths branch. Cards above 1.52 send the
                        // phase directly.
                        if (Convert.ToDecimal(Creater.SystemCards?[1]?.Version.Substring(1)) > 1.52M)
                        {
                            numUpDnFaderPhase.Value = Convert.ToDecimal(e.CmdData);
                            tempFreq = numUpDnFaderPhase.Value;
                            CurrentFaderPhase = Convert.ToDecimal(e.CmdData);
                            tempFreq = numUpDnFaderPhase.Value;
                        }
                        else
                        {
                            // Older cards send the phase in tenths, so "455" becomes 45.5 in both
                            // the control and CurrentFaderPhase.
                            numUpDnFaderPhase.Value = Convert.ToDecimal(e.CmdData) / 10;
                            tempFreq = numUpDnFaderPhase.Value;
                            CurrentFaderPhase = Convert.ToDecimal(e.CmdData) / 10;
                            tempFreq = numUpDnFaderPhase.Value;
                        }
                        // The int cast truncates, so a phase of 45.5 is stored as 45.
                        Presets.FaderPhase = (int)tempFreq;
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                            WriteFaderPhaseFaderMenu();
                    }
                    catch { Creater.RecordError(e); }
                    numUpDnFaderPhase.ValueChanged += numUpDnFaderPhase_ValueChanged;
                    break;
                case "CFDP":
                    numUpDnFaderPhase.ValueChanged -= numUpDnFaderPhase_ValueChanged;
                    try
                    {
                        // CFDP data is in thousandths, so "12345" gives 12.345. Only
                        // CurrentFaderPhase takes the new value; the control is not written.
                        CurrentFaderPhase = Convert.ToDecimal(e.CmdData) / 1000;
                        tempFreq = numUpDnFaderPhase.Value;
                        // The preset takes the control's existing phase, not the value just
                        // parsed.
                        Presets.FaderPhase = (int)tempFreq;
                    }
                    catch { Creater.RecordError(e); }
                    numUpDnFaderPhase.ValueChanged += numUpDnFaderPhase_ValueChanged;
                    break;
                case "CFDR":
                    numUpDnFaderRate.ValueChanged -= numUpDnFaderRate_ValueChanged;
                    try
                    {
                        // CFDR data is in tenths, so "125" sets CurrentFaderRate to 12.5.
                        CurrentFaderRate = Convert.ToDecimal(e.CmdData) / 10;
                        tempFreq = numUpDnFaderRate.Value;
                        // As in CFDP, the control is not written, so Presets.FaderRate keeps the
                        // control's existing rate.
                        Presets.FaderRate = (int)tempFreq;
                    }
                    catch { Creater.RecordError(e); }
                    numUpDnFaderRate.ValueChanged += numUpDnFaderRate_ValueChanged;
                    break;
                case "RFDR":
                    // This is for the fader rate of the SI-TIC fader sent to the computer after unit turned back on.  Slight inaccuracies in this reading are ok.
                    numUpDnFaderRate.ValueChanged -= numUpDnFaderRate_ValueChanged;
                    try
                    {
                        if (Creater.bSystemUpdated && boolReadBackTmrON)
                        {
                            ReadBackTmr.Enabled = false;
                            ReadBackTmr.Enabled = true;
                        }

                        // Cards above 1.52 send the rate after one leading character, so "112"
                        // gives 12; the version is read from SystemCards[1] as in RLVL.
                        if (Convert.ToDecimal(Creater.SystemCards[1].Version.Substring(1)) > 1.52M)
                        {
                            numUpDnFaderRate.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                            tempFreq = numUpDnFaderRate.Value;
                            CurrentFaderRate = Convert.ToDecimal(e.CmdData.Substring(1));
                            tempFreq = numUpDnFaderRate.Value;
                        }
                        else
                        {
                            // Older cards send the whole string in tenths, so "125" gives 12.5.
                            numUpDnFaderRate.Value = Convert.ToDecimal(e.CmdData) / 10;
                            tempFreq = numUpDnFaderRate.Value;
                            CurrentFaderRate = Convert.ToDecimal(e.CmdData) / 10;
                            tempFreq = numUpDnFaderRate.Value;
                        }
                        // Truncated to an int, so 12.5 is stored as 12.
                        Presets.FaderRate = (int)tempFreq;
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                            WriteFaderRateFaderMenu();
                    }
                    catch { Creater.RecordError(e); }
                    numUpDnFaderRate.ValueChanged += numUpDnFaderRate_ValueChanged;
                    break;
                // RREF and RMSC share this handler; in both, the data is the index of the
                // reference combo box.
                case "RREF":
                case "RMSC":
                    if (Creater.bSystemUpdated && boolReadBackTmrON)
                    {
                        ReadBackTmr.Enabled = false;
                        ReadBackTmr.Enabled = true;
                    }

                    cboReference.SelectedIndexChanged -= cboReference_SelectedIndexChanged;
                    try
                    {
                        // The control is written first, so an index out of range throws
                        // ArgumentOutOfRangeException before CurrentReference and
                        // Presets.Reference change, and a non-integer string throws
                        // FormatException. Both are recorded by the catch. The value "-1" clears
                        // the selection and is stored as -1.
                        cboReference.SelectedIndex = Convert.ToInt16(e.CmdData);
                        // The data is parsed again rather than read back from the control; both
                        // give the same number after a successful write.
                        CurrentReference = Convert.ToInt16(e.CmdData);
                        Presets.Reference = CurrentReference;
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                            Set70MHzMainMenu();
                    }
                    catch { Creater.RecordError(e); }
                    cboReference.SelectedIndexChanged += cboReference_SelectedIndexChanged;
                    break;
                case "ROUT":
                    if (Creater.bSystemUpdated && boolReadBackTmrON)
                    {
                        ReadBackTmr.Enabled = false;
                        ReadBackTmr.Enabled = true;
                    }

                    cboOutput.SelectedIndexChanged -= cboOutput_SelectedIndexChanged;
                    try
                    {
                        // Same order as the reference case: the combo box checks the index before
                        // CurrentOutput and Presets.Output are updated.
                        cboOutput.SelectedIndex = Convert.ToInt16(e.CmdData);
                        CurrentOutput = Convert.ToInt16(e.CmdData);
                        Presets.Output = CurrentOutput;
                        if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                            WriteOutputMainMenu();
                    }
                    catch { Creater.RecordError(e); }
                    cboOutput.SelectedIndexChanged += cboOutput_SelectedIndexChanged;
                    break;
                case "RFRD":
                    // SS600 firmware sends one digit that is a bit mask: 1 for L1, 2 for L2 and 4
                    // for S1, added together. For example, "6" = 4 + 2 gives S1 and L2. Each case
                    // assigns all three flags; any other data leaves them as they were and
                    // FreqBands at "None".
                    if (strSigGenFirmwareName.Contains("SS600"))
                    {
                        switch (e.CmdData)
                        {
                            case "1":
                                boolS1Band = false;
                                boolL2Band = false;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL1) };
                                break;
                            case "2":
                                boolS1Band = false;
                                boolL2Band = true;
                                boolL1Band = false;
                                FreqBands = new MenuItem[] { new MenuItem(strL2) };
                                break;
                            case "3":
                                boolS1Band = false;
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                            case "4":
                                boolS1Band = true;
                                boolL2Band = false;
                                boolL1Band = false;
                                FreqBands = new MenuItem[] { new MenuItem(strS1) };
                                break;
                            case "5":
                                boolS1Band = true;
                                boolL2Band = false;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL1) };
                                break;
                            case "6":
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = false;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2) };
                                break;
                            case "7":
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                        }
                    }
                    else
                    {
                        // Other firmware sends two digits, and the number plus one is a bit mask:
                        // P1 = 1, L1 = 2, L2 = 4, S1 = 8, C1 = 16. For "20", 21 = 16 + 4 + 1 gives
                        // C1, L2 and P1. Menu items are listed from the highest bit down.
                        switch (e.CmdData)
                        {
                            // This is setup for newest boards with TIC firmware.
                            case "00":
                                // These cases only set flags to true; a flag set by an earlier
                                // reply stays set.
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strP1) };
                                break;
                            case "01":
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL1) };
                                break;
                            case "02":
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "03":
                                boolL2Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL2) };
                                break;
                            case "04":
                                boolL2Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL2), new MenuItem(strP1) };
                                break;
                            case "05":
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                            case "06":
                                boolL2Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strL2), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "07":
                                boolS1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1) };
                                break;
                            case "08":
                                boolS1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strP1) };
                                break;
                            case "09":
                                boolS1Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL1) };
                                break;
                            case "10":
                                boolS1Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "11":
                                boolS1Band = true;
                                boolL2Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2) };
                                break;
                            case "12":
                                boolS1Band = true;
                                boolL2Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strP1) };
                                break;
                            case "13":
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                            case "14":
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "15":
                                boolC1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1) };
                                break;
                            case "16":
                                boolC1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strP1) };
                                break;
                            case "17":
                                boolC1Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL1) };
                                break;
                            case "18":
                                boolC1Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "19":
                                boolC1Band = true;
                                boolL2Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL2) };
                                break;
                            case "20":
                                boolC1Band = true;
                                boolL2Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL2), new MenuItem(strP1) };
                                break;
                            case "21":
                                boolC1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                            case "22":
                                boolC1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strL2), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "23":
                                boolC1Band = true;
                                boolS1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1) };
                                break;
                            case "24":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strP1) };
                                break;
                            case "25":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL1) };
                                break;
                            case "26":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                            case "27":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL2Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL2) };
                                break;
                            case "28":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL2Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strP1) };
                                break;
                            case "29":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strL1) };
                                break;
                            case "30":
                                boolC1Band = true;
                                boolS1Band = true;
                                boolL2Band = true;
                                boolL1Band = true;
                                boolP1Band = true;
                                FreqBands = new MenuItem[] { new MenuItem(strC1), new MenuItem(strS1), new MenuItem(strL2), new MenuItem(strL1), new MenuItem(strP1) };
                                break;
                        }
                    }

                    try
                    {
                        // The bands are added as a submenu of the first item of contextMenu_Freq.
                        // AddRange appends, so each RFRD reply adds its items to what that submenu
                        // already holds. Any exception here is swallowed and is not passed to
                        // Creater.RecordError.
                        var menuEnumerator = contextMenu_Freq.MenuItems.GetEnumerator();
                        menuEnumerator.MoveNext();
                        ((MenuItem)menuEnumerator.Current).MenuItems
                            .AddRange(FreqBands);
                    }
                    catch { }

                    break;
                case "RMTD":
                    // The lock serializes this check with any other code that takes
                    // modTypeCheckLock.
                    lock (modTypeCheckLock)
                    {
                        bool bModChanged = true;
                        // Only the first RMTD reply can fill cboMode. boolModTypesChecked is set
                        // to true below whatever the data was, so even an unknown first code stops
                        // later replies from filling the list.
                        if (!boolModTypesChecked)
                        {
                            // Each known code clears the list and replaces it with a fixed set of
                            // modes, always starting with CW.
                            switch (e.CmdData)
                            {
                                case "0":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW" });
                                    break;
                                case "1":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "PCM/FM" });
                                    break;
                                case "2":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "PCM/FM", "PCM/PM", "BPSK", "QPSK" });
                                    break;
                                case "3":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "SOQPSK", "CPM" });
                                    break;
                                case "4":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "PCM/PM", "BPSK", "QPSK", "SOQPSK", "CPM" });
                                    break;
                                case "5":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "PCM/FM", "SOQPSK", "CPM" });
                                    break;
                                case "6":
                                    cboMode.Items.Clear();
                                    cboMode.Items.AddRange(new object[] { "CW", "PCM/FM", "PCM/PM", "BPSK", "QPSK", "SOQPSK", "CPM" });
                                    break;
                                default:
                                    bModChanged = false;
                                    break;
                            }
                        }
                        else
                        {
                            bModChanged = false;
                        }

                        // Set on every path, including the default case and repeat replies.
                        boolModTypesChecked = true;

                        // Extra modes are appended only after a known code has filled the list,
                        // and they depend on modBoardVer thresholds. A board version of 10 gets
                        // FM/FM, NTSC Bars and UQPSK, but not the analog input entry.
                        if (bModChanged)
                        {
                            // rmtd is not send back if quadrature mod board version > 2 and long distance connection is in use.  Works fine inside.
                            if (modBoardVer > 8)
                            {
                                cboMode.Items.Add("FM/FM");
                                cboMode.Items.Add("NTSC Bars");
                            }

                            if (modBoardVer > 9)
                            {
                                cboMode.Items.Add("UQPSK");
                                // AQPSK and AUQPSK are offered only when Creater.bs2 is set.
                                if ((Creater.bs2 != null))
                                {
                                    cboMode.Items.Add("AQPSK");
                                    cboMode.Items.Add("AUQPSK");
                                }
                            }

                            // Above version 17, the configured text for the second external analog
                            // input is added only when configsettings marks it as installed.
                            if (modBoardVer > 17)
                            {
                                if (configsettings.ExtAnalogInput2Installed)
                                    cboMode.Items.Add(configsettings.ExtAnalogInput2Text);
                            }
                        }
                    }

                    break;
                case "RFDS":
                    // Only "0" hides the fader group; other values leave its visibility unchanged.
                    if (e.CmdData == "0")
                    {
                        GroupBoxFader.Visible = false;
                    }
                    break;
                case "REAE":
                    // This is used if things are connected that way instead of through CboExtAmpOnOff_SelectedIndexChanged.  Really would only be used for debugging.
                    if (extAmpOtherInstalled != 0)
                    {
                        // Acted on only while the other amplifier is installed. The handler is
                        // detached so that setting the index from the reply does not run it; data
                        // other than "0" or "1" leaves the selection unchanged.
                        cboExtAmpOnOff.SelectedIndexChanged -= CboExtAmpOnOff_SelectedIndexChanged;
                        if (e.CmdData == "0")
                            cboExtAmpOnOff.SelectedIndex = 0;
                        else if (e.CmdData == "1")
                            cboExtAmpOnOff.SelectedIndex = 1;
                        cboExtAmpOnOff.SelectedIndexChanged += CboExtAmpOnOff_SelectedIndexChanged;
                    }
                    break;
            }
        }
    }
}
