/*
 * Mirrors Windows Forms control state onto a touch screen, and applies that screen's keypad and
 * button presses back to the controls. The display writers read a control's text or value, or a
 * bit sync or frame sync flag. They have Creater.TS build a command string with WriteText,
 * DisplayBMPImage, SetButtonState or SetupMacro, and pass it to Creater.CommTS.AddToOutputQueue.
 * Text fields are written in a fixed order: the field's clear text at its x,y, then the new text
 * at the same x,y, sometimes wrapped in font-size commands. Input runs the other way:
 * EnterButtonPressKeypad parses a keypad string into controls or backing values, and the
 * ButtonPress methods step, set or toggle controls the rest of the form also uses. Most writers
 * end in an empty catch, so a failure stops a sequence partway without any notice.
 */
#region using directives
using System;
using System.Windows.Forms;
#endregion

namespace SELDAVO
{
    //Touch screen related methods
    public partial class SignalGenerator : Form
    {
        #region BitSync Menu Writing and Display
        /// <summary>
        /// Copies the BER average label onto the bit sync menu's error field. The clear text is
        /// written before the label text at the same coordinates; swapping the two would draw the
        /// clear text over the new value.
        /// </summary>
        private void WriteBitSyncErrorsBitSyncMenu()
        {
            try
            {
                string strData = "";
                //BER Display area
                string strDisplay = lblBERAvg.Text;

                //clear display area and print BER
                strData = Creater.TS.WriteText(Consts.MenuBitSyncBerStatusErrors_Clear, Consts.MenuBitSyncBerStatusErrors_x, Consts.MenuBitSyncBerStatusErrors_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strDisplay, Consts.MenuBitSyncBerStatusErrors_x, Consts.MenuBitSyncBerStatusErrors_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Same clear-then-write sequence as the error field, but the source is the BER seconds
        /// label and the target is the elapsed-time position.
        /// </summary>
        private void WriteBitSyncElapsedBitSyncMenu()
        {
            try
            {
                string strData = "";
                //BER elapsed time display area
                string strDisplay = lblBERseconds.Text;

                //clear display area and print elapsed time
                strData = Creater.TS.WriteText(Consts.MenuBitSyncBerStatusElapsed_Clear, Consts.MenuBitSyncBerStatusElapsed_x, Consts.MenuBitSyncBerStatusElapsed_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strDisplay, Consts.MenuBitSyncBerStatusElapsed_x, Consts.MenuBitSyncBerStatusElapsed_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Picks one of four bit sync bitmaps from the exact, case-sensitive text of lblBSstatus0.
        /// All four are drawn at the same x,y, so each one replaces the previous image.
        /// </summary>
        private void SetBitSyncStatusBitSyncMenu()
        {
            try
            {
                string strData = "";
                //set bit sync status image
                if (lblBSstatus0.Text == "LOCK")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBitSyncLOCK_BMP, Consts.MenuBitSyncBerStatusBitSync_x, Consts.MenuBitSyncBerStatusBitSync_y);
                }
                else if (lblBSstatus0.Text == "LOSS")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBitSyncLOSS_BMP, Consts.MenuBitSyncBerStatusBitSync_x, Consts.MenuBitSyncBerStatusBitSync_y);
                }
                else if (lblBSstatus0.Text == "FAST")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBitSyncFAST_BMP, Consts.MenuBitSyncBerStatusBitSync_x, Consts.MenuBitSyncBerStatusBitSync_y);
                }
                else if (lblBSstatus0.Text == "SLOW")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBitSyncSLOW_BMP, Consts.MenuBitSyncBerStatusBitSync_x, Consts.MenuBitSyncBerStatusBitSync_y);
                }
                // If the label text matched none of the four states, strData is still the empty
                // string it started as, and that is what gets queued.
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Three-state counterpart for the BER status: OFF, LOSS and SYNC each select their own
        /// bitmap at one shared position, compared by exact text.
        /// </summary>
        private void SetBitSyncBERBitSyncMenu()
        {
            try
            {
                string strData = "";
                //set BER status image
                if (lblBERstatus.Text == "OFF")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBertOFF_BMP, Consts.MenuBitSyncBerStatusBert_x, Consts.MenuBitSyncBerStatusBert_y);
                }
                else if (lblBERstatus.Text == "LOSS")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBertLOSS_BMP, Consts.MenuBitSyncBerStatusBert_x, Consts.MenuBitSyncBerStatusBert_y);
                }
                else if (lblBERstatus.Text == "SYNC")
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuBitSyncBerStatusBertSYNC_BMP, Consts.MenuBitSyncBerStatusBert_x, Consts.MenuBitSyncBerStatusBert_y);
                }
                // A label text outside the three states leaves strData empty, and the empty string
                // is queued.
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }
        
        /// <summary>
        /// Chooses the output-code macro from the source index: only index 2 takes the Off macro,
        /// and every other value, including -1, takes the On macro. There is no try/catch, so an
        /// exception from building or queueing reaches the caller.
        /// </summary>
        private void ShowOutputCodeBitSyncMenu(int intSourceIndex)
        {
            string strData = "";
            if (intSourceIndex == 2) // Off
            {
                strData = Creater.TS.SetupMacro(Consts.OutCode_Off_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            else
            {
                strData = Creater.TS.SetupMacro(Consts.OutCode_On_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
        }
        #endregion

        #region FrameSync Menu Writing and Display
        /// <summary>
        /// The frame sync menu's start/stop button follows boolFS_ON: while it is true the stop
        /// bitmap is shown, otherwise the start bitmap. The main menu version below reads
        /// Creater.bsd.xbFSenable instead.
        /// </summary>
        private void SetFSstartStopFSMenu()
        {
            try
            {
                string strData = "";
                if (boolFS_ON)
                {
                    strData = Creater.TS.SetButtonState(Consts.FSstop_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.FSstart_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch{}
        }

        /// <summary>
        /// Frame sync has three outcomes. When xbFSenable is false the OFF bitmap is shown whatever
        /// xbFSLock holds. Only when it is enabled does xbFSLock choose between LOCK and LOSS.
        /// </summary>
        private void setFSStatusFSMenu()
        {
            try
            {
                string strData = "";
                if (Creater.bsd.xbFSenable)
                {
                    if (Creater.bsd.xbFSLock)
                    {
                        strData = Creater.TS.DisplayBMPImage(Consts.MenuFSFrameSyncLOCK_BMP, Consts.MenuFSFrameSync_x, Consts.MenuFSFrameSync_y);
                    }
                    else
                    {
                        strData = Creater.TS.DisplayBMPImage(Consts.MenuFSFrameSyncLOSS_BMP, Consts.MenuFSFrameSync_x, Consts.MenuFSFrameSync_y);
                    }
                }
                else
                {
                    strData = Creater.TS.DisplayBMPImage(Consts.MenuFSFrameSyncOFF_BMP, Consts.MenuFSFrameSync_x, Consts.MenuFSFrameSync_y);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        #endregion

        #region Main Menu Writing and Display
        /// <summary>
        /// Runs a macro named by a literal string rather than a Consts entry. It is called from
        /// each main-menu branch of EnterButtonPressKeypad together with
        /// SetFrameSyncStatusMainMenu.
        /// </summary>
        private void SetFSLabelMainMenu()
        {
            string strData = "";
            try
            {
                strData = Creater.TS.SetupMacro("FSStatus");
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch{}
        }

        /// <summary>
        /// Same stop/start bitmap choice as the frame sync menu, but keyed on
        /// Creater.bsd.xbFSenable rather than boolFS_ON.
        /// </summary>
        private void SetFSstartStopMainMenu()
        {
            try
            {
                string strData = "";
                if (Creater.bsd.xbFSenable)
                {
                    strData = Creater.TS.SetButtonState(Consts.FSstop_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.FSstart_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch{}
        }
        #endregion

        #region FS Menu Writing and Display
        /// <summary>
        /// Shows the selected frame sync pattern text with the clear-then-write order at the
        /// pattern field's coordinates.
        /// </summary>
        private void WritePatternFrameSyncMenu()
        {
            try
            {
                string strData = "";               
                //FS pattern display
                string strPatternDisplay = cboFSPat.Text;
                
                //clear display area and print pattern
                strData = Creater.TS.WriteText(Consts.MenuFrameSyncPat_Clear, Consts.MenuFrameSyncPat_x, Consts.MenuFrameSyncPat_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strPatternDisplay, Consts.MenuFrameSyncPat_x, Consts.MenuFrameSyncPat_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);

            }
            catch{}
        }

        /// <summary>
        /// Length comes from the txtFS_WL text box as typed, not from a combo box, so whatever text
        /// it holds is sent unchanged.
        /// </summary>
        private void WriteLenFrameSyncMenu()
        {
            try
            {
                string strData = "";
                //FS Len display
                string strLenDisplay = txtFS_WL.Text;

                //clear display area and print length
                strData = Creater.TS.WriteText(Consts.MenuFrameSyncLen_Clear, Consts.MenuFrameSyncLen_x, Consts.MenuFrameSyncLen_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strLenDisplay, Consts.MenuFrameSyncLen_x, Consts.MenuFrameSyncLen_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);

            }
            catch { }
        }

        /// <summary>
        /// Bits-per-word field: the combo box text is written after the field's clear text.
        /// </summary>
        private void WriteBPWFrameSyncMenu()
        {
            try
            {
                string strData = "";
                //FS BPW display
                string strBPWDisplay = cboFS_BPW.Text;

                //clear display area and print BPW
                strData = Creater.TS.WriteText(Consts.MenuFrameSyncBPW_Clear, Consts.MenuFrameSyncBPW_x, Consts.MenuFrameSyncBPW_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strBPWDisplay, Consts.MenuFrameSyncBPW_x, Consts.MenuFrameSyncBPW_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);

            }
            catch { }
        }

        /// <summary>
        /// Words-per-frame field, same clear-then-write sequence as the other frame sync fields.
        /// </summary>
        private void WriteWPFFrameSyncMenu()
        {
            try
            {
                string strData = "";
                //FS WPF display
                string strWpfDisplay = cboFS_WPF.Text;

                //clear display area and print WPF
                strData = Creater.TS.WriteText(Consts.MenuFrameSyncWPF_Clear, Consts.MenuFrameSyncWPF_x, Consts.MenuFrameSyncWPF_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strWpfDisplay, Consts.MenuFrameSyncWPF_x, Consts.MenuFrameSyncWPF_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);

            }
            catch { }
        }

        /// <summary>
        /// Threshold field, same clear-then-write sequence as the other frame sync fields.
        /// </summary>
        private void WriteThreshFrameSyncMenu()
        {
            try
            {
                string strData = "";
                //FS threshold display
                string strThreshDisplay = cboFS_Thresh.Text;

                //clear display area and print threshold
                strData = Creater.TS.WriteText(Consts.MenuFrameSyncThresh_Clear, Consts.MenuFrameSyncThresh_x, Consts.MenuFrameSyncThresh_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strThreshDisplay, Consts.MenuFrameSyncThresh_x, Consts.MenuFrameSyncThresh_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);

            }
            catch { }
        }
        #endregion

        #region Fader Menu Writing and Display
        /// <summary>
        /// The fader fields are written in an alternate font. The font command is queued first, and
        /// the standard font is restored only after the text. If an exception stops the sequence,
        /// the restore command is never queued and the alternate font stays selected.
        /// </summary>
        private void WriteFaderDepthFaderMenu()
        {
            try
            {
                string strData = "";
                //fader depth display
                string strDepthDisplay = numUpDnFaderDepth.Value.ToString();
                // Font commands are queued as raw Consts strings, without passing through
                // Creater.TS.
                strData = Consts.MenuFaderAlternate_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print depth
                strData = Creater.TS.WriteText(Consts.MenuFaderDepth_Clear, Consts.MenuFaderDepth_x, Consts.MenuFaderDepth_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strDepthDisplay, Consts.MenuFaderDepth_x, Consts.MenuFaderDepth_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuFaderStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Phase field: the same alternate-font wrap and clear-then-write order as depth, with the
        /// decimal formatted by ToString under the current culture.
        /// </summary>
        private void WriteFaderPhaseFaderMenu()
        {
            try
            {
                string strData = "";
                //fader Phase display
                string strPhaseDisplay = numUpDnFaderPhase.Value.ToString();
                strData = Consts.MenuFaderAlternate_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print phase
                strData = Creater.TS.WriteText(Consts.MenuFaderPhase_Clear, Consts.MenuFaderPhase_x, Consts.MenuFaderPhase_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strPhaseDisplay, Consts.MenuFaderPhase_x, Consts.MenuFaderPhase_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuFaderStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Rate field: the same alternate-font wrap and clear-then-write order as depth and phase.
        /// </summary>
        private void WriteFaderRateFaderMenu()
        {
            try
            {
                string strData = "";
                //fader rate display
                string strRateDisplay = numUpDnFaderRate.Value.ToString();
                strData = Consts.MenuFaderAlternate_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print rate
                strData = Creater.TS.WriteText(Consts.MenuFaderRate_Clear, Consts.MenuFaderRate_x, Consts.MenuFaderRate_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strRateDisplay, Consts.MenuFaderRate_x, Consts.MenuFaderRate_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuFaderStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Matches btnFade's caption exactly, "Fader ON" or "Fader OFF". Any other caption leaves
        /// strData empty, and the empty string is queued.
        /// </summary>
        private void SetFaderOnOffFaderMenu()
        {
            try
            {
                string strData = "";
                if (btnFade.Text == "Fader ON")
                {
                    strData = Creater.TS.SetButtonState(Consts.FaderON_SBtn_BMP);
                }
                else if (btnFade.Text == "Fader OFF")
                {
                    strData = Creater.TS.SetButtonState(Consts.FaderOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }
        /// <summary>
        /// While boolBER_ON is true the BER button shows its stop bitmap, otherwise its start
        /// bitmap. The modulation and playback menus use identical logic.
        /// </summary>
        private void SetBerStartStopFaderMenu()
        {
            try
            {
                string strData = "";
                if (boolBER_ON)
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTOP_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTRT_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }
        #endregion

        #region Modulation Menu Writing and Display
        /// <summary>
        /// Shows the selected modulation mode in the large font, cut to its first 7 characters: a
        /// 10-character item keeps only 7. With no item selected, SelectedItem.ToString() throws,
        /// the catch ends the method, and nothing is queued.
        /// </summary>
        private void WriteModModeModMenu()
        {
            try
            {
                string strData = "";
                string strModeDisplay = cboMode.SelectedItem.ToString();

                if (strModeDisplay.Length > 7)
                {
                    strModeDisplay = strModeDisplay.Substring(0, 7);
                }
                
                // Large font is set before the clear and the text, and the standard font is queued
                // again at the end.
                strData = Consts.MenuModLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print mode
                strData = Creater.TS.WriteText(Consts.MenuModMode_Clear, Consts.MenuModMode_x, Consts.MenuModMode_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strModeDisplay, Consts.MenuModMode_x, Consts.MenuModMode_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuModStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Source is written in full without the 7-character cut used for the mode, so a long item
        /// name may run past the field. The variable named for the mode holds the source text here.
        /// </summary>
        private void WriteModSourceModMenu()
        {
            try
            {
                string strData = "";
                string strModeDisplay = cboSource.SelectedItem.ToString();
                strData = Consts.MenuModLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print source
                strData = Creater.TS.WriteText(Consts.MenuModSource_Clear, Consts.MenuModSource_x, Consts.MenuModSource_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strModeDisplay, Consts.MenuModSource_x, Consts.MenuModSource_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuModStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Formats the bit rate as a whole number with thousands commas, inserted by hand.
        /// intResult = (length-1)/3 decides how many commas: lengths 1–3 give 0, 4–6 give 1, 7–9
        /// give 2, and 10 or more get none at all.
        /// </summary>
        private void WriteDataRateModMenu()
        {
            try
            {
                string strData = "";
                // Math.Round on a decimal rounds halves to even by default, so 2.5 shows as 2 and
                // 3.5 as 4.
                string strRateDisplay = Math.Round(numUpDnBitRate.Value, 0).ToString();
                int indexOfSemicolon;
                int intLength = strRateDisplay.Length;
                int intResult = (intLength - 1) / 3;
                if (intResult == 1)
                {
                    // One comma goes at (length%4)+1. Length 4 puts it at 1 ("1,234"), 5 at 2
                    // ("12,345") and 6 at 3 ("123,456").
                    indexOfSemicolon = (intLength % 4) + 1;
                    strRateDisplay = strRateDisplay.Insert(indexOfSemicolon, ",");
                }
                else if (intResult == 2)
                {
                    // For two commas the first position is ((length-3)%4)+1, and the second is
                    // four places later to allow for the first comma. Length 7 puts them at 1 and
                    // 5, turning "1234567" into "1,234,567". Length 9 puts them at 3 and 7, giving
                    // "123,456,789".
                    indexOfSemicolon = ((intLength - 3) % 4) + 1;
                    strRateDisplay = strRateDisplay.Insert(indexOfSemicolon, ",");
                    strRateDisplay = strRateDisplay.Insert(indexOfSemicolon + 4, ",");
                }
                strData = Consts.MenuModLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
                //clear display area and print data rate
                strData = Creater.TS.WriteText(Consts.MenuModRate_Clear, Consts.MenuModRate_x, Consts.MenuModRate_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strRateDisplay, Consts.MenuModRate_x, Consts.MenuModRate_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Consts.MenuModStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
           
        } 

        /// <summary>
        /// Same BER start/stop bitmap choice as the fader menu, sent while the modulation menu is
        /// active.
        /// </summary>
        private void SetBerStartStopModMenu()
        {
            try
            {
                string strData = "";
                if (boolBER_ON)
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTOP_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTRT_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }
        
        /// <summary>
        /// numUpDnDev is always read first, and boolFM then replaces it with nudFmDev, so only one
        /// of the two values is written. Unlike the other modulation fields, no font change wraps
        /// this text.
        /// </summary>
        private void WriteDeviationModMenu(bool boolFM)
        {
            try
            {
                string strData = "";
                  //modulation dev display
                string strDevDisplay = numUpDnDev.Value.ToString();

                if (boolFM)
                {
                    strDevDisplay = nudFmDev.Value.ToString();
                }
                
                //clear display area and print dev
                strData = Creater.TS.WriteText(Consts.MenuModDev_Clear, Consts.MenuModDev_x, Consts.MenuModDev_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strDevDisplay, Consts.MenuModDev_x, Consts.MenuModDev_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }
        
        /// <summary>
        /// Groups the mode index into four deviation layouts. Indexes 0 and 6 run the CW macro and
        /// write no value. Indexes 1, 8 and 9 run the Hz macro and write the FM deviation. Index 2
        /// runs the PM macro, and every other index runs the Rad macro; both of these write
        /// numUpDnDev.
        /// </summary>
        private void ShowDeviationModMenu(int intModeIndex)
        {
            string strData = "";
            if (intModeIndex == 0 || intModeIndex == 6) // CW OFF
            {
                strData = Creater.TS.SetupMacro(Consts.Dev_CW_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            else if (intModeIndex == 1 || intModeIndex == 9 || intModeIndex == 8) // FM
            {
                // The macro is queued before the value is written, so the value is drawn after the
                // macro has run.
                strData = Creater.TS.SetupMacro(Consts.Dev_Hz_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                WriteDeviationModMenu(true);
            }
            else if (intModeIndex == 2) // PM
            {
                strData = Creater.TS.SetupMacro(Consts.Dev_PM_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                WriteDeviationModMenu(false);
            }
            else
            {
                strData = Creater.TS.SetupMacro(Consts.Dev_Rad_Macro);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                WriteDeviationModMenu(false);
            }
        }
        #endregion

        #region Playback Menu Writing and Display
        /// <summary>
        /// Writes the playback file name text box into its field with the same clear-then-write
        /// order.
        /// </summary>
        private void WriteFileNamePlaybackMenu()
        {
            try
            {
                string strData = "";
                //file name
                string strFileName = txtFileName.Text;

                //clear display area and print file name
                strData = Creater.TS.WriteText(Consts.MenuPlaybackFileName_Clear, Consts.MenuPlaybackFileName_x, Consts.MenuPlaybackFileName_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
                strData = Creater.TS.WriteText(strFileName, Consts.MenuPlaybackFileName_x, Consts.MenuPlaybackFileName_y);
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// The stop bitmap wins when btnStopPlybck is enabled, even if the start button is enabled
        /// too. If neither button is enabled, nothing is queued, unlike the other button setters,
        /// which always queue something.
        /// </summary>
        private void SetPlaybackStartStopPlaybackMenu()
        {
            try
            {
                string strData = "";
                if (btnStopPlybck.Enabled)
                {
                    strData = Creater.TS.SetButtonState(Consts.PlybckSTOP_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strData, 100);
                }
                else if (btnStartPlybck.Enabled)
                {
                    strData = Creater.TS.SetButtonState(Consts.PlybckSTRT_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strData, 100);
                }
            }
            catch { }
        }

        /// <summary>
        /// The loop button mirrors chkLoopPlybck: checked shows the ON bitmap, unchecked the OFF
        /// bitmap.
        /// </summary>
        private void SetLoopFileOnOffPlaybackMenu()
        {
            try
            {
                string strData = "";
                if (chkLoopPlybck.Checked)
                {
                    strData = Creater.TS.SetButtonState(Consts.LoopON_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.LoopOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        /// <summary>
        /// Same BER start/stop bitmap choice as the fader and modulation menus, for the playback
        /// menu.
        /// </summary>
        private void SetBerStartStopPlaybackMenu()
        {
            try
            {
                string strData = "";
                if (boolBER_ON)
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTOP_SBtn_BMP);
                }
                else
                {
                    strData = Creater.TS.SetButtonState(Consts.BerSTRT_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strData, 100);
            }
            catch { }
        }

        #endregion

        #region Keypad Button Handling
        /// <summary>
        /// Applies one keypad entry. strData is first split on ':', then matched against the Consts
        /// button texts in a fixed order, and only the first matching branch runs. Since matching
        /// uses Contains, a string holding two button texts goes to whichever branch is tested
        /// first. Older branches cut a fixed-length prefix off strData; newer ones read the trimmed
        /// text after the first colon.
        /// </summary>
        private void EnterButtonPressKeypad(string strData)
        {
            decimal dec = 2250.0m;
            // The one-element default keeps every Length > 1 test false if Split throws, for
            // example on a null strData.
            string[] stringSplit = { "" };
            // procedure to calculate decimal
            Func<string, decimal> setMultiplyer = (s) =>
            {
                int idx;
                if ((idx = s.IndexOf("M", StringComparison.InvariantCultureIgnoreCase)) > -1)
                {
                    s = s.Substring(0, idx);
                    // idx is reused here, changing from the letter's position to the multiplier.
                    idx = 1000000;
                }
                else if ((idx = s.IndexOf("K", StringComparison.InvariantCultureIgnoreCase)) > -1)
                {
                    s = s.Substring(0, idx);
                    idx = 1000;
                }
                else
                {
                    idx = 1;
                }
                // Non-numeric text, or an empty string when the letter is first, makes
                // Convert.ToDecimal throw. Every caller is inside a try, so the entry is dropped.
                return Convert.ToDecimal(s)*idx;
            };


            try
            {
                // Only element 1 is read later, so any text after a second colon is ignored. Only
                // that element is trimmed.
                stringSplit = strData.Split(new char[] { ':' });
                if (stringSplit.Length > 1)
                {
                    stringSplit[1] = stringSplit[1].Trim();
                }
            }
            catch
            {
            }
            // index strData to retrieve numbers and set controls in both menu screens to new values.
            try
            {
                //keypad button frequency
                if (strData.Contains(Consts.OutputFreqEnter_Btn))
                {
                    // Frequency text follows a 7-character prefix. Only uppercase M, lowercase k
                    // and spaces are stripped, and they are thrown away rather than used as
                    // multipliers. Any other leftover character makes TryParse fail and the
                    // control keeps its value.
                    strData = strData.Substring(7, strData.Length - 7);
                    strData = strData.Replace("M", "");
                    strData = strData.Replace("k", "");
                    strData = strData.Replace(" ", "");

                    if (decimal.TryParse(strData, out dec))
                    {
                        // The old value is saved before the new one is set. A value outside the
                        // NumericUpDown range throws ArgumentOutOfRangeException into the outer
                        // catch, and that also skips the main-menu refresh below.
                        decCurrentRFVal = numUpDnFreq.Value;
                        numUpDnFreq.Value = dec;
                    }
                    // Only when the main menu is showing are the FS label and frame sync status
                    // redrawn and Creater.bKey cleared.
                    if (TSMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        SetFSLabelMainMenu();
                        SetFrameSyncStatusMainMenu();
                        Creater.bKey = false;
                    }
                }
                //keypad button level
                else if (strData.Contains(Consts.LevelEnter_Btn))
                {
                    // Level uses a 5-character prefix and a plain TryParse, with no unit letters
                    // removed.
                    strData = strData.Substring(5, strData.Length - 5);

                    if (decimal.TryParse(strData, out dec))
                    {
                        decCurrentRefLev = numUpDnRefLev.Value;
                        numUpDnRefLev.Value = dec;
                    }
                    if (TSMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        SetFSLabelMainMenu();
                        SetFrameSyncStatusMainMenu();
                        Creater.bKey = false;
                    }
                }
                //keypad button data rate
                else if (strData.Contains(Consts.DataRateEnter_Btn))
                {
                    // Data rate accepts a unit suffix: "9.6k" after the 11-character prefix gives
                    // 9600. The inner try keeps a bad number or an out-of-range value from
                    // skipping the main-menu refresh.
                    strData = strData.Substring(11, strData.Length - 11);
                    try
                    {
                        dec = setMultiplyer(strData);
                        decCurrentBitRate = numUpDnBitRate.Value;
                        numUpDnBitRate.Value = dec;
                    }
                    catch { }
                    if (TSMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        SetFSLabelMainMenu();
                        SetFrameSyncStatusMainMenu();
                        Creater.bKey = false;
                    }
                }
                //keypad button BS rate
                else if (strData.Contains(Consts.BSRateEnter_Btn))
                {
                    strData = strData.Substring(9, strData.Length - 9);
                    try
                    {
                        dec = setMultiplyer(strData);
                        // "N0" rounds to a whole number with culture group separators, so 1.5M
                        // shows as "1,500,000" under an English culture. The label's change
                        // handler is then called directly with an empty EventArgs.
                        lblBS0rate.Text = dec.ToString("N0");
                        lblBS0rate_ValueChanged(this, new EventArgs());
                    }
                    catch { }
                    
                    if (TSMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        SetFSLabelMainMenu();
                        SetFrameSyncStatusMainMenu();
                        Creater.bKey = false;
                    }
                }
                //keypad button fader depth
                else if (strData.Contains(Consts.DepthEnter_Btn))
                {
                    // Depth, phase, rate and deviation use Convert.ToDecimal with no units. A
                    // parse failure or an out-of-range value goes to the outer catch, and these
                    // branches never do the main-menu refresh.
                    strData = strData.Substring(8, strData.Length - 8);
                    dec = Convert.ToDecimal(strData);
                    decCurrentFaderDepth = numUpDnFaderDepth.Value;
                    numUpDnFaderDepth.Value = dec;
                }
                //keypad button fader phase
                else if (strData.Contains(Consts.PhaseEnter_Btn))
                {
                    strData = strData.Substring(8, strData.Length - 8);
                    dec = Convert.ToDecimal(strData);
                    decCurrentFaderPhase = numUpDnFaderPhase.Value;
                    numUpDnFaderPhase.Value = dec;
                }
                //keypad button fader rate
                else if (strData.Contains(Consts.RateEnter_Btn))
                {
                    strData = strData.Substring(7, strData.Length - 7);
                    dec = Convert.ToDecimal(strData);
                    decCurrentFaderRate = numUpDnFaderRate.Value;
                    numUpDnFaderRate.Value = dec;
                }
                //keypad button dev
                else if (strData.Contains(Consts.DevEnter_Btn))
                {
                   strData = strData.Substring(6, strData.Length - 6);
                   dec = Convert.ToDecimal(strData);
                   decCurrentDev = numUpDnDev.Value;
                   numUpDnDev.Value = dec;
                }
                //keypad button dev FM
                else if (strData.Contains(Consts.DevFmEnter_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        // FM deviation takes the text after the colon with unit letters, and the
                        // result is assigned to nudFmDev_Value rather than to the control.
                        nudFmDev_Value = setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData == Consts.InsError_Btn)
                {
                    EventArgs e = new EventArgs();
                    btnError_Click(this, e);
                }
                else if (strData.Contains(Consts.FSPat_Btn))
                {
                   if (stringSplit.Length > 1)
                   {
                       // The pattern is kept as text, with no parsing.
                       cboFS_Pat_value = stringSplit[1];
                   }
                }
                else if (strData.Contains(Consts.FSLen_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        // The decimal-to-int cast truncates toward zero, so "16.9" becomes 16. A
                        // value beyond the int range throws OverflowException into the outer
                        // catch.
                        txtFS_WL_Value = (int)Convert.ToDecimal(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.FSBPW_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        cboFS_BPW_Value = (int)Convert.ToDecimal(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.FSWPF_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        cboFS_WPF_Value = (int)Convert.ToDecimal(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.FSThresh))
                {
                    if (stringSplit.Length > 1)
                    {
                        cboFS_Thresh_Value = (int)Convert.ToDecimal(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.BalanceI_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        nudDemodBalanceI_Value = setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.BalanceQ_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        nudDemodBalanceQ_Value = setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC1_Freq_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        // Subcarrier values get unit scaling and are then truncated to int: "1.5k"
                        // gives 1500, and "2.0005k" gives 2000.
                        subcar.CenterFreq1 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC1_Rate_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        subcar.Rate1 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC1_Dev_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        subcar.Dev1 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC2_Freq_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        subcar.CenterFreq2 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC2_Rate_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        subcar.Rate2 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
                else if (strData.Contains(Consts.SC2_Dev_Btn))
                {
                    if (stringSplit.Length > 1)
                    {
                        subcar.Dev2 = (int)setMultiplyer(stringSplit[1]);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region Main Menu Methods
        /// <summary>
        /// External reference is list index 1 and internal is index 0.
        /// </summary>
        private void Source70MHzExtButtonPressMainMenu()
        {
            cboReference.SelectedIndex = 1;
        }
        private void Source70MHzIntButtonPressMainMenu()
        {
            cboReference.SelectedIndex = 0;
        }
        /// <summary>
        /// Advances to the next output item and wraps to 0 after the last, so with three items
        /// index 2 goes to 0, and with none selected (-1) it goes to 0. With an empty list, index 0
        /// is still assigned and throws, and nothing here catches it.
        /// </summary>
        private void OutputButtonPressMainMenu()
        {
            if (cboOutput.SelectedIndex + 1 < cboOutput.Items.Count)
            {
                cboOutput.SelectedIndex = cboOutput.SelectedIndex + 1;
            }
            else
            {
                cboOutput.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Both the ON and the OFF press call btnFadePress, so which of the two was pressed makes
        /// no difference in this method.
        /// </summary>
        private void FadeOFFButtonPressMainMenu()
        {
            btnFadePress();
        }
        private void FadeONButtonPressMainMenu()
        {
            btnFadePress();
        }
        /// <summary>
        /// Cycles the modulation mode with the same next-or-wrap-to-0 step as the output selector.
        /// </summary>
        private void ModeButtonPressMainMenu()
        {
            if (cboMode.SelectedIndex + 1 < cboMode.Items.Count)
            {
                cboMode.SelectedIndex = cboMode.SelectedIndex + 1;
            }
            else
            {
                cboMode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Cycles the modulation source with the same wrap-around step.
        /// </summary>
        private void ModSourceButtonPressMainMenu()
        {
            if (cboSource.SelectedIndex + 1 < cboSource.Items.Count)
            {
                cboSource.SelectedIndex = cboSource.SelectedIndex + 1;
            }
            else
            {
                cboSource.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// BER START and STOP both call btnBerPress; the resulting state depends on that method,
        /// not on which button was pressed.
        /// </summary>
        private void BerSTARTButtonPressMainMenu()
        {
            btnBerPress();
        }
        private void BerSTOPButtonPressMainMenu()
        {
            btnBerPress();
        }
        /// <summary>
        /// FS START and STOP both go through btnFSPress, which flips the current state.
        /// </summary>
        private void FsSTARTButtonPressMainMenu()
        {
            btnFSPress();
        }
        private void FsSTOPButtonPressMainMenu()
        {
            btnFSPress();
        }
        /// <summary>
        /// Flips boolFS_ON and sets bsd.xbFSenable to the same new value. Both are updated before
        /// the sends, so the state sent is the new one. The SYSOPT send happens only when
        /// Creater.bs is not null. Creater.Client is used without a null check, so a null client
        /// throws to the caller.
        /// </summary>
        private void btnFSPress()
        {
            //toggle
            if (boolFS_ON)
            {
                //on already so toggle off
                boolFS_ON = false;
                bsd.xbFSenable = false;
            }
            else
            {
                //off already so toggle on
                boolFS_ON = true;
                bsd.xbFSenable = true;
            }

            Creater.bs?.Send("SYSOPT", "");
            Creater.Client.Send(Commands.TS_Slave_button_FS_TS0, boolFS_ON);
        }
        /// <summary>
        /// Steps the level by the current Increment. Stepping past Minimum or Maximum makes the
        /// Value setter throw, and this method does not catch it.
        /// </summary>
        private void OutputLevelUpButtonPressMainMenu()
        {
            numUpDnRefLev.Value = numUpDnRefLev.Value + numUpDnRefLev.Increment;
        }
        private void OutputLevelDnButtonPressMainMenu()
        {
            numUpDnRefLev.Value = numUpDnRefLev.Value - numUpDnRefLev.Increment;
        }
        /// <summary>
        /// Cycles the level step 0.5 → 1 → 10 → 0.5, keeping exactly one of the three menu items
        /// checked. If none is checked, the step is left alone, but the units display is still
        /// rewritten.
        /// </summary>
        private void LevelUnitsButtonPressMainMenu()
        {
            if (toolStripMenuItem0_5.Checked)
            {
                numUpDnRefLev.Increment = 1M;
                toolStripMenuItem0_5.Checked = false;
                toolStripMenuItem1_0.Checked = true;
                toolStripMenuItem10_0.Checked = false;
            }
            else if (toolStripMenuItem1_0.Checked)
            {
                numUpDnRefLev.Increment = 10M;
                toolStripMenuItem0_5.Checked = false;
                toolStripMenuItem1_0.Checked = false;
                toolStripMenuItem10_0.Checked = true;
            }
            else if (toolStripMenuItem10_0.Checked)
            {
                numUpDnRefLev.Increment = 0.5M;
                toolStripMenuItem0_5.Checked = true;
                toolStripMenuItem1_0.Checked = false;
                toolStripMenuItem10_0.Checked = false;
            }
            WriteOutputLevelUnitsMainMenu();
        }
        /// <summary>
        /// High-power output on is list index 0 and off is index 1.
        /// </summary>
        private void HighPowerAmpOnButtonPressMainMenu()
        {
            cboxHighPowerOutput.SelectedIndex = 0;
        }

        private void HighPowerAmpOffButtonPressMainMenu()
        {
            cboxHighPowerOutput.SelectedIndex = 1;
        }

        #endregion

        #region BitSync Menu Methods
        /// <summary>
        /// Positive polarity is list index 1 and negative is index 0.
        /// </summary>
        private void BSPolarityPosButtonPressBitSyncMenu()
        {
            cboPolarity0.SelectedIndex = 1;
        }
        private void BSPolarityNegButtonPressBitSyncMenu()
        {
            cboPolarity0.SelectedIndex = 0;
        }
        /// <summary>
        /// Each ON/OFF pair in this region sets its check box to a fixed state, unlike the BER and
        /// FS presses, which flip state through a shared handler.
        /// </summary>
        private void BSAGCONButtonPressBitSyncMenu()
        {
            chkAGC.Checked = true;
        }
        private void BSAGCOFFButtonPressBitSyncMenu()
        {
            chkAGC.Checked = false;
        }
        private void BSDCONButtonPressBitSyncMenu()
        {
            chkDCOffset.Checked = true;
        }
        private void BSDCOFFButtonPressBitSyncMenu()
        {
            chkDCOffset.Checked = false;
        }
        private void BSFILTONButtonPressBitSyncMenu()
        {
            chkFilter.Checked = true;
        }
        private void BSFILTOFFButtonPressBitSyncMenu()
        {
            chkFilter.Checked = false;
        }
        private void BSHIZONButtonPressBitSyncMenu()
        {
            chkHiZ.Checked = true;
        }
        private void BSHIZOFFButtonPressBitSyncMenu()
        {
            chkHiZ.Checked = false;
        }
        /// <summary>
        /// Same BER handler as the main menu, reached from the bit sync menu's buttons.
        /// </summary>
        private void BerSTARTButtonPressBitSyncMenu()
        {
            btnBerPress();
        }
        private void BerSTOPButtonPressBitSyncMenu()
        {
            btnBerPress();
        }        
        /// <summary>
        /// Input code, output code, pattern, clock phase and Viterbi all advance one item and wrap
        /// to 0 after the last, with the same empty-list edge case as the output selector.
        /// </summary>
        private void InputCodeButtonPressBitSyncMenu()
        {
            if (cboCode0Input.SelectedIndex + 1 < cboCode0Input.Items.Count)
            {
                cboCode0Input.SelectedIndex = cboCode0Input.SelectedIndex + 1;
            }
            else
            {
                cboCode0Input.SelectedIndex = 0;
            }
        }
        private void OutputCodeButtonPressBitSyncMenu()
        {
            if (cboCode0Output.SelectedIndex + 1 < cboCode0Output.Items.Count)
            {
                cboCode0Output.SelectedIndex = cboCode0Output.SelectedIndex + 1;
            }
            else
            {
                cboCode0Output.SelectedIndex = 0;
            }
        }
        private void PatternButtonPressBitSyncMenu()
        {
            if (cboPattern.SelectedIndex + 1 < cboPattern.Items.Count)
            {
                cboPattern.SelectedIndex = cboPattern.SelectedIndex + 1;
            }
            else
            {
                cboPattern.SelectedIndex = 0;
            }
        }
        private void InputClkPhasePressBitSyncMenu()
        {
            if (cboClk0Phase.SelectedIndex + 1 < cboClk0Phase.Items.Count)
            {
                cboClk0Phase.SelectedIndex = cboClk0Phase.SelectedIndex + 1;
            }
            else
            {
                cboClk0Phase.SelectedIndex = 0;
            }
        }
        private void InputViterbiPressBitSyncMenu()
        {
            if (cboViterbi0.SelectedIndex + 1 < cboViterbi0.Items.Count)
            {
                cboViterbi0.SelectedIndex = cboViterbi0.SelectedIndex + 1;
            }
            else
            {
                cboViterbi0.SelectedIndex = 0;
            }
        }
        #endregion
    }
}
