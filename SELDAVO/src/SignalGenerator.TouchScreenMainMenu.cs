/*
 * Mirrors this signal generator's settings and status onto an external touch screen, and brackets
 * its configuration runs with a progress window. When the modulator board first reports its
 * version, the reply handler adds modulation modes and subcarrier support. It then wires the
 * subcarrier's change events to redraw fields on the Advance menu. Command events from CmdsOut
 * open a Configuring window on STRT and re-enable the main window on DONE, using a counter shared
 * on Creater. Each remaining helper reads one form control or flag, builds command strings with
 * Creater.TS and queues them in order on Creater.CommTS.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SELDAVO;

namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {

        /// <summary>
        /// Handles command replies from Creater.Comm2 until one contains "Version". It then
        /// unsubscribes itself, so the feature setup below runs once.
        /// </summary>
        private void Comm2_CmdHandlerXlx_IQChkVersion(object sender, StringEventArgs e)
        {
            if (InvokeRequired)
            {
                // Replies can arrive off the UI thread. The handler re-posts itself asynchronously
                // to the form's thread and returns, because the combo box, menus and forms below
                // must be touched on the UI thread.
                BeginInvoke(new StringEventHandler(Comm2_CmdHandlerXlx_IQChkVersion), new object[] { sender, e });
                return;
            }
            // Replies without "Version" are ignored, and the handler stays subscribed, because the
            // unsubscribe below sits inside this branch.
            if (e.Data1.Contains("Version"))
            {
                // Reads the two characters that begin eight positions after the start of
                // "Version". For "Version 10", IndexOf gives the position of 'V'; adding 8 skips
                // the seven letters and one separator, so "10" parses to modBoardVer = 10. If
                // parsing fails, no features are added, but the handler still unsubscribes.
                if (decimal.TryParse(e.Data1.Substring(e.Data1.IndexOf("Version") + 8, 2), out modBoardVer))
                {
                    // The lock keeps the check of boolModTypesChecked and the additions to cboMode
                    // together against other code that uses modTypeCheckLock. Mode names are added
                    // only when boolModTypesChecked is true. The SubCarrier and multi-ray setup
                    // happens whatever that flag says.
                    lock (modTypeCheckLock)            // add value to the list if needed
                    {
                        // The thresholds add up because the ifs are separate. Version 9 gets
                        // FM/FM, NTSC Bars and a SubCarrier. Version 10 also gets UQPSK, and AQPSK
                        // and AUQPSK when Creater.bs2 exists. Version 8 or lower gets none of
                        // them.
                        if (modBoardVer > 8)        // if older version, don't bother -- no suppport for SC modulation types
                        {
                            if (boolModTypesChecked)
                            {
                                cboMode.Items.Add("FM/FM");
                                cboMode.Items.Add("NTSC Bars");
                            }
                            // The lambda reads Presets each time SubCarrier calls it, so
                            // SubCarrier always sees the current value and not a copy taken here.
                            // subcar is the object whose events are wired further down.
                            subcar = new SubCarrier(CmdsOut, () => Presets);
                        }
                        if (modBoardVer > 9)
                        {
                            if (boolModTypesChecked)
                            {
                                cboMode.Items.Add("UQPSK");
                            }
                            if ((Creater.bs2 != null) && (boolModTypesChecked))
                            {
                                cboMode.Items.Add("AQPSK");
                                cboMode.Items.Add("AUQPSK");           // note: BitSync2 version dependency
                            }
                        }
                        // At ModVerMultiRay or above, the multi-ray form is created only if it
                        // does not exist yet, and its menu item is shown and enabled. The optional
                        // second external analog input is added as a mode only when the
                        // configuration says it is installed.
                        if (modBoardVer >= ModVerMultiRay)
                        {//Automation: array antenna patterns
                            if (multiRayForm == null) crateMultiRayForm();
                            Creater.menuMultiRay.Visible = true;
                            Creater.menuMultiRay.Enabled = true;

                            if ((configsettings.ExtAnalogInput2Installed) && (boolModTypesChecked))                cboMode.Items.Add(configsettings.ExtAnalogInput2Text);                //automation: ext audio in2
                        }

                    }
                }
                // Detaching here means later version replies do not add the same modes again.
                Creater.Comm2.CommandXlx -= Comm2_CmdHandlerXlx_IQChkVersion;

                // The subcarrier handlers are attached only when a touch screen object exists.
                // Each handler redraws only while the screen shows the Advance menu. It queues a
                // clear string at the field's position first and then the new value, so shorter
                // values do not leave old digits behind.
                if (Creater.TS != null)
                {
                    // "N0" rounds to a whole number with group separators from the current
                    // culture. Under a culture that uses commas, 1234567.6 is written as
                    // "1,234,568".
                    subcar.Freq1Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC1_Freq_Clear, Consts.MenuAdvanceSC1_Freq_x, Consts.MenuAdvanceSC1_Freq_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC1_Freq_x, Consts.MenuAdvanceSC1_Freq_y));
                        }
                    };
                    subcar.Rate1Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC1_Rate_Clear, Consts.MenuAdvanceSC1_Rate_x, Consts.MenuAdvanceSC1_Rate_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC1_Rate_x, Consts.MenuAdvanceSC1_Rate_y));
                        }
                    };
                    subcar.Dev1Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC2_Dev_Clear, Consts.MenuAdvanceSC1_Dev_x, Consts.MenuAdvanceSC1_Dev_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC1_Dev_x, Consts.MenuAdvanceSC1_Dev_y));
                        }
                    };
                    // An enable change swaps the subcarrier 1 toggle button to its ON or OFF
                    // bitmap instead of writing text.
                    subcar.En1Changed += b =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.SetButtonState(b ? Consts.SC1EnON_SBtn_BMP : Consts.SC1EnOFF_SBtn_BMP));
                        }
                    };
                    // The subcarrier 2 handlers mirror the subcarrier 1 ones, using the SC2 field
                    // positions and buttons.
                    subcar.Freq2Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC2_Freq_Clear, Consts.MenuAdvanceSC2_Freq_x, Consts.MenuAdvanceSC2_Freq_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC2_Freq_x, Consts.MenuAdvanceSC2_Freq_y));
                        }
                    };
                    subcar.Rate2Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC2_Rate_Clear, Consts.MenuAdvanceSC2_Rate_x, Consts.MenuAdvanceSC2_Rate_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC2_Rate_x, Consts.MenuAdvanceSC2_Rate_y));
                        }
                    };
                    subcar.Dev2Changed += d =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(Consts.MenuAdvanceSC2_Dev_Clear, Consts.MenuAdvanceSC2_Dev_x, Consts.MenuAdvanceSC2_Dev_y));
                            Creater.CommTS.AddToOutputQueue(Creater.TS.WriteText(d.ToString("N0"), Consts.MenuAdvanceSC2_Dev_x, Consts.MenuAdvanceSC2_Dev_y));
                        }
                    };
                    subcar.En2Changed += b =>
                    {
                        if (Creater?.TS?.CurrentMenuState == TouchScreen.MENUSTATE.Advance)
                        {
                            Creater.CommTS.AddToOutputQueue(Creater.TS.SetButtonState(b ? Consts.SC2EnON_SBtn_BMP : Consts.SC2EnOFF_SBtn_BMP));
                        }
                    };
                }
            }

        }//end Comm2_CmdHandlerXlx_IQChkVersion()

        /// <summary>
        /// ChanName reads and writes the window caption directly.
        /// </summary>
        public string ChanName { get { return this.Text; } set { this.Text = value; } }
        /// <summary>
        /// SlaveAddr hands out and replaces the SlaveAddress array reference itself, so changes to
        /// its elements are seen through both names.
        /// </summary>
        public string[] SlaveAddr { get { return SlaveAddress; } set { SlaveAddress = value; } }

        /// <summary>
        /// Starts a command run for the first card address, tagged "PRESET" for system presets. The
        /// STRT echo that comes back is handled in CmdOutput_Command below.
        /// </summary>
        public void Start(bool IsSystemPreset)
        {
            if (IsSystemPreset)
            { CmdsOut.Start(CardAddress[0], "PRESET"); }
            else { CmdsOut.Start(CardAddress[0]); }
        }
        /// <summary>
        /// Ends the command run for the first card address. This leads to the DONE case below.
        /// </summary>
        public void Done() { CmdsOut.Done(CardAddress[0]); }
        /// <summary>
        /// Reacts to start and done notifications from CmdsOut, but only those addressed to this
        /// generator's first card. Several generators can share Creater, so the main window's
        /// enabled state is managed through the shared ConfigWindowCounter and not per instance.
        /// </summary>
        private void CmdOutput_Command(object sender, CommandEventArgs e)
        {
            // The handler is marshalled to the UI thread, because it creates a form and changes
            // Creater.Enabled.
            if (InvokeRequired) { BeginInvoke(new CommandEventHandler(CmdOutput_Command), new object[] { sender, e }); return; }
            if (CardAddress[0] != e.Addr) return;
            switch (e.Cmd)
            {
                case "STRT":
                    // A CALVAL start only disables the main window. It opens no Configuring window
                    // and does not increase the counter, although the matching DONE still
                    // decreases it.
                    if (e.CmdData != "CALVAL")
                    {
                        // Clearing this flag while configuring stands in for pausing readback.
                        // DONE sets it back and restarts the timer.
                        boolReadBackTmrON = false;

                        // Any earlier Configuring window still open is disposed, so each generator
                        // has at most one.
                        if ((Configuring != null) && (!Configuring.IsDisposed)) { Configuring.Dispose(); }
                        // Tag is used as a zero-based channel index, and the title names a channel
                        // pair. Tag 0 gives "Signal Generator CH.1+2", and Tag 2 gives "CH.3+4".
                        string strStart = ((int)Tag + 1).ToString();
                        string strEnd = ((int)Tag + 2).ToString();

                        string strTitle = "Signal Generator";

                        Configuring = new Configuring(Creater, strTitle + " CH." + strStart + "+" + strEnd);
                        // Counts open configuration windows across all generators. DONE re-enables
                        // the main window only when this count falls back to zero.
                        Creater.ConfigWindowCounter++;
                        Configuring.MdiParent = Creater;
                        // Windows cascade by channel. With a parent 800 high and Tag 1, Top = 400
                        // - 175 + 50 = 275. Left moves 20 pixels per Tag.
                        Configuring.Top = Creater.Height / 2 - 175 + (int)Tag * 50;
                        Configuring.Left = Creater.Width / 2 - 175 + (int)Tag * 20;
                        // The main window stays disabled until every pending DONE has arrived.
                        Creater.Enabled = false;
                    }
                    else
                        Creater.Enabled = false;
                    break;
                case "DONE":
                    // The flag is set again first, and the timer is turned off and back on, so
                    // readback resumes once configuration ends.
                    boolReadBackTmrON = true;
                    ReadBackTmr.Enabled = false;
                    ReadBackTmr.Enabled = true;
                    if ((Configuring != null) && (!Configuring.IsDisposed))
                        Configuring.EndConfiguring();
                    // The count can drop below zero when DONE follows a CALVAL start, which never
                    // increased it. The check below clamps it back to zero before re-enabling.
                    Creater.ConfigWindowCounter--;

                    if (Creater.ConfigWindowCounter <= 0)
                    {
                        Creater.ConfigWindowCounter = 0;
                        Creater.Enabled = true;
                        // Focus returns to textBox1 once the main window is usable again.
                        Creater.textBox1.Select();
                    }
                    break;

            }//end switch 

        }//end CmdOutput_Command()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetSynthStatusMainMenu(string strStatus)
        {
            // Shows the synthesizer lock bitmap for "LOCK" and the unlock bitmap for "UNLOCK". Any
            // other status queues nothing. Exceptions, such as a missing touch screen object, are
            // swallowed, so the screen simply stays as it was.
            try
            {
                string strXlxCmd = "";
                if (strStatus == "LOCK")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainSynthLOCK_BMP, Consts.MenuMainSynth_x, Consts.MenuMainSynth_y);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
                else if (strStatus == "UNLOCK")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainSynthUNLOCK_BMP, Consts.MenuMainSynth_x, Consts.MenuMainSynth_y);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
            }
            catch
            {

            }
        }//end SetSynthStatusMainMenu()
          
        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteOutputFreqMainMenu()
        {
            // Redraws the output frequency in the large font. Whole values get ".0" added, so 2250
            // is shown as "2250.0", while 2250.5 is left as it is. The field is cleared from x =
            // 1, then the "R","T" alignment is set before the value is written at its x. The
            // standard font is queued last, so later text is not drawn large.
            try
            {
                string strXlxCmd = "";
                string strText = numUpDnFreq.Value.ToString();
                if (!strText.Contains("."))
                    { strText += ".0"; }
                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainOutputFreq_Clear, 1, Consts.MenuMainOutputFreq_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.TextAlign("R", "T");
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainOutputFreq_x, Consts.MenuMainOutputFreq_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);                
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteOutputFreqMainMenu()

        //AUTOMATION: update touch-screen main menu; replace MainMenu() call due to performance failure
        private void WriteOutputLevelMainMenu()
        {
            // Same sequence as the frequency writer, for the reference level from numUpDnRefLev.
            // For example, -10 is shown as "-10.0".
            try
            {
                string strXlxCmd = "";
                string strText = numUpDnRefLev.Value.ToString();
                if (!strText.Contains("."))
                    { strText += ".0"; }
                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainLevel_Clear, 1, Consts.MenuMainLevel_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.TextAlign("R", "T");
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainLevel_x, Consts.MenuMainLevel_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteOutputLevelMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void Set70MHzMainMenu()
        {
            // Reference index 0 shows the external 70 MHz source button and index 1 the internal
            // one. With no selection (-1), nothing is queued.
            try
            {
                string strXlxCmd = "";
                if (cboReference.SelectedIndex == 0)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.Source70EXT_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
                else if (cboReference.SelectedIndex == 1)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.Source70INT_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
            }
            catch
            {

            }
        }//end Set70MHzMainMenu()

        
        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteOutputMainMenu()
        {
            // The selected output is written between the large and standard font commands. With no
            // selection, SelectedItem is null, so the ToString call throws before anything is
            // queued and the catch drops the update.
            try
            {
                string strXlxCmd = "";
                string strOutput = cboOutput.SelectedItem.ToString();

                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainOutput_Clear, Consts.MenuMainOutput_x, Consts.MenuMainOutput_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strOutput, Consts.MenuMainOutput_x, Consts.MenuMainOutput_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteOutputMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetFaderOnOffMainMenu()
        {
            // The button bitmap follows the fader button's caption text. A caption other than
            // "Fader ON" or "Fader OFF" leaves strXlxCmd empty, and that empty command is still
            // queued.
            try
            {
                string strXlxCmd = "";
                if (btnFade.Text == "Fader ON")
                { strXlxCmd = Creater.TS.SetButtonState(Consts.FaderON_SBtn_BMP);}
                else if (btnFade.Text == "Fader OFF")  
                { strXlxCmd = Creater.TS.SetButtonState(Consts.FaderOFF_SBtn_BMP);}
                Creater.CommTS.AddToOutputQueue(strXlxCmd);               
            }
            catch
            {

            }
        }//end SetFaderOnOffMainMenu()
           
        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteModModeMainMenu()
        {
            // The mode name is cut to its first eight characters to fit the field. "NTSC Bars"
            // (nine characters) is sent as "NTSC Bar", while "UQPSK" is sent unchanged.
            try
            {
                string strXlxCmd = "";
                string strText = cboMode.SelectedItem.ToString();
                if (strText.Length > 8)
                {
                    strText = strText.Substring(0, 8);
                }
                
                
                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainMode_Clear, Consts.MenuMainMode_x, Consts.MenuMainMode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainMode_x, Consts.MenuMainMode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);    
            }
            catch
            {

            }
        }//end WriteModModeMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteModSourceMainMenu()
        {
            // Writes the selected modulation source with the same clear, write and font order as
            // the mode field.
            try
            {
                string strXlxCmd = "";
                string strText = cboSource.SelectedItem.ToString();

                
                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainSource_Clear, Consts.MenuMainSource_x, Consts.MenuMainSource_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainSource_x, Consts.MenuMainSource_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteModSourceMainMenu()

         //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteDataRateMainMenu()
        {
            // Rounds the bit rate to a whole number and inserts commas by hand. num = (length - 1)
            // / 3 counts the commas. For 1234567, length 7 gives num 2 and added = (7-3)%4+1 = 1:
            // "1,234567" and then "1,234,567". For 12345, length 5 gives num 1 and added = 5%4+1 =
            // 2: "12,345".
            try
            {
                string strXlxCmd = "";
                string strText = Math.Round(numUpDnBitRate.Value, 0).ToString();
                int length = strText.Length;
                int num = (length - 1) / 3;
                int added;
                // Only lengths 4 to 9 are grouped. Up to three digits (num 0) and ten or more
                // digits (num 3 or more) are written without commas.
                if (num == 1)
                {
                    added = length % 4 + 1;
                    strText = strText.Insert(added, ",");
                }
                else if (num == 2)
                {
                    added = (length - 3) % 4 + 1;
                    strText = strText.Insert(added, ",");
                    strText = strText.Insert(added + 4, ",");
                }
                
                strXlxCmd = Consts.MenuMainLarge_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainDataRate_Clear, Consts.MenuMainDataRate_x, Consts.MenuMainDataRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainDataRate_x, Consts.MenuMainDataRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Consts.MenuMainStandard_FontSize;
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteDataRateMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncRateMainMenu()
        {
            // Copies the bit sync rate label as it is into the main menu rate field. It clears
            // first, and there is no font change.
            try
            {
                string strXlxCmd = "";
                string strRate = lblBS0rate.Text;
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainRate_Clear, Consts.MenuMainRate_x, Consts.MenuMainRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strRate, Consts.MenuMainRate_x, Consts.MenuMainRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncRateMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncBERMainMenu()
        {
            // Copies the current BER label into the main menu BER field.
            try
            {
                string strXlxCmd = "";
                string strCurrentBer = lblBERcurrent.Text;
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainBer_Clear, Consts.MenuMainBer_x, Consts.MenuMainBer_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strCurrentBer, Consts.MenuMainBer_x, Consts.MenuMainBer_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncBERMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncErrorsMainMenu()
        {
            // The errors field is filled from lblBERAvg.
            try
            {
                string strXlxCmd = "";
                string strErrors = lblBERAvg.Text;
                
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainErrors_Clear, Consts.MenuMainErrors_x, Consts.MenuMainErrors_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strErrors, Consts.MenuMainErrors_x, Consts.MenuMainErrors_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncErrorsMainMenu()    

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncElapsedMainMenu()
        {
            // Copies the elapsed seconds label into the main menu elapsed field.
            try
            {
                string strXlxCmd = "";
                string strElapsed = lblBERseconds.Text;
                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainElapsed_Clear, Consts.MenuMainElapsed_x, Consts.MenuMainElapsed_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strElapsed, Consts.MenuMainElapsed_x, Consts.MenuMainElapsed_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncElapsedMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetBitSyncStatusMainMenu()
        {
            // Only the exact text "LOCK" shows the lock bitmap. Any other label text, including an
            // empty one, shows the loss bitmap.
            try
            {
                string strXlxCmd = "";
                if (lblBSstatus0.Text == "LOCK")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainBitSyncLOCK_BMP, Consts.MenuMainBitSync_x, Consts.MenuMainBitSync_y);
                }
                else
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainBitSyncLOSS_BMP, Consts.MenuMainBitSync_x, Consts.MenuMainBitSync_y);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetBitSyncStatusMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetFrameSyncStatusMainMenu()
        {
            // Frame sync shows OFF when disabled, and otherwise LOCK or LOSS from Creater.bsd. It
            // then calls SetFSstartStopMainMenu, which is skipped if building or queuing the
            // status throws.
            try
            {
                string strXlxCmd = "";
                if (Creater.bsd.xbFSenable)
                {
                    if (Creater.bsd.xbFSLock)
                    { strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainFrameSyncLOCK_BMP, Consts.MenuMainFrameSync_x, Consts.MenuMainFrameSync_y); }
                    else
                    { strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainFrameSyncLOSS_BMP, Consts.MenuMainFrameSync_x, Consts.MenuMainFrameSync_y); }
                }
                else { strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainFrameSyncOFF_BMP, Consts.MenuMainFrameSync_x, Consts.MenuMainFrameSync_y); }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                SetFSstartStopMainMenu();
            }
            catch
            {

            }
        }//end SetFrameSyncStatusMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetBitSyncBERMainMenu()
        {
            // Picks the BERT bitmap for the label texts "OFF", "LOSS" and "SYNC". Any other text
            // leaves strXlxCmd empty, and the empty command is still queued.
            try
            {
                string strXlxCmd = "";
                if (lblBERstatus.Text == "OFF")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainBertOFF_BMP, Consts.MenuMainBert_x,
                        Consts.MenuMainBert_y);
                }
                else if (lblBERstatus.Text == "LOSS")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainBertLOSS_BMP, Consts.MenuMainBert_x,
                    Consts.MenuMainBert_y);
                }
                else if (lblBERstatus.Text == "SYNC")
                {
                    strXlxCmd = Creater.TS.DisplayBMPImage(Consts.MenuMainBertSYNC_BMP, Consts.MenuMainBert_x,
                        Consts.MenuMainBert_y);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetBitSyncBERMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetBerStartStopMainMenu()
        {
            // While BER testing is on, the button shows STOP, and otherwise START.
            try
            {
                string strXlxCmd = "";
                if (boolBER_ON)
                { strXlxCmd = Creater.TS.SetButtonState(Consts.BerSTOP_SBtn_BMP); }
                else { strXlxCmd = Creater.TS.SetButtonState(Consts.BerSTRT_SBtn_BMP); }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetBerStartStopMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteOutputLevelUnitsMainMenu()
        {
            // Writes the level step size from the checked menu item. Items are tested in the order
            // 0.5, 1, 10, 0.1, so the first checked one wins. When none is checked, "0.5" is sent.
            try
            {
                string strXlxCmd = "";
                string strText = "0.5";

                if (toolStripMenuItem0_5.Checked)
                    { strText = "0.5"; }
                else if (toolStripMenuItem1_0.Checked)
                    { strText = "1"; }
                else if (toolStripMenuItem10_0.Checked)
                    { strText = "10"; }
                else if (toolStripMenuItem0_1.Checked)
                    { strText = "0.1"; }
                

                strXlxCmd = Creater.TS.WriteText(Consts.MenuMainLevelUnits_Clear, Consts.MenuMainLevelUnits_x, Consts.MenuMainLevelUnits_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strText, Consts.MenuMainLevelUnits_x, Consts.MenuMainLevelUnits_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteOutputLevelUnitsMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetHighPowerAmpMainMenu()
        {
            // Index 0 shows the high power amplifier as OFF and index 1 as ON. Any other index
            // queues nothing.
            try
            {
                string strXlxCmd = "";

                if (cboxHighPowerOutput.SelectedIndex == 0)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.HighPowerAmpOFF_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
                else if (cboxHighPowerOutput.SelectedIndex == 1)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.HighPowerAmpON_SBtn_BMP);
                    Creater.CommTS.AddToOutputQueue(strXlxCmd);
                }
            }
            catch
            {

            }
        }//end SetHighPowerAmpMainMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetPolarityBitSyncMenu()
        {
            // Index 0 shows positive polarity and index 1 negative. Any other index queues the
            // empty command.
            try
            {
                string strXlxCmd = "";
                if (cboPolarity0.SelectedIndex == 0)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSPolPOS_SBtn_BMP);
                }
                else if (cboPolarity0.SelectedIndex == 1)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSPolNEG_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetPolarityBitSyncMenu()         

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteInputCodeBitSyncMenu()
        {
            // Writes the selected bit sync input code to the bit sync menu field, clearing it
            // first.
            try
            {
                string strXlxCmd = "";
                string strInCode = cboCode0Input.SelectedItem.ToString();

                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerInputCode_Clear, Consts.MenuBitSyncBerInputCode_x, Consts.MenuBitSyncBerInputCode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strInCode, Consts.MenuBitSyncBerInputCode_x, Consts.MenuBitSyncBerInputCode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteInputCodeBitSyncMenu()
        //AUTOMATION: update touch -screen main menu; replace MainMenu() call due to performance failure
        private void WriteDescrambleBitSyncMenu()
        {
            // Unlike most helpers here, this one has no try/catch. A null selection or a failing
            // touch screen call is raised to the caller.
            string strXlxCmd = "";
            string strDescramble = cmbDescramble.SelectedItem.ToString();

            strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncDesc_Clear, Consts.MenuBitSyncDesc_x, Consts.MenuBitSyncDesc_y);
            Creater.CommTS.AddToOutputQueue(strXlxCmd);
            strXlxCmd = Creater.TS.WriteText(strDescramble, Consts.MenuBitSyncDesc_x, Consts.MenuBitSyncDesc_y);
            Creater.CommTS.AddToOutputQueue(strXlxCmd);
        }

        //AUTOMATION: update  touch -screen main menu; replace MainMenu() call due to performance failure
        private void WriteLoopBitSyncMenu()
        {
            // Like the descramble writer, this has no try/catch, so a missing loop bandwidth
            // selection throws to the caller.
            string strXlxCmd = "";
            string strLoop = cboLoopBW.SelectedItem.ToString();

            strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncLoop_Clear, Consts.MenuBitSyncLoop_x, Consts.MenuBitSyncLoop_y);
            Creater.CommTS.AddToOutputQueue(strXlxCmd);
            strXlxCmd = Creater.TS.WriteText(strLoop, Consts.MenuBitSyncLoop_x, Consts.MenuBitSyncLoop_y);
            Creater.CommTS.AddToOutputQueue(strXlxCmd);
        }//end WriteLoopBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteOutputCodeBitSyncMenu()
        {
            try
            {
                string strXlxCmd = "";

                // The null-conditional operators make strOutCode null when nothing is selected,
                // and that null is passed on to WriteText.
                string strOutCode = cboCode0Output?.SelectedItem?.ToString();

                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerOutputCode_Clear, Consts.MenuBitSyncBerOutputCode_x, Consts.MenuBitSyncBerOutputCode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strOutCode, Consts.MenuBitSyncBerOutputCode_x, Consts.MenuBitSyncBerOutputCode_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteOutputCodeBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WritePatternBitSyncMenu()
        {
            // Writes the selected BER pattern into its bit sync menu field.
            try
            {
                string strXlxCmd = "";
                string strPattern = cboPattern.SelectedItem.ToString();

                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerPattern_Clear, Consts.MenuBitSyncBerPattern_x, Consts.MenuBitSyncBerPattern_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strPattern, Consts.MenuBitSyncBerPattern_x, Consts.MenuBitSyncBerPattern_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WritePatternBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteClkPhaseBitSyncMenu()
        {
            // Writes the selected clock phase into its bit sync menu field.
            try
            {
                string strXlxCmd = "";
                string strClkPhase = cboClk0Phase.SelectedItem.ToString();
                
                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncClkPhase_Clear, Consts.MenuBitSyncClkPhase_x, Consts.MenuBitSyncClkPhase_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strClkPhase, Consts.MenuBitSyncClkPhase_x, Consts.MenuBitSyncClkPhase_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteClkPhaseBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteViterbiBitSyncMenu()
        {
            try
            {
                string strXlxCmd = "";
                // The item "OFF" is sent as " OFF" with a leading space. All other Viterbi
                // selections are sent as they are.
                string strViterbi = cboViterbi0.SelectedItem.ToString();
                if (strViterbi == "OFF")
                    { strViterbi = " OFF";}

                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncviterbi_Clear, Consts.MenuBitSyncViterbi_x, Consts.MenuBitSyncViterbi_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strViterbi, Consts.MenuBitSyncViterbi_x, Consts.MenuBitSyncViterbi_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteViterbiBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetDCBitSyncMenu()
        {
            // This and the next three helpers each map a checkbox to an ON or OFF button bitmap.
            // Both branches assign a command, so exactly one is always queued unless an exception
            // occurs.
            try
            {
                string strXlxCmd = "";
                if (chkDCOffset.Checked)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSDCON_SBtn_BMP);
                }
                else
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSDCOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetDCBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetAGCBitSyncMenu()
        {
            // Shows the AGC ON or OFF bitmap from chkAGC.
            try
            {
                string strXlxCmd = "";
                if (chkAGC.Checked)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSAGCON_SBtn_BMP);
                }
                else
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSAGCOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetAGCBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetHIZBitSyncMenu()
        {
            // Shows the high impedance ON or OFF bitmap from chkHiZ.
            try
            {
                string strXlxCmd = "";
                if (chkHiZ.Checked)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSHIZON_SBtn_BMP);
                }
                else
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSHIZOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetHIZBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetFiltBitSyncMenu()
        {
            // Shows the filter ON or OFF bitmap from chkFilter.
            try
            {
                string strXlxCmd = "";
                if (chkFilter.Checked)
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSFILTON_SBtn_BMP);
                }
                else
                {
                    strXlxCmd = Creater.TS.SetButtonState(Consts.BSFILTOFF_SBtn_BMP);
                }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetFiltBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WritePeriodBitSyncMenu()
        {
            // Writes the selected BER period into the bit sync menu.
            try
            {
                string strXlxCmd = "";
                string strPeriod = cboBERperiod.SelectedItem.ToString();

                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerPeriod_Clear, Consts.MenuBitSyncBerPeriod_x, Consts.MenuBitSyncBerPeriod_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strPeriod, Consts.MenuBitSyncBerPeriod_x, Consts.MenuBitSyncBerPeriod_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WritePeriodBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void SetBerStartStopBitSyncMenu()
        {
            // Uses the same logic and bitmaps as SetBerStartStopMainMenu, for the BER button on
            // the bit sync menu.
            try
            {
                string strXlxCmd = "";
                if (boolBER_ON)
                { strXlxCmd = Creater.TS.SetButtonState(Consts.BerSTOP_SBtn_BMP); }
                else { strXlxCmd = Creater.TS.SetButtonState(Consts.BerSTRT_SBtn_BMP); }
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end SetBerStartStopBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncRateBitSyncMenu()
        {
            // Uses the same rate label as WriteBitSyncRateMainMenu, written at the BER status
            // position on the bit sync menu.
            try
            {
                string strXlxCmd = "";
                string strRate = lblBS0rate.Text;
                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerStatusRate_Clear, Consts.MenuBitSyncBerStatusRate_x, Consts.MenuBitSyncBerStatusRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strRate, Consts.MenuBitSyncBerStatusRate_x, Consts.MenuBitSyncBerStatusRate_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncRateBitSyncMenu()

        //AUTOMATION: update touch screen main menu; replace MainMenu() call due to performance failure
        private void WriteBitSyncBERBitSyncMenu()
        {
            // Uses the same current BER label as the main menu writer, written at the bit sync
            // menu's BER status position.
            try
            {
                string strXlxCmd = "";
                string strCurrentBer = lblBERcurrent.Text;
                strXlxCmd = Creater.TS.WriteText(Consts.MenuBitSyncBerStatusBer_Clear, Consts.MenuBitSyncBerStatusBer_x, Consts.MenuBitSyncBerStatusBer_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
                strXlxCmd = Creater.TS.WriteText(strCurrentBer, Consts.MenuBitSyncBerStatusBer_x, Consts.MenuBitSyncBerStatusBer_y);
                Creater.CommTS.AddToOutputQueue(strXlxCmd);
            }
            catch
            {

            }
        }//end WriteBitSyncBERBitSyncMenu()
    }
}
