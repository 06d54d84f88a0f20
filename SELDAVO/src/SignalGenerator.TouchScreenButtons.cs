/*
 * Connects touch-screen panel events to the controls of this form. Menu-change, button-press and
 * reply events may arrive off the UI thread, so each handler first reposts itself with BeginInvoke
 * before it reads or changes any control. A menu change stores the new state and repaints that
 * menu's fields through Write/Set helpers and queued display commands. A button press is matched
 * by its ID string and, if the current menu allows it, passed to a small handler that cycles a
 * combo box, sets a check box or reuses a form button's press logic. Bit-sync, BER and frame-sync
 * items are acted on only when the panel has no second bit sync/BERT or channel 1 is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {

        //TS Menu button presses
        private void PeriodButtonPressBitSyncMenu()
        {
            // Steps the BER period list to the next entry and wraps from the last back to the
            // first. With 4 items, index 3 gives 3 + 1 = 4, which is not below 4, so index 0 is
            // chosen. From no selection (-1) the first press lands on 0. The list must hold at
            // least one item, because the wrap writes index 0 without checking.
            if ((cboBERperiod.SelectedIndex + 1) < cboBERperiod.Items.Count)
            {
                // Changing SelectedIndex raises the combo box's SelectedIndexChanged event, so any
                // handler wired to it runs as part of this press.
                cboBERperiod.SelectedIndex++;
            }
            else
            {
                cboBERperiod.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Uses the same wrap-around step as the BER period list, applied to the descramble list.
        /// </summary>
        private void BSDescrambleButtonPressBSMenu()
        {
            if ((cmbDescramble.SelectedIndex + 1) < cmbDescramble.Items.Count)
            {
                cmbDescramble.SelectedIndex++;
            }
            else
            {
                cmbDescramble.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Uses the same wrap-around step, applied to the loop bandwidth list.
        /// </summary>
        private void BSLoopButtonPressBSMenu()
        {
            if ((cboLoopBW.SelectedIndex + 1) < cboLoopBW.Items.Count)
            {
                cboLoopBW.SelectedIndex++;
            }
            else
            {
                cboLoopBW.SelectedIndex = 0;
            }
        }

        //Fader Menu Button Presses
        private void FadeOFFButtonPressFaderMenu()
        {
            // The ON and OFF fader presses make the same call to btnFadePress, so it makes no
            // difference here which of the two is used.
            btnFadePress();
        }
        private void FadeONButtonPressFaderMenu()
        {
            btnFadePress();
        }
        /// <summary>
        /// The START and STOP handlers both call btnBerPress, so the touch button only triggers
        /// that press logic and does not pick a direction.
        /// </summary>
        private void BerSTARTButtonPressFaderMenu()
        {
            btnBerPress();
        }
        private void BerSTOPButtonPressFaderMenu()
        {
            btnBerPress();
        }

        //Modulation Menu Button Presses
        private void ModeButtonPressModMenu()
        {
            // Cycles the modulation mode list forward with wrap to index 0, like the bit-sync
            // lists.
            if ((cboMode.SelectedIndex + 1) < cboMode.Items.Count)
            {
                cboMode.SelectedIndex++;
            }
            else
            {
                cboMode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Cycles the modulation source list forward with wrap to index 0. The chosen source is
        /// what the menu repaint later compares with 2.
        /// </summary>
        private void ModSourceButtonPressModMenu()
        {
            if ((cboSource.SelectedIndex + 1) < cboSource.Items.Count)
            {
                cboSource.SelectedIndex++;
            }
            else
            {
                cboSource.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Calls the same btnBerPress for both START and STOP, as in the fader menu.
        /// </summary>
        private void BerSTARTButtonPressModMenu()
        {
            btnBerPress();
        }
        private void BerSTOPButtonPressModMenu()
        {
            btnBerPress();
        }

        //Playback Menu Button Presses
        private void LoopONButtonPressPlaybackMenu()
        {
            // Unchecks the loop check box; the dispatcher calls this for the LoopOFF_SBtn ID.
            // Changing Checked raises CheckedChanged only if the value actually changes.
            chkLoopPlybck.Checked = false;
        }

        private void LoopOFFButtonPressPlaybackMenu()
        {
            // Checks the loop check box; the dispatcher calls this for the LoopON_SBtn ID.
            chkLoopPlybck.Checked = true;
        }
        private void PlybckSTARTButtonPressPlaybackMenu()
        {
            // Playback START and STOP go to separate form methods, unlike the BER and fader pairs.
            btnPlaybackSTARTPress();
        }
        private void PlybckSTOPButtonPressPlaybackMenu()
        {
            btnPlaybackSTOPPress();
        }
        private void BerSTARTButtonPressPlaybackMenu()
        {
            // Calls the same btnBerPress as the other menus' BER handlers.
            btnBerPress();
        }
        private void BerSTOPButtonPressPlaybackMenu()
        {
            btnBerPress();
        }




        #region "TouchScreen Handlers"
        private void tsDevModMenu()
        {
		    // Shows the deviation part of the modulation menu for cboMode_Value_Init. The ModDev
		    // repaint calls this between the mode/source writes and the BER button state.
		    ShowDeviationModMenu(cboMode_Value_Init);
	    }
	    /// <summary>
	    /// Repaints the panel after it reports a new menu. Each case writes only the fields that
	    /// belong to that menu, so a value changed while another menu is open shows up the next
	    /// time its menu is entered.
	    /// </summary>
	    private void TS_TSMenuStateChange(object sender, TSMenuStateEventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                // BeginInvoke posts the same sender and arguments to the UI thread and returns at
                // once. The return stops the body from also running on the calling thread.
                this.BeginInvoke(new TSMenuStateEventHandler(TS_TSMenuStateChange), new object[] { sender, e });
                return;
            }

            // Stores the reported state in this form's field. The button dispatcher reads
            // Creater.TS.CurrentMenuState instead, not this field.
            TSMenuState = e.TSMenuState;
            // Starts empty so that the Contains tests in the ModDev and Advance cases work even
            // when no mode is selected.
            System.String strTemp = "";
            switch (TSMenuState)
            {

                // The main menu gets frequency, level, units, output, fader, 70 MHz source and
                // modulation fields every time.
                case TouchScreen.MENUSTATE.MainMenu:
                    WriteOutputFreqMainMenu();
                    WriteOutputLevelMainMenu();
                    WriteOutputLevelUnitsMainMenu();
                    WriteOutputMainMenu();
                    SetFaderOnOffMainMenu();
                    Set70MHzMainMenu();
                    WriteModModeMainMenu();
                    WriteModSourceMainMenu();
                    // Reduces to "no second BERT, or channel 1 selected". This same gate guards
                    // every bit-sync and BER item in this file, so with two BERTs on channel 2
                    // these fields are left as they were.
                    if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                    {
                        WriteDataRateMainMenu();
                        SetBerStartStopMainMenu();
                        WriteBitSyncRateMainMenu();
                        WriteBitSyncBERMainMenu();
                        WriteBitSyncErrorsMainMenu();
                        WriteBitSyncElapsedMainMenu();
                        SetBitSyncStatusMainMenu();
                        SetBitSyncBERMainMenu();
                    }
                    // The high-power amplifier button is drawn only when the firmware name
                    // contains this marker.
                    if (strSigGenFirmwareName.Contains("TSS200D+"))
                    {
                        SetHighPowerAmpMainMenu();
                    }
                    break;

                // The bit-sync menu fields are written in a fixed order: rate, polarity, input
                // code, clock phase, output code, then the list-based and on/off settings.
                case TouchScreen.MENUSTATE.BitSync:
				    WriteBitSyncRateBitSyncMenu();
                    SetPolarityBitSyncMenu();
                    WriteInputCodeBitSyncMenu();
					WriteClkPhaseBitSyncMenu();
                    // Source value 2 hides the output-code value. The same value 2 is the one that
                    // enables the file details in the Playback case.
                    if (cboSource_Value != 2)
                    {  //playback test pattern not available, so don't show
                        ShowOutputCodeBitSyncMenu(cboSource_Value);
                        WriteOutputCodeBitSyncMenu();
                    }
                    else
                    {
                        // ShowOutputCodeBitSyncMenu is still called with value 2 so that it can
                        // set up the output-code area for that source. Only the value write is
                        // skipped.
                        ShowOutputCodeBitSyncMenu(cboSource_Value);
                    }
                    WriteDescrambleBitSyncMenu();
                    WriteLoopBitSyncMenu();
                    WritePatternBitSyncMenu();
                    WritePeriodBitSyncMenu();
                    SetBerStartStopBitSyncMenu();
                    SetAGCBitSyncMenu();
                    SetDCBitSyncMenu();
                    SetFiltBitSyncMenu();
				    SetHIZBitSyncMenu();
                    

                    break;

                // The frame-sync menu has no BERT gate here, although its entry buttons are gated
                // in the button dispatcher.
                case TouchScreen.MENUSTATE.FrameSync:
				    WritePatternFrameSyncMenu();
                    WriteLenFrameSyncMenu();
                    WriteBPWFrameSyncMenu();
				    WriteWPFFrameSyncMenu();
                    WriteThreshFrameSyncMenu();
                    setFSStatusFSMenu();
                    break;

                // The fader menu repaints its own depth, phase, rate and on/off state, then reuses
                // the bit-sync menu writers for the BER status fields under the gate.
                case TouchScreen.MENUSTATE.Fader:
                    WriteFaderDepthFaderMenu();
                    WriteFaderPhaseFaderMenu();
                    WriteFaderRateFaderMenu();
                    SetFaderOnOffFaderMenu();
                    if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                    {
                        SetBerStartStopFaderMenu();
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    break;

                // Mode and source come first, then gated rate and BER status, then deviation, then
                // the gated BER button. The BER button is written after the deviation fields.
                case TouchScreen.MENUSTATE.ModDev:
                    WriteModModeModMenu();
                    WriteModSourceModMenu();
                    if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                    {
                        WriteDataRateModMenu();
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
				    tsDevModMenu();
                    if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                    {
                        SetBerStartStopModMenu();
                    }

                    // SelectedItem can be null when nothing is chosen, so its text falls back to
                    // empty and no Advance button is queued.
                    strTemp = cboMode.SelectedItem != null ? cboMode.SelectedItem.ToString() : "";
                    // The Advance button macro is queued only for these mode names. The Advance
                    // case below shows content only for the UQPSK and FM/FM families.
                    if ((strTemp.Contains("UQPSK")) || (strTemp.Contains("FM/FM")) || (strTemp.Contains("AUQPSK")))
                    {
                        Creater.CommTS.AddToOutputQueue(Creater.TS.SetupMacro(Consts.Advance_Btn_Macro), 100);
                    }
                    break;

                case TouchScreen.MENUSTATE.Playback:

				    // File name, loop and start/stop state are written only for source 2, and only
				    // when at least one playback button is enabled. The single | evaluates both
				    // Enabled properties, which has no side effect here.
				    if (cboSource_Value == 2)
                    {
                        if (btnStopPlybck.Enabled | btnStartPlybck.Enabled)
                        {
                            WriteFileNamePlaybackMenu();
                            SetLoopFileOnOffPlaybackMenu();
                            SetPlaybackStartStopPlaybackMenu();
                        }
                    }
                    // The BER start/stop and status fields follow the same gate as in the other
                    // menus.
                    if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                    {
                        SetBerStartStopPlaybackMenu();
                        WriteBitSyncRateBitSyncMenu();
                        WriteBitSyncBERBitSyncMenu();
                        WriteBitSyncErrorsBitSyncMenu();
                        WriteBitSyncElapsedBitSyncMenu();
                        SetBitSyncStatusBitSyncMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                    break;
                // Fills the advanced page for the current mode. For UQPSK modes it shows I/Q
                // balance, and for FM/FM it shows the subcarrier settings.
                case TouchScreen.MENUSTATE.Advance:
				    strTemp = cboMode.SelectedItem != null ? cboMode.SelectedItem.ToString() : "";
                    if (strTemp.Contains("UQPSK") || (strTemp.Contains("AUQPSK")))
                    {
                        // The balance macro is queued first, then the large font, then the two
                        // values, then the standard font. Because the standard size is queued
                        // last, later text is not drawn large.
                        Creater.CommTS.AddToOutputQueue(Creater.TS.SetupMacro(Consts.Balance_Macro), 100);
                        Creater.CommTS.AddToOutputQueue(Consts.MenuModLarge_FontSize, 100);

                        // The "N1" format gives one decimal with group separators for the current
                        // culture, so a balance of 2 is written as "2.0 dB".
                        Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_I.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceI_x, Consts.MenuAdvanceBalanceI_y), 100);
                        Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(nudBalance_Q.Value.ToString("N1") + " dB", Consts.MenuAdvanceBalanceQ_x, Consts.MenuAdvanceBalanceQ_y), 100);
                        Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize, 100);
                    }
                    else if (strTemp.Contains("FM/FM"))
                    {
                        // The subcarrier macro is queued even when subcar is null. The values and
                        // enable buttons are added only when a subcarrier object exists.
                        Creater.CommTS.AddToOutputQueue(Creater.TS.SetupMacro(Consts.SubCarr_Macro), 100);
                        if (subcar != null)
                        {
                            Creater.CommTS.AddToOutputQueue(Consts.MenuModStandard_FontSize, 100);
                            // The "N0" format gives whole numbers with group separators, so 70000
                            // shows as "70,000" under an English culture. Each enable flag picks
                            // the ON or OFF bitmap for its button.
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.CenterFreq1.ToString("N0"), Consts.MenuAdvanceSC1_Freq_x, Consts.MenuAdvanceSC1_Freq_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.Rate1.ToString("N0"), Consts.MenuAdvanceSC1_Rate_x, Consts.MenuAdvanceSC1_Rate_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.Dev1.ToString("N0"), Consts.MenuAdvanceSC1_Dev_x, Consts.MenuAdvanceSC1_Dev_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.SetButtonState(subcar.Enable1 ? Consts.SC1EnON_SBtn_BMP : Consts.SC1EnOFF_SBtn_BMP), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.CenterFreq2.ToString("N0"), Consts.MenuAdvanceSC2_Freq_x, Consts.MenuAdvanceSC2_Freq_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.Rate2.ToString("N0"), Consts.MenuAdvanceSC2_Rate_x, Consts.MenuAdvanceSC2_Rate_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(subcar.Dev2.ToString("N0"), Consts.MenuAdvanceSC1_Dev_x, Consts.MenuAdvanceSC2_Dev_y), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.SetButtonState(subcar.Enable2 ? Consts.SC2EnON_SBtn_BMP : Consts.SC2EnOFF_SBtn_BMP), 100);
                            Creater.CommTS.AddToOutputQueue(Creater.TS.SetButtonState(subcar.EnableMain ? Consts.MainCEnON_SBtn_BMP : Consts.MainCEnOFF_SBtn_BMP), 100);

                        }
                    }
                    break;
            }
        }
		/// <summary>
		/// Routes one panel button ID to its action. Entry keys are tested by prefix first, then
		/// every other ID is compared whole, in the order shown. The first match wins, so an ID
		/// that starts with an entry prefix never reaches the later checks.
		/// </summary>
		void TS_TSButtonPress(object sender, StringEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Reposts to the UI thread in the same way as the menu handler before any control
                // is touched.
                this.BeginInvoke(new StringEventHandler(TS_TSButtonPress), new object[] { sender, e });
                return;
            }

            // Entry buttons are matched by prefix, because the ID may carry more text after the
            // button name; the error button (x9) is matched whole, as the preset buttons x90-x99
            // start with it. The full string goes to the keypad handler.
            if (new List<string> { Consts.OutputFreqEnter_Btn, Consts.LevelEnter_Btn, Consts.DevEnter_Btn, Consts.DevFmEnter_Btn,
                                    Consts.BalanceI_Btn, Consts.BalanceQ_Btn, Consts.SC1_Freq_Btn, Consts.SC1_Rate_Btn, Consts.SC1_Dev_Btn,
                                    Consts.SC2_Freq_Btn, Consts.SC2_Rate_Btn, Consts.SC2_Dev_Btn }.Any(s => e.Data1.StartsWith(s)) || e.Data1 == Consts.InsError_Btn)
            {
                EnterButtonPressKeypad(e.Data1);
            }
            else if (new List<string> { Consts.DepthEnter_Btn, Consts.PhaseEnter_Btn, Consts.RateEnter_Btn }.Any(s => e.Data1.StartsWith(s)))
            {
                // Fader depth, phase and rate entries open the keypad only while the fader is on;
                // otherwise the press is ignored.
                if (boolFaderOn)  //fader on
                {
                    EnterButtonPressKeypad(e.Data1);
                }
            }
            else if (new List<string> { Consts.DataRateEnter_Btn, Consts.BSRateEnter_Btn, Consts.FSPat_Btn, Consts.FSLen_Btn,
                                        Consts.FSBPW_Btn, Consts.FSWPF_Btn, Consts.FSThresh }.Any(s => e.Data1.StartsWith(s)))
            {
                // Data rate, bit-sync rate and frame-sync entries are ignored under the two-BERT
                // channel-2 condition.
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    EnterButtonPressKeypad(e.Data1);
                }
            }
			else if (e.Data1 == Consts.FaderON_SBtn)
			{
				// A state button's ID names the state it shows, and pressing it calls the handler
				// for the other state: the ON button leads to the OFF handler. The same crossing
				// is used for BER, 70 MHz source, playback, loop, amplifier and polarity buttons.
				if (GroupBoxFader.Visible)
				{
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        FadeOFFButtonPressMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                    {
                        FadeOFFButtonPressFaderMenu();
                    }
				}
				else
				{
					// With the fader group hidden on the form, the press does not toggle anything.
					// It only redraws the main-menu fader button from the current state.
					SetFaderOnOffMainMenu();
				}
			}
			else if (e.Data1 == Consts.FaderOFF_SBtn)
			{
                // The OFF fader button has no visibility check, unlike the ON button above.
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    FadeONButtonPressMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                {
                    FadeONButtonPressFaderMenu();
                }
			}
			else if (e.Data1 == Consts.BerSTRT_SBtn)
			{
                // A BER press acts only under the BERT gate, and only in the five menus listed. In
                // any other menu it does nothing.
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        BerSTOPButtonPressMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BerSTOPButtonPressBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                    {
                        BerSTOPButtonPressFaderMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        BerSTOPButtonPressModMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                    {
                        BerSTOPButtonPressPlaybackMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BerSTOP_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        BerSTARTButtonPressMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BerSTARTButtonPressBitSyncMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                    {
                        BerSTARTButtonPressFaderMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        BerSTARTButtonPressModMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                    {
                        BerSTARTButtonPressPlaybackMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.ModMode_Hspt)
			{
                // Hotspots such as mode and source act only in the menus that show them. The same
                // hotspot cycles a different handler on the main menu than on the modulation menu.
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    ModeButtonPressMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
			    {
				    ModeButtonPressModMenu();
                }
			}
			else if (e.Data1 == Consts.ModSource_Hspt)
			{
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    ModSourceButtonPressMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
			    {
				    ModSourceButtonPressModMenu();
                }
			}
			else if (e.Data1 == Consts.Source70EXT_SBtn)
			{
				// The 70 MHz source buttons act in any menu state, with no menu check.
				Source70MHzIntButtonPressMainMenu();
			}
			else if (e.Data1 == Consts.Source70INT_SBtn)
			{
				Source70MHzExtButtonPressMainMenu();
			}
			else if (e.Data1 == Consts.Output_Hspt)
			{
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    OutputButtonPressMainMenu();
                }
			}
			else if (e.Data1 == Consts.LevelUp_Btn)
			{
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    OutputLevelUpButtonPressMainMenu();
                }
			}
			else if (e.Data1 == Consts.LevelDown_Btn)
			{
				if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
				    OutputLevelDnButtonPressMainMenu();
                }
			}
			else if (e.Data1 == Consts.LevelUnits_Hspt)
			{
				if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
				    LevelUnitsButtonPressMainMenu();
                }
			}
			else if ((e.Data1 == Consts.Level_Hspt) | (e.Data1 == Consts.OutputFreq_Hspt) | (e.Data1 == Consts.DataRate_Hspt) | (e.Data1 == Consts.BSRate_Hspt))
			{
                // On the main menu, tapping a level, frequency, data-rate or bit-sync-rate hotspot
                // sets Creater.bKey and clears the frame-sync start button.
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    Creater.bKey = true;
                    // Removes the first and last character of the button ID before clearing it, so
                    // a 5-character ID "abcde" becomes "bcd". The length guard keeps Substring
                    // from getting a negative length when the ID has one character.
                    if (Creater.TS != null && Consts.FSstart_SBtn.Length > 1)
                        Creater.CommTS.AddToOutputQueue(Creater.TS.ButtonClear(Consts.FSstart_SBtn.Substring(1, Consts.FSstart_SBtn.Length - 2)), 100);
                }
			}
			else if (e.Data1 == Consts.PlybckSTRT_SBtn)
			{
				// Playback, loop and amplifier buttons act in any menu state.
				PlybckSTOPButtonPressPlaybackMenu();
			}
			else if (e.Data1 == Consts.PlybckSTOP_SBtn)
			{
				PlybckSTARTButtonPressPlaybackMenu();
			}
			else if (e.Data1 == Consts.LoopOFF_SBtn)
			{
				LoopONButtonPressPlaybackMenu();
			}
			else if (e.Data1 == Consts.LoopON_SBtn)
			{
				LoopOFFButtonPressPlaybackMenu();
			}
			else if (e.Data1 == Consts.HighPowerAmpON_SBtn)
			{
				HighPowerAmpOffButtonPressMainMenu();
			}
			else if (e.Data1 == Consts.HighPowerAmpOFF_SBtn)
			{
				HighPowerAmpOnButtonPressMainMenu();
			}
            else if (e.Data1 == Consts.SC2EnON_SBtn)
            {
                // The subcarrier enable buttons set the flag to the state the ID names, without
                // the crossing used by the other state buttons. They update only the subcar
                // object, and a null subcar ignores the press. The panel shows the new state the
                // next time the Advance menu is drawn.
                if (subcar != null)
                {
                    subcar.Enable2 = true;
                }
            }
            else if (e.Data1 == Consts.SC2EnOFF_SBtn)
            {
                if (subcar != null)
                {
                    subcar.Enable2 = false;
                }
            }
            else if (e.Data1 == Consts.SC1EnON_SBtn)
            {
                if (subcar != null)
                {
                    subcar.Enable1 = true;
                }
            }
            else if (e.Data1 == Consts.SC1EnOFF_SBtn)
            {
                if (subcar != null)
                {
                    subcar.Enable1 = false;
                }
            }
            else if (e.Data1 == Consts.MainCEnON_SBtn)
            {
                if (subcar != null)
                {
                    subcar.EnableMain = true;
                }
            }
            else if (e.Data1 == Consts.MainCEnOFF_SBtn)
            {
                if (subcar != null)
                {
                    subcar.EnableMain = false;
                }
            }
            else if (e.Data1 == Consts.BSPolPOS_SBtn)
			{
                // The polarity, AGC, DC, filter, high-Z and list hotspots act only on the bit-sync
                // menu and under the BERT gate.
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSPolarityNegButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSPolNEG_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSPolarityPosButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.InputCode_Hspt)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        InputCodeButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSAGCON_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSAGCONButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSAGCOFF_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSAGCOFFButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSDCON_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSDCONButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSDCOFF_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSDCOFFButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSFILTON_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSFILTONButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSFILTOFF_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSFILTOFFButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSHIZON_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSHIZONButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSHIZOFF_SBtn)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSHIZOFFButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.BSDesc_Hspt)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        // Cycles the descramble list with wrap-around through the helper at the
                        // top of this file.
                        BSDescrambleButtonPressBSMenu();
                    }
                }
			}				
			else if (e.Data1 == Consts.BSLoop_Hspt)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        BSLoopButtonPressBSMenu();
                    }
                }
			}
			                             
			else if (e.Data1 == Consts.OutputCode_Hspt)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        OutputCodeButtonPressBitSyncMenu();
                    }
                }
			}
			else if (e.Data1 == Consts.Pattern_Hspt)
			{
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        PatternButtonPressBitSyncMenu();
                    }
                }
			}
		    else if (e.Data1 == Consts.BERPeriod_Hspt)
		    {
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        // Steps the BER period list with the same wrap-around helper.
                        PeriodButtonPressBitSyncMenu();
                    }
                }
		    }
		    else if (e.Data1 == Consts.InputClkPhs_Hspt)
		    {
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        InputClkPhasePressBitSyncMenu();
                    }
                }
		    }
		    else if (e.Data1 == Consts.InputViterbi_Hspt)
		    {
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        InputViterbiPressBitSyncMenu();
                    }
                }
		    }
            else if (e.Data1 == Consts.FSstart_SBtn)
            {
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    // Start and stop both call the form's frame-sync click handler, passing the
                    // string event args as its EventArgs. The form handler therefore decides the
                    // direction.
                    this.btnFS_Click(this, e);
                }
            }
            else if (e.Data1 == Consts.FSstop_SBtn)
            {
                if (!Creater.TS.TwoBsBerts || (Creater.TS.TwoBsBerts && Creater.TS.BitSyncCh == 1))
                {
                    this.btnFS_Click(this, e);
                }
            }
        }

		/// <summary>
		/// Handles a reply string on the UI thread and tests it for the ASCII ACK (0x06) and NAK
		/// (0x15) control characters.
		/// </summary>
		void Comm2_CmdHandlerXlx(object sender, StringEventArgs e)
		{
            if (InvokeRequired == true)
            {
                BeginInvoke(new StringEventHandler(Comm2_CmdHandlerXlx), new object[] { sender, e });
                return;
            }
            // Contains searches the whole string, and ACK is tested first. A reply that holds both
            // characters therefore takes the ACK branch.
            if (e.Data1.Contains("\u0006")) //Ack
			{
			}
			else if (e.Data1.Contains("\u0015")) //Nack
			{
			}
		}
		#endregion






    }
}
