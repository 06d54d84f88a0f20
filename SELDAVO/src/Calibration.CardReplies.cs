/*
 * Reads calibration and switch settings from a card, shows the card's replies in this form's
 * controls, and writes slider edits back to the card. Request methods send batches of read
 * commands through CmdsOut and do not wait for answers. Each reply arrives later as a command
 * event, and Comm1_Command decodes it by command name and by fixed character positions in its
 * data. A separate handler puts up a wait window and disables the form between a STRT CALVAL event
 * and the next DONE event. Both event handlers move themselves onto the UI thread and ignore
 * events whose address differs from CardAddress[0].
 */
using System;
using System.Windows.Forms;

// this class will handle input and output calibration

namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Queues read requests for one band and returns at once; each answer is applied later by
        /// Comm1_Command. The card name decides what is sent: a name containing SS600 gets both the
        /// MVAL set and the RVAL set, the exact name TSS200D gets neither, and any other name gets
        /// only the RVAL set.
        /// </summary>
        public void UpdateCalVals(int intBand)
        {
            string bandS;

            // Indices 0 to 15 become one uppercase hex digit, so 10 gives "A" and 15 gives "F",
            // and 16 and 17 carry on as "G" and "H". Any other value is sent as formatted: 18
            // gives "12" and -1 gives "FFFFFFFF".
            switch (intBand)
            {
                case 16:
                    bandS = "G";
                    break;

                case 17:
                    bandS = "H";
                    break;

                default:
                    bandS = intBand.ToString("X");
                    break;
            }

            // Contains matches any name with SS600 inside it. Such a name can never equal TSS200D,
            // so for these cards the RVAL block below also runs after this one.
            if (Creater.strCardName.Contains("SS600"))
            {
                // read the power changes at the 30dB points first because if attenuator is switched in between - it will change quite a bit
                CmdsOut.MVAL(bandS, "0"); //10dB
                // The IDs run 0 to 9 and then A to J, twenty requests in all. In Comm1_Command the
                // MVAL reply for ID "0" fills the 100 dBm controls, and each later ID moves one
                // step down, ending at "J" for 10 dBm.
                CmdsOut.MVAL(bandS, "1");
                CmdsOut.MVAL(bandS, "2");
                CmdsOut.MVAL(bandS, "3");
                CmdsOut.MVAL(bandS, "4");
                CmdsOut.MVAL(bandS, "5"); //30dB

                // These six go out after the 10 to 30 dB group above. The order of calls here is
                // the only ordering this method sets up.
                CmdsOut.MVAL(bandS, "6");
                CmdsOut.MVAL(bandS, "7");
                CmdsOut.MVAL(bandS, "8");
                CmdsOut.MVAL(bandS, "9");
                CmdsOut.MVAL(bandS, "A");
                CmdsOut.MVAL(bandS, "B");
                CmdsOut.MVAL(bandS, "C");
                CmdsOut.MVAL(bandS, "D");

                // E to J go past single hex digits and use the same letter run as band codes G and
                // H. Their replies fill the 35 dBm down to 10 dBm controls.
                CmdsOut.MVAL(bandS, "E");
                CmdsOut.MVAL(bandS, "F");
                CmdsOut.MVAL(bandS, "G");
                CmdsOut.MVAL(bandS, "H");
                CmdsOut.MVAL(bandS, "I");
                CmdsOut.MVAL(bandS, "J");
            }
            // This is an exact comparison, so only the name TSS200D skips this block. When
            // Comm1_Command handles RVAL replies in the per-channel layout, only cal IDs 0 to A
            // match a case, so other IDs change no slider.
            if (Creater.strCardName != "TSS200D")
            {
                // low power
                CmdsOut.RVAL(bandS, "0");

                // mid power part 1
                CmdsOut.RVAL(bandS, "1");

                // mid power part 2
                CmdsOut.RVAL(bandS, "2");

                // high power
                CmdsOut.RVAL(bandS, "3");

                // low level
                CmdsOut.RVAL(bandS, "4");
                // high level
                CmdsOut.RVAL(bandS, "5");

                // middle band
                CmdsOut.RVAL(bandS, "6");

                // s band
                CmdsOut.RVAL(bandS, "7");

                // low cal
                CmdsOut.RVAL(bandS, "8");

                // middle cal
                CmdsOut.RVAL(bandS, "9");

                // high cal
                CmdsOut.RVAL(bandS, "A");

                // middle band CAL
                CmdsOut.RVAL(bandS, "B");

                // middle band
                CmdsOut.RVAL(bandS, "C");

                // middle band
                CmdsOut.RVAL(bandS, "D");

                // s band CAL
                CmdsOut.RVAL(bandS, "E");

                // s band
                CmdsOut.RVAL(bandS, "F");

                // low cal
                CmdsOut.RVAL(bandS, "G");

                // low cal
                CmdsOut.RVAL(bandS, "H");

                // high cal
                CmdsOut.RVAL(bandS, "I");

                // high cal
                CmdsOut.RVAL(bandS, "J");
            }
        }

        /// <summary>
        /// Sends seven RFDL reads for one channel, with the last argument stepping from "0" to "6".
        /// Comm1_Command maps reply step digits 0 to 6 onto the Sband0 to Sband30 controls, and
        /// only for replies whose second character is "0".
        /// </summary>
        public void UpdateCalFadeDepth(string strChan)
        {
            CmdsOut.RFDL(strChan, "0", "0"); // 0 dB
            CmdsOut.RFDL(strChan, "0", "1"); // 5 dB
            CmdsOut.RFDL(strChan, "0", "2");
            CmdsOut.RFDL(strChan, "0", "3");
            CmdsOut.RFDL(strChan, "0", "4");
            CmdsOut.RFDL(strChan, "0", "5");
            CmdsOut.RFDL(strChan, "0", "6"); // 30 dB
        }

        /// <summary>
        /// Sends one RFAL read. The RFAL reply case applies the answer only when the reply's second
        /// character is "0".
        /// </summary>
        public void UpdateCalFadeOffset(string strChan)
        {
            // fade offset
            CmdsOut.RFAL(strChan, "0");
        }

        /// <summary>
        /// Shows a wait state while output calibration is copied. STRT with data CALVAL disables
        /// the form and opens a wait window, and DONE closes it and enables the form again. Any
        /// other command, or STRT with other data, does nothing.
        /// </summary>
        private void CmdOutput_Command(object sender, CommandEventArgs e)
        {
            // The event can arrive on a thread other than the UI thread. BeginInvoke queues this
            // same handler on the form's thread and returns at once, so every control access below
            // happens on the UI thread.
            if (this.InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(CmdOutput_Command), new object[] { sender, e });
                return;
            }

            // Only the first entry of CardAddress is compared, so events from any other address
            // are dropped before the command is looked at.
            if (CardAddress[0] != e.Addr)
                return;

            switch (e.Cmd)
            {
                case "STRT":
                    if (e.CmdData == "CALVAL")
                    {
                        // Any earlier wait window still referenced is disposed first, so a second
                        // STRT replaces the window instead of leaving the old one open.
                        if (Configuring != null && !Configuring.IsDisposed)
                            Configuring.Dispose();
                        Configuring = new Configuring(this, "Copying Output Cal... Please Wait");

                        // The wait form is owned by this window, so it shows over it.
                        Configuring.Owner = this;

                        // The position comes from the form's size, not its location. For example,
                        // a 600 by 400 form gives Top = 400 - 125 = 275 and Left = 600 / 2 - 100 =
                        // 200, using integer division.
                        Configuring.Top = (this.Height) - 125;

                        Configuring.Left = (this.Width / 2) - 100;

                        // While disabled, the form takes no user input. Only the DONE case below
                        // enables it again.
                        this.Enabled = false;
                    }
                    break;

                // DONE enables the form even with no STRT before it, or when the wait window is
                // already null or disposed.
                case "DONE":
                    if (Configuring != null && !Configuring.IsDisposed)
                        Configuring.EndConfiguring();

                    this.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Decodes card replies into control values. e.Cmd selects the reply type, and e.CmdData is
        /// read at fixed character positions that differ by type. Numbers are parsed either as
        /// decimal text, with Convert.ToInt16 or ToDecimal, or as three hex digits. While a control
        /// is set from a reply, its change handler is detached and then attached again.
        /// </summary>
        private void Comm1_Command(object sender, CommandEventArgs e)
        {
            string band;
            // For MVAL, RFDL and RFAL, intBand holds the parsed hex value from the reply, not a
            // band.
            int intBand = 0;

            if (this.InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(Comm1_Command), new object[] { sender, e });
                return;
            }

            if (CardAddress[0] != e.Addr)
                return;

            // Every exception is caught and discarded, and the reply then stops being processed
            // with no message. This covers CmdData too short for a Substring, text that Convert
            // cannot parse, and a value outside a control's allowed range. Controls already set
            // from the same reply keep their new values.
            try
            {
            switch (e.Cmd)
            {
                case "RVAL":
                    //handling for other cards
                    string strCalIDSS600;
                    // The first character picks the layout. "1" means trim attenuation, "2" means
                    // trim DAC, and "0" means the per-channel slider layout. Any other first
                    // character is ignored.
                    strCalIDSS600 = e.CmdData.Substring(0, 1); 
                    switch (strCalIDSS600)
                    {
                        case "1":  //enable/disable extra attenuation
                            // The layout is "1", then a channel digit, then a decimal value. For
                            // example, "1237" is channel 2 with value 37.
                            string strDataPos1 = e.CmdData.Substring(1, 1);
                            string sstrCalData = e.CmdData.Substring(2);
                            if (strDataPos1 == "1")
                            {
                                // Detaching ValueChanged stops this programmatic update from
                                // running the control's own handler. The handler is attached again
                                // right after. Channels other than 1 and 2 change nothing.
                                numUpDnTrimAttenCal_CH1.ValueChanged -= new EventHandler(numUpDnTrimAttenCal_CH1_ValueChanged);
                                numUpDnTrimAttenCal_CH1.Value = Convert.ToInt16(sstrCalData);
                                numUpDnTrimAttenCal_CH1.ValueChanged += new EventHandler(numUpDnTrimAttenCal_CH1_ValueChanged);
                            } // CH1
                            else if (strDataPos1 == "2")
                            {
                                numUpDnTrimAttenCal_CH2.ValueChanged -= new EventHandler(numUpDnTrimAttenCal_CH2_ValueChanged);
                                numUpDnTrimAttenCal_CH2.Value = Convert.ToInt16(sstrCalData);
                                numUpDnTrimAttenCal_CH2.ValueChanged += new EventHandler(numUpDnTrimAttenCal_CH2_ValueChanged);
                            } // CH2
                            break;
                        case "2": // trim DAC config
                            // This uses the same layout for the trim DAC. For example, "21120"
                            // sets the CH1 DAC control to 120.
                            string strDataPos1_2 = e.CmdData.Substring(1, 1);
                            string sstrCalData_2 = e.CmdData.Substring(2);
                            if (strDataPos1_2 == "1")
                            {
                                numUpDnTrimDACCal_CH1.ValueChanged -= new EventHandler(numUpDnTrimDACCal_CH1_ValueChanged);
                                numUpDnTrimDACCal_CH1.Value = Convert.ToInt16(sstrCalData_2);
                                numUpDnTrimDACCal_CH1.ValueChanged += new EventHandler(numUpDnTrimDACCal_CH1_ValueChanged);
                            } // CH1
                            else if (strDataPos1_2 == "2")
                            {
                                numUpDnTrimDACCal_CH2.ValueChanged -= new EventHandler(numUpDnTrimDACCal_CH2_ValueChanged);
                                numUpDnTrimDACCal_CH2.Value = Convert.ToInt16(sstrCalData_2);
                                numUpDnTrimDACCal_CH2.ValueChanged += new EventHandler(numUpDnTrimDACCal_CH2_ValueChanged);
                            } // CH2
                            break;
                        case "0": //general for  CH's on all cards
                            // The layout is "0", channel, band, cal ID, and then two characters
                            // parsed as decimal. For example, "012345" is channel 1, band 2, ID 3
                            // and value 45, which sets sldrHighP_1 to 45. A hex pair such as "0A"
                            // fails to parse, and the reply is dropped.
                            string strChan = e.CmdData.Substring(1, 1);
                            string strBand = e.CmdData.Substring(2, 1);
                            string strCalID = e.CmdData.Substring(3, 1);
                            string strCalData = e.CmdData.Substring(4, 2);

                            //updates
                            if (Creater.strCardName == "SELDAVO" || Creater.strCardName.Contains("SS600")) //update for SS600
                            {
                                int ampOPT = cboAmpState.SelectedIndex;
                                // For SELDAVO and SS600 cards a reply is applied only when its band
                                // digit equals the index selected in cboAmpState, e.g. index 2
                                // takes band "2". Index -1 (nothing selected) and indices of 10
                                // and above give strings that can never equal one character, so
                                // those replies are all dropped. Other cards ignore the band
                                // digit.
                                if (ampOPT.ToString() == strBand)
                                {
                                    // Only channels "1" and "2" are handled; any other channel
                                    // character changes nothing.
                                    if (strChan == "1")
                                    {
                                        // IDs "0" to "A" each select one CH1 slider. Any other ID
                                        // falls through with no change.
                                        switch (strCalID)
                                        {
                                            case "0":
                                                sldrLowP_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "1":
                                                sldrMidP1_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "2":
                                                sldrMidP2_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "3":
                                                sldrHighP_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "4":
                                                sldrLowL_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "5":
                                                sldrHighL_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "6":
                                                sldrMidBand_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "7":
                                                sldrSBand_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "8":
                                                sldrLowC_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "9":
                                                sldrMidC_1.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "A":
                                                sldrHighC_1.Value = Convert.ToInt16(strCalData);
                                                break;
                                        } //switch(strCalID)

                                    } //CH1
                                    else if (strChan == "2")
                                    {
                                        // This is the same ID-to-slider mapping as CH1, applied to
                                        // the _2 sliders.
                                        switch (strCalID)
                                        {
                                            case "0":
                                                sldrLowP_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "1":
                                                sldrMidP1_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "2":
                                                sldrMidP2_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "3":
                                                sldrHighP_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "4":
                                                sldrLowL_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "5":
                                                sldrHighL_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "6":
                                                sldrMidBand_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "7":
                                                sldrSBand_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "8":
                                                sldrLowC_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "9":
                                                sldrMidC_2.Value = Convert.ToInt16(strCalData);
                                                break;

                                            case "A":
                                                sldrHighC_2.Value = Convert.ToInt16(strCalData);
                                                break;
                                        } //switch(strCalID)
                                    } //CH2
                                }
                            }
                            else //update non SS600 cards
                            {
                                // Cards other than SELDAVO and names containing SS600 use the same
                                // ID-to-slider mapping without the band check. A reply for any
                                // band sets the slider, so the last reply received for an ID wins.
                                if (strChan == "1")
                                {
                                    switch (strCalID)
                                    {
                                        case "0":
                                            sldrLowP_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "1":
                                            sldrMidP1_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "2":
                                            sldrMidP2_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "3":
                                            sldrHighP_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "4":
                                            sldrLowL_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "5":
                                            sldrHighL_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "6":
                                            sldrMidBand_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "7":
                                            sldrSBand_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "8":
                                            sldrLowC_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "9":
                                            sldrMidC_1.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "A":
                                            sldrHighC_1.Value = Convert.ToInt16(strCalData);
                                            break;
                                    } //switch(strCalID)
                                } //CH1
                                else if (strChan == "2")
                                {
                                    // This is the CH2 half of the unfiltered mapping: IDs "0" to
                                    // "A" map to the _2 sliders.
                                    switch (strCalID)
                                    {
                                        case "0":
                                            sldrLowP_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "1":
                                            sldrMidP1_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "2":
                                            sldrMidP2_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "3":
                                            sldrHighP_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "4":
                                            sldrLowL_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "5":
                                            sldrHighL_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "6":
                                            sldrMidBand_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "7":
                                            sldrSBand_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "8":
                                            sldrLowC_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "9":
                                            sldrMidC_2.Value = Convert.ToInt16(strCalData);
                                            break;

                                        case "A":
                                            sldrHighC_2.Value = Convert.ToInt16(strCalData);
                                            break;
                                    } //switch(strCalID)
                                } //CH2
                            } //updates done for all cards
                            break;
                    } //switch strCalIDSS600
                    break;

                case "MVAL":
                    // The band code comes from the current cboBand selection, using the same
                    // mapping as UpdateCalVals. MVAL replies for any other band are ignored. With
                    // nothing selected, the index is -1 and gives "FFFFFFFF", which no
                    // one-character band can equal.
                    int intBand1 = cboBand.SelectedIndex;

                    switch (intBand1)
                    {
                        case 16:
                            band = "G";
                            break;

                        case 17:
                            band = "H";
                            break;

                        default:
                            band = cboBand.SelectedIndex.ToString("X");
                            break;
                    }

                    // The layout is band character, cal ID, and then three hex digits. For
                    // example, with cboBand at index 3, "3A1F4" has ID "A" and value 0x1F4 = 500,
                    // so txt50dBm shows "1F4" and sldr50dBm becomes 500.
                    if (e.CmdData.Substring(0, 1) == band)
                    {
                        string strCalID = e.CmdData.Substring(1, 1);
                        // Three hex digits limit the value to 0 through 0xFFF, which is 4095.
                        // Setting a slider to a value outside its range throws, and the try block
                        // discards the reply.
                        intBand = Convert.ToInt32(e.CmdData.Substring(2, 3), 16);

                        switch (strCalID)
                        {
                            case "0":
                                // The text shows uppercase hex without leading zeros, so "00C" is
                                // shown as "C". Setting the slider then raises its ValueChanged
                                // event, which for the 100 and 95 dBm sliders rewrites the same
                                // text. Those two sliders send CVAL only on KeyUp or MouseUp, so
                                // this update writes nothing back to the card.
                                txt100dBm.Text = intBand.ToString("X");
                                sldr100dBm.Value = intBand;
                                break;

                            case "1":
                                txt95dBm.Text = intBand.ToString("X");
                                sldr95dBm.Value = intBand;
                                break;

                            case "2":
                                txt90dBm.Text = intBand.ToString("X");
                                sldr90dBm.Value = intBand;
                                break;

                            case "3":
                                txt85dBm.Text = intBand.ToString("X");
                                sldr85dBm.Value = intBand;
                                break;

                            case "4":
                                txt80dBm.Text = intBand.ToString("X");
                                sldr80dBm.Value = intBand;
                                break;

                            case "5":
                                txt75dBm.Text = intBand.ToString("X");
                                sldr75dBm.Value = intBand;
                                break;

                            case "6":
                                txt70dBm.Text = intBand.ToString("X");
                                sldr70dBm.Value = intBand;
                                break;

                            case "7":
                                txt65dBm.Text = intBand.ToString("X");
                                sldr65dBm.Value = intBand;
                                break;

                            case "8":
                                txt60dBm.Text = intBand.ToString("X");
                                sldr60dBm.Value = intBand;
                                break;

                            case "9":
                                txt55dBm.Text = intBand.ToString("X");
                                sldr55dBm.Value = intBand;
                                break;

                            case "A":
                                txt50dBm.Text = intBand.ToString("X");
                                sldr50dBm.Value = intBand;
                                break;

                            case "B":
                                txt45dBm.Text = intBand.ToString("X");
                                sldr45dBm.Value = intBand;
                                break;

                            // The "C" and "D" IDs both belong to 40 dBm: "C" sets the _1 pair and
                            // "D" sets the _2 pair.
                            case "C":
                                txt40dBm_1.Text = intBand.ToString("X");
                                sldr40dBm_1.Value = intBand;
                                break;

                            case "D":
                                txt40dBm_2.Text = intBand.ToString("X");
                                sldr40dBm_2.Value = intBand;
                                break;

                            case "E":
                                txt35dBm.Text = intBand.ToString("X");
                                sldr35dBm.Value = intBand;
                                break;

                            case "F":
                                txt30dBm.Text = intBand.ToString("X");
                                sldr30dBm.Value = intBand;
                                break;

                            case "G":
                                txt25dBm.Text = intBand.ToString("X");
                                sldr25dBm.Value = intBand;
                                break;

                            case "H":
                                txt20dBm.Text = intBand.ToString("X");
                                sldr20dBm.Value = intBand;
                                break;

                            case "I":
                                txt15dBm.Text = intBand.ToString("X");
                                sldr15dBm.Value = intBand;
                                break;

                            case "J":
                                txt10dBm.Text = intBand.ToString("X");
                                sldr10dBm.Value = intBand;
                                break;
                        }
                    }
                    break;

                case "RFDL":
                    // The layout is: first character not read, second character must be "0", third
                    // is the step "0" to "6", then three hex digits. For example, "1030C8" is step
                    // 3 with value 0xC8 = 200, so txtSband15 shows "C8" and sldrSband15 becomes
                    // 200.
                    string strChan1 = e.CmdData.Substring(1, 1);
                    string strBand1 = e.CmdData.Substring(2, 1);
                    intBand = Convert.ToInt32(e.CmdData.Substring(3, 3), 16);

                    if (strChan1 == "0")
                    {
                        // Steps other than "0" to "6" match no case and change nothing.
                        switch (strBand1)
                        {
                            case "0":
                                txtSband0.Text = intBand.ToString("X");
                                sldrSband0.Value = intBand;
                                break;

                            case "1":
                                txtSband5.Text = intBand.ToString("X");
                                sldrSband5.Value = intBand;
                                break;

                            case "2":
                                txtSband10.Text = intBand.ToString("X");
                                sldrSband10.Value = intBand;
                                break;

                            case "3":
                                txtSband15.Text = intBand.ToString("X");
                                sldrSband15.Value = intBand;
                                break;

                            case "4":
                                txtSband20.Text = intBand.ToString("X");
                                sldrSband20.Value = intBand;
                                break;

                            case "5":
                                txtSband25.Text = intBand.ToString("X");
                                sldrSband25.Value = intBand;
                                break;

                            case "6":
                                txtSband30.Text = intBand.ToString("X");
                                sldrSband30.Value = intBand;
                                break;
                        }
                    }
                    break;

                case "RFAL":
                    // The layout is: first character not read, second must be "0", then three hex
                    // digits. For example, "10064" gives 0x064 = 100, and the text shows "64".
                    string strChan2 = e.CmdData.Substring(1, 1);
                    intBand = Convert.ToInt32(e.CmdData.Substring(2, 3), 16);

                    if (strChan2 == "0")
                    {
                        txtSbandOffset.Text = intBand.ToString("X");
                        sldrSbandOffset.Value = intBand;
                    }
                    break;

                case "RSLE":
                    // The layout is a channel digit, then one decimal digit used as the selected
                    // index, so only indices 0 to 9 can be reached. An index past the item count
                    // throws, and the reply is dropped.
                    string strChan3 = e.CmdData.Substring(0, 1);
                    switch (strChan3)
                    {
                        case "1":
                            {
                                // Detaching the handler keeps this programmatic selection from
                                // running cbo_SW_EX1_SelectedIndexChanged.
                                cbo_SW_EX1.SelectedIndexChanged -= new EventHandler(cbo_SW_EX1_SelectedIndexChanged);
                                cbo_SW_EX1.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(1, 1));
                                cbo_SW_EX1.SelectedIndexChanged += new EventHandler(cbo_SW_EX1_SelectedIndexChanged);
                            }
                            break;
                        case "2":
                            {
                                cbo_SW_EX2.SelectedIndexChanged -= new EventHandler(cbo_SW_EX2_SelectedIndexChanged);
                                cbo_SW_EX2.SelectedIndex = Convert.ToInt16(e.CmdData.Substring(1, 1));
                                cbo_SW_EX2.SelectedIndexChanged += new EventHandler(cbo_SW_EX2_SelectedIndexChanged);
                            }
                            break;
                    } //switch strChan3
                    break; //end of "RSLE"

                case "RSLH":
                    // strChan3 is reused here: character 0 is again the channel. Character 1 is
                    // "1" for the On button or "0" for the Off button. Any other character leaves
                    // both buttons as they were.
                    strChan3 = e.CmdData.Substring(0, 1);
                    switch (strChan3)
                    {
                        case "1":
                            {
                                // Both buttons' handlers are detached, because each of the two
                                // Checked assignments below can raise CheckedChanged on its own
                                // button.
                                rbtnSLCHighLevelOff_CH1.CheckedChanged -= new EventHandler(rbtnSLCHighLevelOff_CH1_CheckedChanged);
                                rbtnSLCHighLevelOn_CH1.CheckedChanged -= new EventHandler(rbtnSLCHighLevelOn_CH1_CheckedChanged);
                                switch (e.CmdData.Substring(1, 1))
                                {
                                    case "1":
                                        rbtnSLCHighLevelOff_CH1.Checked = false;
                                        rbtnSLCHighLevelOn_CH1.Checked = true;
                                        break;

                                    case "0":
                                        rbtnSLCHighLevelOff_CH1.Checked = true;
                                        rbtnSLCHighLevelOn_CH1.Checked = false;
                                        break;
                                }
                                rbtnSLCHighLevelOff_CH1.CheckedChanged += new EventHandler(rbtnSLCHighLevelOff_CH1_CheckedChanged);
                                rbtnSLCHighLevelOn_CH1.CheckedChanged += new EventHandler(rbtnSLCHighLevelOn_CH1_CheckedChanged);
                            }
                            break;
                        case "2":
                            {
                                rbtnSLCHighLevelOff_CH2.CheckedChanged -= new EventHandler(rbtnSLCHighLevelOff_CH2_CheckedChanged);
                                rbtnSLCHighLevelOn_CH2.CheckedChanged -= new EventHandler(rbtnSLCHighLevelOn_CH2_CheckedChanged);
                                switch (e.CmdData.Substring(1, 1))
                                {
                                    case "1":
                                        rbtnSLCHighLevelOff_CH2.Checked = false;
                                        rbtnSLCHighLevelOn_CH2.Checked = true;
                                        break;

                                    case "0":
                                        rbtnSLCHighLevelOff_CH2.Checked = true;
                                        rbtnSLCHighLevelOn_CH2.Checked = false;
                                        break;
                                }
                                rbtnSLCHighLevelOff_CH2.CheckedChanged += new EventHandler(rbtnSLCHighLevelOff_CH2_CheckedChanged);
                                rbtnSLCHighLevelOn_CH2.CheckedChanged += new EventHandler(rbtnSLCHighLevelOn_CH2_CheckedChanged);
                            }
                            break;
                    } //switch strChan3
                    break; //end of "RSLH"

                case "RSWE":
                    // RSWE uses the same layout and handling as RSLH, applied to the
                    // extra-attenuation buttons of each channel.
                    strChan3 = e.CmdData.Substring(0, 1);
                    switch (strChan3)
                    {
                        case "1":
                            {
                                // Both handlers are detached for the same reason as in RSLH, since
                                // each Checked assignment below can raise its event.
                                rbtnExtraAttenOFF_CH1.CheckedChanged -= new EventHandler(rbtnExtraAttenOFF_CH1_CheckedChanged);
                                rbtnExtraAttenON_CH1.CheckedChanged -= new EventHandler(rbtnExtraAttenON_CH1_CheckedChanged);
                                switch (e.CmdData.Substring(1, 1))
                                {
                                    case "1":
                                        rbtnExtraAttenOFF_CH1.Checked = false;
                                        rbtnExtraAttenON_CH1.Checked = true;
                                        break;

                                    case "0":
                                        rbtnExtraAttenOFF_CH1.Checked = true;
                                        rbtnExtraAttenON_CH1.Checked = false;
                                        break;
                                }
                                rbtnExtraAttenOFF_CH1.CheckedChanged += new EventHandler(rbtnExtraAttenOFF_CH1_CheckedChanged);
                                rbtnExtraAttenON_CH1.CheckedChanged += new EventHandler(rbtnExtraAttenON_CH1_CheckedChanged);
                            }
                            break;
                        case "2":
                            {
                                rbtnExtraAttenOFF_CH2.CheckedChanged -= new EventHandler(rbtnExtraAttenOFF_CH2_CheckedChanged);
                                rbtnExtraAttenON_CH2.CheckedChanged -= new EventHandler(rbtnExtraAttenON_CH2_CheckedChanged);
                                switch (e.CmdData.Substring(1, 1))
                                {
                                    case "1":
                                        rbtnExtraAttenOFF_CH2.Checked = false;
                                        rbtnExtraAttenON_CH2.Checked = true;
                                        break;

                                    case "0":
                                        rbtnExtraAttenOFF_CH2.Checked = true;
                                        rbtnExtraAttenON_CH2.Checked = false;
                                        break;
                                }
                                rbtnExtraAttenOFF_CH2.CheckedChanged += new EventHandler(rbtnExtraAttenOFF_CH2_CheckedChanged);
                                rbtnExtraAttenON_CH2.CheckedChanged += new EventHandler(rbtnExtraAttenON_CH2_CheckedChanged);
                            }
                            break;
                    } //switch strChan3
                    break; //end of "RSWE"

                case "RSWX":
                    // RSWX has no channel: character 0 alone gives the state, "1" for On and "0"
                    // for Off. Both handlers are detached while the two buttons are set.
                    rbtnExtraAmpOFF.CheckedChanged -= new EventHandler(rbtnExtraAmpOFF_CheckedChanged);
                    rbtnExtraAmpON.CheckedChanged -= new EventHandler(rbtnExtraAmpON_CheckedChanged);
                    switch (e.CmdData.Substring(0,1))
                    {
                        case "1":
                            rbtnExtraAmpOFF.Checked = false;
                            rbtnExtraAmpON.Checked = true;
                            break;
                        case "0":
                            rbtnExtraAmpOFF.Checked = true;
                            rbtnExtraAmpON.Checked = false;
                            break;
                    }
                    rbtnExtraAmpOFF.CheckedChanged += new EventHandler(rbtnExtraAmpOFF_CheckedChanged);
                    rbtnExtraAmpON.CheckedChanged += new EventHandler(rbtnExtraAmpON_CheckedChanged);
                    break;

                case "RIAT":
                    // The layout is a channel digit, then the rest parsed with Convert.ToDecimal
                    // under the current culture. For example, "112.5" sets CH1 to 12.5 where the
                    // culture's decimal separator is a dot. A value outside the NumericUpDown's
                    // limits throws, and the reply is dropped.
                    switch (e.CmdData.Substring(0, 1))
                    {
                        case "1":
                            {
                                nudIsoAtten_CH1.ValueChanged -= new EventHandler(nudIsoAtten_CH1_ValueChanged);
                                nudIsoAtten_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                                nudIsoAtten_CH1.ValueChanged += new EventHandler(nudIsoAtten_CH1_ValueChanged);
                            }
                            break;
                        case "2":
                            {
                                nudIsoAtten_CH2.ValueChanged -= new EventHandler(nudIsoAtten_CH2_ValueChanged);
                                nudIsoAtten_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                                nudIsoAtten_CH2.ValueChanged += new EventHandler(nudIsoAtten_CH2_ValueChanged);
                            }
                            break;
                    }
                    break;

                case "RSLA":
                    // The layout is channel, attenuator index, then a decimal value. Index digits
                    // 0 to 3 select the controls numbered 1 to 4. For example, "2315" sets
                    // nudSLCAtten4_CH2 to 15. Other index digits change nothing.
                    switch (e.CmdData.Substring(0, 1))
                    {
                        case "1":
                            // Set CH1 Attenuator ID
                            switch (e.CmdData.Substring(1, 1))
                            {
                                case "0":
                                    nudSLCAtten1_CH1.ValueChanged -= new EventHandler(nudSLCAtten1_CH1_ValueChanged);
                                    nudSLCAtten1_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten1_CH1.ValueChanged += new EventHandler(nudSLCAtten1_CH1_ValueChanged);
                                    break;
                                case "1":
                                    nudSLCAtten2_CH1.ValueChanged -= new EventHandler(nudSLCAtten2_CH1_ValueChanged);
                                    nudSLCAtten2_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten2_CH1.ValueChanged += new EventHandler(nudSLCAtten2_CH1_ValueChanged);
                                    break;
                                case "2":
                                    nudSLCAtten3_CH1.ValueChanged -= new EventHandler(nudSLCAtten3_CH1_ValueChanged);
                                    nudSLCAtten3_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten3_CH1.ValueChanged += new EventHandler(nudSLCAtten3_CH1_ValueChanged);
                                    break;
                                case "3":
                                    nudSLCAtten4_CH1.ValueChanged -= new EventHandler(nudSLCAtten4_CH1_ValueChanged);
                                    nudSLCAtten4_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten4_CH1.ValueChanged += new EventHandler(nudSLCAtten4_CH1_ValueChanged);
                                    break;
                                    
                            }
                            break;

                        case "2":
                            // Set CH2 Attenuator ID
                            switch (e.CmdData.Substring(1, 1))
                            {
                                case "0":
                                    nudSLCAtten1_CH2.ValueChanged -= new EventHandler(nudSLCAtten1_CH2_ValueChanged);
                                    nudSLCAtten1_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten1_CH2.ValueChanged += new EventHandler(nudSLCAtten1_CH2_ValueChanged);
                                    break;
                                case "1":
                                    nudSLCAtten2_CH2.ValueChanged -= new EventHandler(nudSLCAtten2_CH2_ValueChanged);
                                    nudSLCAtten2_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten2_CH2.ValueChanged += new EventHandler(nudSLCAtten2_CH2_ValueChanged);
                                    break;
                                case "2":
                                    nudSLCAtten3_CH2.ValueChanged -= new EventHandler(nudSLCAtten3_CH2_ValueChanged);
                                    nudSLCAtten3_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten3_CH2.ValueChanged += new EventHandler(nudSLCAtten3_CH2_ValueChanged);
                                    break;
                                case "3":
                                    nudSLCAtten4_CH2.ValueChanged -= new EventHandler(nudSLCAtten4_CH2_ValueChanged);
                                    nudSLCAtten4_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(2));
                                    nudSLCAtten4_CH2.ValueChanged += new EventHandler(nudSLCAtten4_CH2_ValueChanged);
                                    break;
                            }
                            break;
                    }
                    break;

                case "RSLF":
                    // This uses the same layout as RIAT: a channel digit, then a decimal value
                    // parsed under the current culture, applied to the fine level DAC control of
                    // that channel.
                    switch (e.CmdData.Substring(0, 1))
                    {
                        case "1":
                            {
                                nudSLCFineLevelDAC_CH1.ValueChanged -= new EventHandler(nudSLCFineLevelDAC_CH1_ValueChanged);
                                nudSLCFineLevelDAC_CH1.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                                nudSLCFineLevelDAC_CH1.ValueChanged += new EventHandler(nudSLCFineLevelDAC_CH1_ValueChanged);
                            }
                            break;
                        case "2":
                            {
                                nudSLCFineLevelDAC_CH2.ValueChanged -= new EventHandler(nudSLCFineLevelDAC_CH2_ValueChanged);
                                nudSLCFineLevelDAC_CH2.Value = Convert.ToDecimal(e.CmdData.Substring(1));
                                nudSLCFineLevelDAC_CH2.ValueChanged += new EventHandler(nudSLCFineLevelDAC_CH2_ValueChanged);
                            }
                            break;
                    }
                    break;

                case "RCLK":
                    // The whole data is parsed as a signed 16-bit decimal and shifted by 32768, so
                    // -32768 to 32767 maps to 0 to 65535. For example, "-100" gives 32668 and "0"
                    // gives 32768. Text outside the Int16 range throws OverflowException, and the
                    // reply is dropped.
                    sldrAFCOffset.Value = Convert.ToInt16(e.CmdData) + 32768;
                    break;
            } //switch e.Cmd
        }
        catch { }
        }

        /// <summary>
        /// The text box mirrors the slider as uppercase hex, so 255 shows as "FF". This runs for
        /// user moves and for programmatic sets alike, so the text also follows MVAL replies.
        /// </summary>
        private void sldr100dBm_ValueChanged(object sender, EventArgs e)
        {
            txt100dBm.Text = sldr100dBm.Value.ToString("X");
        }

        /// <summary>
        /// Writes the 100 dBm value to the card when a key is released while the slider has focus.
        /// Any key release sends it, including keys that do not move the slider, so the same value
        /// can be sent more than once.
        /// </summary>
        private void sldr100dBm_KeyUp(object sender, KeyEventArgs e)
        {
            string bandS;

            // This repeats the band-code mapping of UpdateCalVals for the current cboBand
            // selection: 16 gives "G", 17 gives "H", and -1 gives "FFFFFFFF".
            int intBand = cboBand.SelectedIndex;
            switch (intBand)
            {
                case 16:
                    bandS = "G";
                    break;
                case 17:
                    bandS = "H";
                    break;
                default:
                    bandS = cboBand.SelectedIndex.ToString("X");
                    break;
            }

            // ID "0" is the same ID whose MVAL reply fills the 100 dBm controls, so a write here
            // and a later read of that ID refer to the same slider. The value is sent as uppercase
            // hex without leading zeros.
            CmdsOut.CVAL(bandS, "0", sldr100dBm.Value.ToString("X"));
        }

        /// <summary>
        /// Sends the same CVAL write when a mouse button is released over the slider, so a drag
        /// produces one write at the end rather than one for each step in between.
        /// </summary>
        private void sldr100dBm_MouseUp(object sender, MouseEventArgs e)
        {
            string bandS;

            int intBand = cboBand.SelectedIndex;
            switch (intBand)
            {
                case 16:
                    bandS = "G";
                    break;
                case 17:
                    bandS = "H";
                    break;
                default:
                    bandS = cboBand.SelectedIndex.ToString("X");
                    break;
            }

            CmdsOut.CVAL(bandS, "0", sldr100dBm.Value.ToString("X"));
        }

        /// <summary>
        /// This mirrors the 95 dBm slider as hex text, in the same way as the 100 dBm one.
        /// </summary>
        private void sldr95dBm_ValueChanged(object sender, EventArgs e)
        {
            txt95dBm.Text = sldr95dBm.Value.ToString("X");
        }

        /// <summary>
        /// Writes the 95 dBm value on any key release, with the same band-code mapping as the 100
        /// dBm handlers.
        /// </summary>
        private void sldr95dBm_KeyUp(object sender, KeyEventArgs e)
        {
            string bandS;

            int intBand = cboBand.SelectedIndex;
            switch (intBand)
            {
                case 16:
                    bandS = "G";
                    break;
                case 17:
                    bandS = "H";
                    break;
                default:
                    bandS = cboBand.SelectedIndex.ToString("X");
                    break;
            }

            // ID "1" matches the MVAL reply ID that fills the 95 dBm controls.
            CmdsOut.CVAL(bandS, "1", sldr95dBm.Value.ToString("X"));
        }
    }
}
