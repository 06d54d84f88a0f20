/*
 * Handles the form's modulation-mode layout, modulation data source, PN generator setup, deviation
 * entry, fader switching and the bit-sync and BER test controls. Each change handler follows the
 * same chain: copy the chosen index or value into the shared bit-sync settings object
 * (Creater.bsd, also reached as bsd), send a named command through Creater.bs, record it in
 * Presets, forward it through Creater.Client, and redraw whichever touch-screen menu Creater.TS
 * reports as current. The public *_Value properties let other code drive the same controls, and
 * most of them only assign SelectedIndex, so the matching SelectedIndexChanged handler does the
 * sending, and WinForms raises it only when the index really changes. Commands sent with an empty
 * argument carry no value of their own, so each is preceded by the bsd field writes it goes with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using System.Globalization;





namespace SELDAVO
{
    public partial class SignalGenerator : Form
    {
        /// <summary>
        /// Rebuilds the visible controls for a mode index: which deviation input shows (Hz spinner,
        /// radian spinner or fixed label), whether scramble, deinterleave, subcarrier, balance and
        /// async panels appear, and whether the source list can be changed. Index values with no
        /// case, such as 7 or anything from 13 to 112, change only the group box title, its
        /// visibility and the LDPC flag set before the switch.
        /// </summary>
        private void cboModeScreen(int intSelectedMode)
        {
            {
                // The internal-data group is made visible and given its default title before every
                // switch, so a mode that hid it (8 or 113) or retitled it (11 or 12) does not
                // leave that state behind when another mode is chosen.
                gbInternalData.Visible = true;
                gbInternalData.Text = "Internal Data";

                // fec may be null, and then the LDPC flag is left untouched; otherwise mode 4 is
                // the only index that turns LDPC on, and every other index, listed or not, turns
                // it off.
                if (fec != null)
                {
                    if (intSelectedMode == 4)
                    {
                        fec.DisableLDPC = false;
                    }
                    else
                    {
                        fec.DisableLDPC = true;
                    }
                }

                switch (intSelectedMode)
                {
                    case 0:
                        // Mode 0 hides every deviation input and the scramble and deinterleave
                        // controls while leaving the source list enabled.
                        lblDev.Text = "";
                        lblDev.Visible = false;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = false;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        chkDeInterleave.Visible = false;
                        break;
                    case 1:
                        lblDev.Text = "Deviation (Hz)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = true;
                        // The Hz spinner's upper limit depends on the mode: this case sets it to
                        // 20,000,000, while cases 8 and 113 lower it to 18,939,393.
                        nudFmDev.Maximum = 20000000;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = false;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        // Scramble controls are offered in modes 1 to 3 only when modBoardVer is
                        // above 13; at 13 or below they are hidden.
                        if (modBoardVer > 13m)
                        {
                            lblScramble.Visible = true;
                            cboScramble.Visible = true;
                        }
                        else
                        {
                            lblScramble.Visible = false;
                            cboScramble.Visible = false;
                        }
                        chkDeInterleave.Visible = false;
                        break;
                    case 2:
                        // Mode 2 is the one radian mode whose deviation is editable, through
                        // numUpDnDev, rather than shown as a fixed label.
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = true;
                        numUpDnDev.Enabled = true;
                        lblFixedDev.Visible = false;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        if (modBoardVer > 13m)
                        {
                            lblScramble.Visible = true;
                            cboScramble.Visible = true;
                        }
                        else
                        {
                            lblScramble.Visible = false;
                            cboScramble.Visible = false;
                        }
                        gbInternalData.Text = "Internal Data";
                        chkDeInterleave.Visible = false;
                        break;
                    case 3:
                        // Modes 3, 4, 5, 10, 11 and 12 show a fixed deviation text in lblFixedDev
                        // in place of an editable spinner; mode 3 shows 1.57 and the others 0.785.
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = true;
                        lblFixedDev.Text = "1.57";
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        if (modBoardVer > 13m)
                        {
                            lblScramble.Visible = true;
                            cboScramble.Visible = true;
                        }
                        else
                        {
                            lblScramble.Visible = false;
                            cboScramble.Visible = false;
                        }
                        chkDeInterleave.Visible = false;
                        break;
                    case 4:
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Text = "0.785";
                        lblFixedDev.Visible = true;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        // Modes 4 and 6 use a lower threshold of 9 and have no else branch, so
                        // when modBoardVer is 9 or below the scramble controls keep whatever
                        // visibility the previous mode gave them.
                        if (modBoardVer > 9m)
                        {
                            lblScramble.Visible = true;
                            cboScramble.Visible = true;
                        }
                        chkDeInterleave.Visible = false;
                        break;
                    case 5:
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = true;
                        lblFixedDev.Text = "0.785";
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        // Mode 5 always hides scramble, and the deinterleave box is shown only
                        // above board version 13; with no else branch, it otherwise keeps its
                        // previous visibility.
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;

                        if (modBoardVer > 13m)
                        {
                            chkDeInterleave.Visible = true;
                        }

                        break;
                    case 6:
                        lblDev.Text = "";
                        lblDev.Visible = false;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = false;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        if (modBoardVer > 9m)
                        {
                            lblScramble.Visible = true;
                            cboScramble.Visible = true;
                        }
                        chkDeInterleave.Visible = false;
                        break;
                    // Cases 8 and 113 share one layout: the Hz spinner returns, its maximum is
                    // lowered, and the internal-data and file-playback groups are both hidden.
                    case 8:
                    case 113:
                        lblDev.Text = "Deviation (Hz)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = true;
                        nudFmDev.Maximum = 18939393;
                        numUpDnDev.Visible = false;
                        lblFixedDev.Visible = false;
                        gbInternalData.Visible = false;
                        grpFilePlayback.Visible = false;
                        cboSource.Enabled = false;
                        // The deviation is set to 4,000,000, which lies below the 18,939,393
                        // maximum set just before, so the NumericUpDown accepts it without an
                        // out-of-range exception.
                        nudFmDev.Value = 4000000;
                        btnSubCarrier.Visible = false;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        chkDeInterleave.Visible = false;
                        break;
                    case 9:
                        lblDev.Text = "Deviation (Hz)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = true;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = false;
                        // Mode 9 is the only case that shows the subcarrier button, and it
                        // disables the source list so the data source cannot be changed in this
                        // mode.
                        btnSubCarrier.Visible = true;
                        grpBalance.Visible = false;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = false;
                        gbInternalData.Text = "Internal Data";
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        chkDeInterleave.Visible = false;
                        break;
                    case 10:
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = true;
                        lblFixedDev.Text = "0.785";
                        // Mode 10 adds the balance group to the fixed 0.785 layout and, like mode
                        // 5, shows deinterleave only above board version 13.
                        grpBalance.Visible = true;
                        panelAsyncInternalData.Visible = false;
                        cboSource.Enabled = true;
                        gbInternalData.Text = "Internal Data";
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        if (modBoardVer > 13m)
                        {
                            chkDeInterleave.Visible = true;
                        }
                        break;
                    case 11:
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = true;
                        lblFixedDev.Text = "0.785";
                        // Mode 11 shows the async panel and forces the data source to 1 through
                        // the property setter, which selects the matching list item, hides file
                        // playback, sends PlaybackTrigger(0) and refreshes the touch-screen menu;
                        // the list is then locked.
                        panelAsyncInternalData.Visible = true;
                        cboSource_Value = 1;
                        cboSource.Enabled = false;
                        gbInternalData.Text = "Internal Data I";
                        grpBalance.Visible = false;
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        chkDeInterleave.Visible = false;
                        break;
                    case 12:
                        lblDev.Text = "Deviation (Rads)";
                        lblDev.Visible = true;
                        nudFmDev.Visible = false;
                        numUpDnDev.Visible = false;
                        numUpDnDev.Enabled = false;
                        lblFixedDev.Visible = true;
                        lblFixedDev.Text = "0.785";
                        // Mode 12 combines mode 10's balance group with mode 11's async panel and
                        // the same forced source 1 and locked list.
                        grpBalance.Visible = true;
                        panelAsyncInternalData.Visible = true;
                        cboSource_Value = 1;
                        cboSource.Enabled = false;
                        gbInternalData.Text = "Internal Data I";
                        lblScramble.Visible = false;
                        cboScramble.Visible = false;
                        chkDeInterleave.Visible = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Pressing on the mode list stops the read-back timer; this handler does not turn it back
        /// on.
        /// </summary>
        private void cboMode_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// Translates between a data-source code and a position in cboSource: items of type
        /// ComboItemStrIndex carry their own code in index, which may differ from their list
        /// position, while plain items use the position itself as the code.
        /// </summary>
        public int cboSource_Value
        {
            get
            {
                // The getter returns the selected item's own code when it is a ComboItemStrIndex,
                // otherwise the position, which is -1 when nothing is selected.
                ControlsMisc.ComboItemStrIndex l_item = cboSource.SelectedItem as ControlsMisc.ComboItemStrIndex;
                if (l_item != null)
                {
                    return l_item.index;
                }
                else
                {
                    return cboSource.SelectedIndex;
                }
            }
            set
            {
                // Only the first item decides the lookup mode: a plain first item makes the value
                // a position (range-checked, out-of-range values ignored) and the loop ends at
                // once. Otherwise the first item whose code matches is selected; for items coded 0
                // and 2 at positions 0 and 1, a value of 2 selects position 1, and an unmatched
                // value leaves the selection as it was.
                for (int i = 0; i < cboSource.Items.Count; i++)
                {
                    ControlsMisc.ComboItemStrIndex l_item = cboSource.Items[i] as ControlsMisc.ComboItemStrIndex;
                    if (l_item == null)
                    {
                        if ((value >= 0) && (value < cboSource.Items.Count))
                        {
                            cboSource.SelectedIndex = value;
                        }
                        break;
                    }
                    else
                    {
                        if (l_item.index != value)
                        {
                            continue;
                        }
                        cboSource.SelectedIndex = i;
                        break;
                    }
                }

                // These side effects run on the requested value even if no item matched: code 2
                // shows the playback group, and any other code hides it and sends
                // PlaybackTrigger(0).
                if (value == 2)
                {
                    grpFilePlayback.Visible = true;
                }
                else
                {
                    grpFilePlayback.Visible = false;
                    CmdsOut.PlaybackTrigger(0);
                }

                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        WriteModSourceMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                    {
                        WriteModSourceModMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                    {
                        // The getter is read again here, so the bit-sync menu receives the source
                        // actually selected, which differs from value when no item matched.
                        ShowOutputCodeBitSyncMenu(cboSource_Value);
                    }
                }
            }
        }

        /// <summary>
        /// Reconfigures the generator for the newly selected source. Code 2 is file playback, code
        /// 1 is the internal PN generator, and every other code is treated as external data. The
        /// error-injection buttons are disabled first and re-enabled only in the internal branch.
        /// </summary>
        private void cboSource_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            CmdsOut.ModDataSource(cboSource_Value);
            btn103Errors.Enabled = false;
            btnError.Enabled = false;
            if (cboSource_Value == 2)
            {
                gbInternalData.Text = "Playback Data";
                cboPNCode.Enabled = false;
                cboPNPattern.Enabled = false;
                Creater.bsd.xbPNenable = false;
                // Clearing xbPNenable and then sending SYSOPT turns the PN generator off, since
                // playback data replaces it.
                Creater.bs?.Send("SYSOPT", "");
                grpFilePlayback.Visible = true;
                panelFec.Enabled = false;

                if (fec != null)
                {
                    // FEC is forced to 0 for playback, and Fec_value is written only when it is
                    // not already 0.
                    if (fec.Fec_value != 0) fec.Fec_value = 0;
                }

                // Presets.ModDataSource still holds the previous source here, because it is
                // updated only after all branches, so the bit-rate recheck runs only when the
                // source really changed.
                if (Presets.ModDataSource != cboSource_Value)
                {
                    bitRateRechk(this, e);
                }
            }
            else if (cboSource_Value == 1)
            {
                if ((cboMode.SelectedItem != null) && (cboMode.SelectedItem.ToString().Contains("AQPSK") || cboMode.SelectedItem.ToString().Contains("AUQPSK")))
                {
                    gbInternalData.Text = "Internal Data I";
                }
                else
                {
                    gbInternalData.Text = "Internal Data";
                }
                cboPNCode.Enabled = true;
                cboPNPattern.Enabled = true;
                grpFilePlayback.Visible = false;
                btn103Errors.Enabled = true;
                btnError.Enabled = true;

                // In the internal branch the FEC panel is enabled only when an fec object exists;
                // when fec is null the panel is left in its previous state.
                if (fec != null)
                {
                    panelFec.Enabled = true;
                }
                // setPN pushes the current pattern, code and bit rate to the PN generator before
                // the bit-rate recheck runs.
                setPN();
                if (Presets.ModDataSource != cboSource_Value)
                {
                    bitRateRechk(this, e);
                }
            }
            else
            {
                // External sources switch the PN generator off, lock its pattern and code lists,
                // disable the FEC panel and reset FEC to 0, and do not call the bit-rate recheck.
                Creater.bsd.xbPNenable = false;
                Creater.bs?.Send("SYSOPT", "");
                grpFilePlayback.Visible = false;
                if (cboMode.SelectedItem != null && (cboMode.SelectedItem.ToString().Contains("AQPSK") || cboMode.SelectedItem.ToString().Contains("AUQPSK")))
                {
                    gbInternalData.Text = "Internal Data I";
                }
                else
                {
                    gbInternalData.Text = "Internal Data";
                }
                cboPNCode.Enabled = false;
                cboPNPattern.Enabled = false;

                panelFec.Enabled = false;
                if (fec != null)
                {
                    if (fec.Fec_value != 0) fec.Fec_value = 0;
                }
            }

            // This must stay after the branches, because the playback and internal branches
            // compare against the previous value stored here.
            Presets.ModDataSource = cboSource_Value;
            if (Creater.TS != null)
            {
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    WriteModSourceMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                {
                    WriteModSourceModMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                {
                    ShowOutputCodeBitSyncMenu(cboSource_Value);
                }
            }
        }
        /// <summary>
        /// Reprograms the PN generator: PN and BS0 output are switched off and committed with
        /// SYSOPT, the pattern, code and an adjusted rate are sent, and both are switched back on
        /// with a final SYSOPT. If no pattern is selected the method stops after the first SYSOPT
        /// and both stay off.
        /// </summary>
        private void setPN()
        {
            Creater.bsd.xbPNenable = false;
            Creater.bsd.xbBS0enable = false;
            Creater.bs?.Send("SYSOPT", "");

            if (cboPNPattern.SelectedIndex != -1)
            {
                Creater.bsd.xintPNPOLY = cboPNPattern.SelectedIndex;
                Creater.bsd.xintPNPCM = cboPNCode.SelectedIndex;
                Creater.bsd.xintPNRATE = Convert.ToInt32(numUpDnBitRate.Value);
                Creater.bsd.FEC = fec.Fec_value;

                // Codes above index 3 double the rate sent. Example: 1,000,000 bps with code index
                // 5 becomes 2,000,000.
                if (Creater.bsd.xintPNPCM > 3) //Bi-Phase
                {
                    Creater.bsd.xintPNRATE *= 2;
                }
                // QPSK and UQPSK halve the rate with integer division (1,000,001 becomes 500,000),
                // except on boards above version 13 with deinterleave checked, where the rate is
                // left unhalved.
                if (cboMode.SelectedItem.ToString() == "QPSK" || cboMode.SelectedItem.ToString() == "UQPSK")
                {
                    //32.0 Option 2
                    if(!((modBoardVer > 13m) && chkDeInterleave.Checked))
                    {
                        Creater.bsd.xintPNRATE /= 2;
                    }
                }

                if (fec != null)
                {
                    // The FEC rate gain scales the rate last and the int cast drops any fraction;
                    // a 1,000,000 rate with a gain of 1.5 gives 1,500,000.
                    Creater.bsd.xintPNRATE = (int)(Creater.bsd.xintPNRATE * fec.RateGain);
                }

                // The pattern's list index is sent as text; PN_RATE is sent with an empty argument
                // after xintPNRATE and FEC have been written above.
                Creater.bs?.Send("PN_POLY", cboPNPattern.SelectedIndex.ToString()); //write poly#
                Creater.bs?.Send("PN_RATE", ""); //writes rate and FECmode enable
                // Any exception in this block, such as from a null SelectedItem, is discarded and
                // execution goes on to the mux setup, so PN is re-enabled even if no encoding was
                // sent.
                try
                {
                    // NRZ-I and BIP-I are sent as the fixed codes 0 and 4 with xbPNinv set; every
                    // other code is sent by its list index with xbPNinv cleared.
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
                        Creater.bs?.Send("PCM_ENC", cboPNCode.SelectedIndex.ToString()); //writes PCM Encoding
                    }

                }
                catch { }
                // The output mux is set while PN and BS0 are still off; the final SYSOPT then
                // commits both enable flags together.
                Creater.bs?.SetOutput_Mux();
                Creater.bsd.xbBS0enable = true;
                Creater.bsd.xbPNenable = true;
                Creater.bs?.Send("SYSOPT", "");
            }
        }
        /// <summary>
        /// As with the mode list, pressing on the source list stops the read-back timer.
        /// </summary>
        private void cboSource_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// Assigning Value raises ValueChanged when the value differs, and that handler sends the
        /// deviation, stores the preset and redraws the ModDev menu; the setter then redraws that
        /// menu once more.
        /// </summary>
        public decimal numUpDnDev_Value
        {
            get
            {
                return numUpDnDev.Value;
            }
            set
            {
                numUpDnDev.Value = value;
                if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                {
                    WriteDeviationModMenu(false);
                }
            }
        }
        /// <summary>
        /// Sends the new radian deviation to hardware only after Creater.bSystemUpdated is set;
        /// before that the value is only stored in Presets and shown on the touch screen.
        /// </summary>
        private void numUpDnDev_ValueChanged(System.Object sender, System.EventArgs e)
        {
            decimal l_value = numUpDnDev.Value;

            if (Creater.bSystemUpdated)
            {
                numUpDnDev.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                // Focus is moved away only when this form is active, which ends editing and avoids
                // pulling focus from another window.
                if (Form.ActiveForm == this) lblInputFreq.Focus();

                // Restoring decCurrentDev, captured when the spinner gained focus, raises
                // ValueChanged again with the old value, and that nested call sends it to
                // hardware.
                if (l_value == 0.1m || l_value == 3.15m)
                {
                    //Deviation of +/- 0.1 rad & 3.15 rad during sweeps causes CPU errors. Will not accept these #s, reset dev to #.

                    numUpDnDev.Value = decCurrentDev;
                }
                else
                {
                    CmdsOut.Deviation(l_value);
                }
            }

            Presets.Deviation = l_value;
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
            {
                WriteDeviationModMenu(false);
            }
        }
        /// <summary>
        /// Enter (character 13) ends editing by restoring the dark background and moving focus to
        /// lblInputFreq.
        /// </summary>
        private void numUpDnDev_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                numUpDnDev.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                lblInputFreq.Focus();
            }
        }
        /// <summary>
        /// While the spinner has focus it is drawn white, and its value is saved so that a rejected
        /// entry can be rolled back to it.
        /// </summary>
        private void numUpDnDev_GotFocus(System.Object sender, System.EventArgs e)
        {
            numUpDnDev.BackColor = Color.White;
            decCurrentDev = numUpDnDev.Value;
        }
        private void numUpDnDev_LostFocus(System.Object sender, System.EventArgs e)
        {
        }
        private void numUpDnDev_MouseDown(object sender, MouseEventArgs e)
        {
            ReadBackTmr.Enabled = false;
        }

        /// <summary>
        /// Toggles the fader the same way btnFade_Click does but does not redraw any touch-screen
        /// menu.
        /// </summary>
        public void btnFadePress()
        {
            if (boolFaderOn)
            {
                btnFade.Text = "Fader OFF";
                btnFade.BackColor = btnStartPlybck.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
                numUpDnFaderDepth.Enabled = false;
                numUpDnFaderPhase.Enabled = false;
                numUpDnFaderRate.Enabled = false;
                boolFaderOn = false;
                // Switching off saves the current depth in decFaderDepthON before both channels
                // are driven to depth 0 with CFDD; switching on writes that saved depth back to
                // channels 1 and 2.
                decFaderDepthON = numUpDnFaderDepth.Value;
                Creater.Client.Send(Commands.FADERON, false); //Stratascope Command "*FDRENBL"

                CmdsOut.CFDD(1, 0);
                CmdsOut.CFDD(2, 0);
            }
            else
            {
                btnFade.Text = "Fader ON";
                btnFade.BackColor = Color.LimeGreen;
                numUpDnFaderDepth.Enabled = true;
                numUpDnFaderPhase.Enabled = true;
                numUpDnFaderRate.Enabled = true;
                boolFaderOn = true;
                Creater.Client.Send(Commands.FADERON, true); //Stratascope Command "*FDRENBL"
                CmdsOut.CFDD(1, decFaderDepthON);
                CmdsOut.CFDD(2, decFaderDepthON);
            }
            Presets.FaderON = boolFaderOn;
        }

        /// <summary>
        /// The setter applies the requested state directly instead of toggling, updates the button,
        /// spinners and Presets, and redraws the main or fader touch-screen menu; unlike the button
        /// paths it sends no FADERON command through Creater.Client.
        /// </summary>
        public bool boolFaderOn_Value
        {
            get
            {
                return boolFaderOn;
            }
            set
            {
                boolFaderOn = value;

                if (!boolFaderOn)
                {
                    btnFade.Text = "Fader OFF";
                    btnFade.BackColor = btnStartPlybck.BackColor = Color.FromKnownColor(KnownColor.Control);
                    numUpDnFaderDepth.Enabled = false;
                    numUpDnFaderPhase.Enabled = false;
                    numUpDnFaderRate.Enabled = false;
                    boolFaderOn = false;
                    decFaderDepthON = numUpDnFaderDepth.Value;
                    CmdsOut.CFDD(1, 0);
                    CmdsOut.CFDD(2, 0);
                }
                else
                {
                    btnFade.Text = "Fader ON";
                    btnFade.BackColor = Color.LimeGreen;
                    numUpDnFaderDepth.Enabled = true;
                    numUpDnFaderPhase.Enabled = true;
                    numUpDnFaderRate.Enabled = true;
                    boolFaderOn = true;
                    CmdsOut.CFDD(1, 0);
                    CmdsOut.CFDD(2, 0);
                }
                Presets.FaderON = boolFaderOn;

                if (Creater.TS != null)
                {
                    if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                    {
                        SetFaderOnOffMainMenu();
                    }
                    else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                    {
                        SetFaderOnOffFaderMenu();
                    }
                }
            }
        }

        /// <summary>
        /// Button handler with the same toggle as btnFadePress; afterwards it redraws the fader
        /// state on the main or fader touch-screen menu, whichever is current.
        /// </summary>
        private void btnFade_Click(System.Object sender, System.EventArgs e)
        {
            if (boolFaderOn)
            {
                btnFade.Text = "Fader OFF";
                btnFade.BackColor = btnStartPlybck.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
                numUpDnFaderDepth.Enabled = false;
                numUpDnFaderPhase.Enabled = false;
                numUpDnFaderRate.Enabled = false;
                boolFaderOn = false;
                decFaderDepthON = numUpDnFaderDepth.Value;
                Creater.Client.Send(Commands.FADERON, false); //Stratascope Command "*FDRENBL"

                CmdsOut.CFDD(1, 0);
                CmdsOut.CFDD(2, 0);
            }
            else
            {
                btnFade.Text = "Fader ON";
                btnFade.BackColor = Color.LimeGreen;
                numUpDnFaderDepth.Enabled = true;
                numUpDnFaderPhase.Enabled = true;
                numUpDnFaderRate.Enabled = true;
                boolFaderOn = true;
                Creater.Client.Send(Commands.FADERON, true); //Stratascope Command "*FDRENBL"
                CmdsOut.CFDD(1, decFaderDepthON);
                CmdsOut.CFDD(2, decFaderDepthON);
            }
            Presets.FaderON = boolFaderOn;

            if (Creater.TS != null)
            {
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    SetFaderOnOffMainMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                {
                    SetFaderOnOffFaderMenu();
                }
            }
        }

        /// <summary>
        /// The getter parses the label with the current culture, whose default number parsing
        /// accepts group separators, so text such as 1,234,568 reads back as 1234568.
        /// </summary>
        public decimal lblBS0rate_Value
        {
            get
            {
                return Convert.ToDecimal(lblBS0rate.Text);
            }
            set
            {
                // N0 rounds to a whole number and adds group separators, and AllowThousands lets
                // int.Parse read it back: 1234567.6 shows as 1,234,568 in an English culture and
                // xintBS0Rate becomes 1234568. A rate beyond int range makes the parse throw
                // before BS0_Rate is sent.
                lblBS0rate.Text = value.ToString("N0");
                Creater.bsd.xintBS0Rate = int.Parse(lblBS0rate.Text, NumberStyles.AllowThousands);
                Creater.bs?.Send("BS0_Rate", "");
            }
        }

        /// <summary>
        /// The setter only selects the index; cboPolarity0_SelectedIndexChanged then stores and
        /// sends it.
        /// </summary>
        public int cboData0Polarity_Value
        {
            get
            {
                return cboPolarity0.SelectedIndex;
            }
            set
            {
                cboPolarity0.SelectedIndex = value;
            }
        }
        private void cboPolarity0_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // xintDat0INV is written before DEC0_CFG is sent, and the same index goes to Presets
            // and to the client.
            Creater.bsd.xintDat0INV = cboPolarity0.SelectedIndex;
            Presets.Data0Polarity = cboPolarity0.SelectedIndex;
            Creater.bs?.Send("DEC0_CFG", "");
            Creater.Client.Send(Commands.CP, (cboPolarity0.SelectedIndex)); //Stratascope Command "*DAT0POL" {0=POS, 1=NEG}
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                SetPolarityBitSyncMenu();
            }
        }
        private void cboPolarity_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the neighbouring properties, this setter writes xintBS0LoopBW and sends LBW0
        /// itself.
        /// </summary>
        public int cboLoopBW_Value
        {
            get
            {
                return cboLoopBW.SelectedIndex;
            }
            set
            {
                cboLoopBW.SelectedIndex = value;
                Creater.bsd.xintBS0LoopBW = value;
                Creater.bs?.Send("LBW0", "");
            }
        }

        public int cboCode0Input_Value
        {
            get
            {
                return cboCode0Input.SelectedIndex;
            }
            set
            {
                cboCode0Input.SelectedIndex = value;
            }
        }
        private void cboCode0Input_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The previous input code is kept so the rate and loop-bandwidth resend below can
            // compare the old and new code groups.
            int temp_code = bsd.xintDEC0code;
            bsd.xintDEC0code = cboCode0Input.SelectedIndex;

            // Turning the read-back timer off and on again restarts its interval, but only once
            // the system is updated and read-back is active.
            if (Creater.bSystemUpdated == true && boolReadBackTmrON == true)
            {
                ReadBackTmr.Enabled = false;
                ReadBackTmr.Enabled = true;
            }

            Presets.Code0Input = cboCode0Input.SelectedIndex;
            Creater.bs?.Send("DEC0_CFG", "");
            // The XOR is true only when the code moves between indexes 0 to 3 and indexes above 3.
            // Example: 2 to 5 resends BS0_Rate and LBW0; 4 to 6 or 1 to 3 does not.
            if ((temp_code > 3) ^ (bsd.xintDEC0code > 3))
            {
                Creater.bs?.Send("BS0_Rate", "");
                Creater.bs?.Send("LBW0", "");
            }

            Creater.Client.Send(Commands.CB, (cboCode0Input.SelectedIndex)); //Stratascope Command "*COD0INP" {0=NRZ-L, 1=DNRZ-L, 2=NRZ-H, 3=DNRZ-H, 4=NRZ-M, 5=NRZ-S, 6=BIP-L, 7=RNRZ-L, 8=RZ-L, 9=RBPH-L}

            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WriteInputCodeBitSyncMenu();
            }
        }
        private void cboCode0Input_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public int cboCode0Output_Value
        {
            get
            {
                return cboCode0Output.SelectedIndex;
            }
            set
            {
                cboCode0Output.SelectedIndex = value;
            }
        }
        private void cboCode0Output_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The client receives the output code first; then Presets and xintENC0mode are
            // updated, DEC0_CFG is sent and the bit-sync menu is redrawn.
            Creater.Client.Send(Constants.sBSNCODEOUT, (cboCode0Output.SelectedIndex)); //Stratascope Command "*COD0OUT" {0=NRZ/RZ-L, 1=NRZ/RZ-M, 2=NRZ/RZ-S, 3=BI-Phase-L, 4=BI-Phase-M, 5=BI-Phase-S, 6=NRZI, 7=BI-I, 8=NRZ/RZ-H, 9=RNRZ-L, 10=NRZ-H/RZ-H, 11=NRZ-H/RZ-L, 12=BI-Phase-H}

            Presets.Code0Output = cboCode0Output.SelectedIndex;
            bsd.xintENC0mode = cboCode0Output.SelectedIndex;
            Creater.bs?.Send("DEC0_CFG", "");

            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WriteOutputCodeBitSyncMenu();
            }

            // BS0_Rate is resent after every output-code change, not only when the code group
            // changes as on the input side.
            Creater.bs?.Send("BS0_Rate", "");
        }

        private void cboCode0Output_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The setter writes xintBERPOLY directly as well as selecting the index, which raises
        /// cboPattern_SelectedIndexChanged when the index changes.
        /// </summary>
        public int cboPattern_Value
        {
            get
            {
                return cboPattern.SelectedIndex;
            }
            set
            {
                cboPattern.SelectedIndex = value;
                bsd.xintBERPOLY = value;
            }
        }
        private void cboPattern_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The polynomial goes to the BER checker as the index text, and btnRestart_Click is
            // called last, after the new polynomial has been sent.
            Creater.bsd.xintBERPOLY = cboPattern.SelectedIndex;
            Creater.bs?.Send("BER_POLY", cboPattern.SelectedIndex.ToString());
            Presets.Pattern = cboPattern.SelectedIndex;
            Creater.Client.Send(Commands.CPT, (cboPattern.SelectedIndex)); //Stratascope Command "*PTCBS" {0="2^7-1", 1="2^9-1", 2="2^11-1", 3="2^15-1", 4="2^20-1", 5="2^23-1", 6="2^24-1", 7="2^29-1", 8="User"}
            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WritePatternBitSyncMenu();
            }
            btnRestart_Click(this, e);
        }
        private void cboPattern_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public int cboBitSyncSource_Value
        {
            get
            {
                return cboBitSyncSource.SelectedIndex;
            }
            set
            {
                cboBitSyncSource.SelectedIndex = value;
            }
        }
        private void cboBitSyncSource_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The bit-sync source is stored and sent both to Creater.bs, as index text, and to the
            // client; no touch-screen menu is redrawn for this setting.
            Presets.BitSyncSource = cboBitSyncSource.SelectedIndex;
            Creater.bs?.Send("BER_IN", cboBitSyncSource.SelectedIndex.ToString());
            Creater.Client.Send(Constants.sBSNSRC, (cboBitSyncSource.SelectedIndex)); //Stratascope Command "*BSRCBS"
        }

        private void cboBitSyncSource_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public int cboClk0Phase_Value
        {
            get
            {
                return cboClk0Phase.SelectedIndex;
            }
            set
            {
                cboClk0Phase.SelectedIndex = value;
            }
        }
        private void cboClk0Phase_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // xintClk0Phase is set before DEC0_CFG is sent; the client gets the index as a string
            // rather than an int.
            bsd.xintClk0Phase = cboClk0Phase.SelectedIndex;
            Creater.bs?.Send("DEC0_CFG", "");
            Presets.xintClk0Phase = cboClk0Phase.SelectedIndex;
            Creater.Client.Send(Commands.TS_Slave_comboBoxTS0ClkPhase, (cboClk0Phase.SelectedIndex.ToString())); //Stratascope Command "*PHSCBS" {0=POS, 1=NEG}

            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WriteClkPhaseBitSyncMenu();
            }
        }

        public int cboBERperiod_Value
        {
            get
            {
                return cboBERperiod.SelectedIndex;
            }
            set
            {
                cboBERperiod.SelectedIndex = value;
            }
        }
        private void cboBERperiod_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // xintBERlen must be set before BER_LEN is sent, since that command carries an empty
            // argument.
            Creater.bsd.xintBERlen = cboBERperiod.SelectedIndex;
            Creater.bs?.Send("BER_LEN", "");
            // Index i selects a window of 10^(i+3) bits, and 10^(i+6) divided by the bit rate is
            // that window's time in milliseconds; the BER timer period is that plus 500 ms.
            // Example: index 0 at 1,000,000 bps gives 10^6 / 10^6 = 1 ms, so the interval is
            // 501 ms. Index 7 gives 10^13, and a low rate can push the millisecond count past int
            // range.
            int temp_timebase = cboBERperiod.SelectedIndex + 6;
            double temp_time = Math.Pow(10, temp_timebase);
            // If xintBS0Rate is 0, the division yields infinity, so the interval, like one past int
            // range, is capped at the largest int value.
            temp_time = temp_time / Creater.bsd.xintBS0Rate;
            TimerBER.Interval = (int)Math.Min(temp_time + 500, int.MaxValue);
            Presets.BERperiod = cboBERperiod.SelectedIndex;
            Creater.Client.Send(Commands.CBT, (cboBERperiod.SelectedIndex)); //Stratascope Command "*BERLEN" {0=100us, 1=100ms, 2=1sec, 3=10sec, 4=100sec, 5=1kSec, 6=10kSec, 7=100kSec, 8=Free Run}

            if (Creater.TS != null && Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
            {
                WritePeriodBitSyncMenu();
            }

            // Index 7 disables the current-rate and error labels; any other index re-enables them
            // only while a BER test is running.
            if (cboBERperiod.SelectedIndex == 7)
            {
                lblBERcurrent.Enabled = false;
                lblBERerrors.Enabled = false;
            }
            else if (boolBER_ON)
            {
                lblBERcurrent.Enabled = true;
                lblBERerrors.Enabled = true;
            }

            // Every period change ends by calling btnRestart_Click, after the new timer interval
            // has been set.
            btnRestart_Click(this, e);
        }
        private void cboBERperiod_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Simulates a BER button press, toggling the test through the click handler.
        /// </summary>
        private void btnBerPress()
        {
            System.EventArgs e = new System.EventArgs();
            btnBER_Click(this, e);
        }
        public bool BER_ON
        {
            get
            {
                return boolBER_ON; //This value needs to be inverted before button click.
            }
            set
            {
                // Example: setting BER_ON to true stores false, and the click handler then sees
                // false and takes its start path, leaving boolBER_ON true as requested.
                boolBER_ON = !value; //Invert value so start/stop is correct.
                btnBER_Click(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Starts or stops the BER test depending on boolBER_ON, then reports the new state to the
        /// client and redraws the BER start/stop and status on the current touch-screen menu.
        /// </summary>
        private void btnBER_Click(System.Object sender, System.EventArgs e)
        {
            // TimerBER.Start runs on both paths, so the BER timer also keeps running after a stop.
            TimerBER.Start();
            if (boolBER_ON) //Stop ber test.
            {
                btnBER.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
                boolBER_ON = false;
                lblBERstatus.Text = "OFF";
                btnRestart.Enabled = false;
                txtLoss.Visible = false;
                lblBERstatus.ForeColor = System.Drawing.Color.Blue;
                bsd.xbBERTenable = false;
                btnRestart.Enabled = false;
                stopwatch.Stop();
                Creater.bs?.Send("BER_STOP", "");
            }
            else //start ber test
            {
                boolBER_ON = true;
                btnRestart.Enabled = true;
                lblBERseconds.Enabled = true;
                lblBERAvg.Enabled = true;
                lblAccErrors.Enabled = true;
                btnBER.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.ControlDark);
                bsd.xbBERTenable = true;
                btnRestart.Enabled = true;
                if (cboBERperiod.SelectedIndex != 7)
                {
                    lblBERcurrent.Enabled = true;
                    lblBERerrors.Enabled = true;
                }

                // Starting reruns the period handler, which recomputes TimerBER's interval from
                // the current BS0 rate, resends BER_LEN and calls btnRestart_Click.
                cboBERperiod_SelectedIndexChanged(this, e);
            }

            Creater.Client.Send(Commands.CBON, boolBER_ON); //Stratascope Command "*DSTENBL"
            if (Creater.TS != null)
            {
                if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu)
                {
                    // The main, fader, ModDev and playback menus are redrawn only when TwoBsBerts
                    // is false or channel 1 is selected; the bit-sync menu is redrawn in every
                    // case.
                    if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                    {
                        SetBerStartStopMainMenu();
                        SetBitSyncBERMainMenu();
                    }
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.BitSync)
                {
                    SetBerStartStopBitSyncMenu();
                    SetBitSyncBERBitSyncMenu();
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader)
                {
                    if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                    {
                        SetBerStartStopFaderMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.ModDev)
                {
                    if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                    {
                        SetBerStartStopModMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                }
                else if (Creater.TS.CurrentMenuState == TouchScreen.MENUSTATE.Playback)
                {
                    if (Creater.TS.TwoBsBerts == false || Creater.TS.BitSyncCh == 1)
                    {
                        SetBerStartStopPlaybackMenu();
                        SetBitSyncBERBitSyncMenu();
                    }
                }
            }
        }

        /// <summary>
        /// The setter only selects the Viterbi index on cboViterbi0; any sending happens in that
        /// combo box's own change handler.
        /// </summary>
        public int cboViterbi0_Value
        {
            get
            {
                return cboViterbi0.SelectedIndex;
            }
            set
            {
                cboViterbi0.SelectedIndex = value;
            }
        }
    }
}
