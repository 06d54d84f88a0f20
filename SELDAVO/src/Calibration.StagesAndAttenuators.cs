/*
 * Turns the calibration form's stage, attenuator and trim controls into card commands sent through
 * CmdsOut, and turns tab entry into read requests. Each of the 22 level sliders (rows 0 to 9 and
 * A, on two channels) only mirrors its value into a text box while it moves. On key or mouse
 * release it calls AmpSelectionSetup to refresh the amp bits from cboAmpState, then sends CVAL
 * with channel, state and row. Changing the amp state requests RVAL for all 22 rows. The other
 * controls each send one command per change, and Creater.strCardName decides which reads the tabs
 * request.
 */
using System;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// Maps the three amp states onto the CSLE and CSLH bits of both channels. A card whose
        /// name is neither "SELDAVO" nor contains "SS600" gets nothing. Any index outside 0 to 2
        /// also sends nothing, including -1 when nothing is selected. Every slider release calls
        /// this first, so the amp bits on the card agree with the state index in the CVAL that
        /// follows.
        /// </summary>
        private void AmpSelectionSetup()
        {
            // The first name must match exactly and case-sensitively, while the second only has to
            // appear somewhere in the name, so a name such as "SS600-2" also passes. Contains is
            // called whenever the name is not exactly "SELDAVO", so strCardName has to be set
            // before any slider is released.
            if (Creater.strCardName != "SELDAVO" && !Creater.strCardName.Contains("SS600"))
            {
                // Returning here leaves in place any bits set earlier by the extender combos or
                // the high-level buttons.
                return;
            }

            switch (cboAmpState.SelectedIndex)
            {
                // Both channels always get the same bits, and each step up sets one more pair.
                // CSLE turns on at state 1 and CSLH only at state 2, so no state has CSLH on while
                // CSLE is off.
                case 0:
                    // maximum attenuation (minimum power) 
                    // Set Low BoardToBoard LNA bits to low
                    // Set DekusinLNA bits to low 
                    CmdsOut.CSLE(1, 0);
                    CmdsOut.CSLE(2, 0);
                    CmdsOut.CSLH(1, 0);
                    CmdsOut.CSLH(2, 0);
                    return;
                case 1:
                    // medium attenuation (medium power) 
                    // Set Low BoardToBoard LNA bits to high
                    // Set DekusinLNA bits to low 
                    CmdsOut.CSLE(1, 1);
                    CmdsOut.CSLE(2, 1);
                    CmdsOut.CSLH(1, 0);
                    CmdsOut.CSLH(2, 0);
                    return;
                case 2:
                    // minimum attenuation (maximum power) 
                    // Set Low BoardToBoard LNA bits to high
                    // Set DekusinLNA bits to high 
                    CmdsOut.CSLE(1, 1);
                    // In state 2 all four writes send 1, so this case and case 0 are the only ones
                    // where CSLE and CSLH agree.
                    CmdsOut.CSLE(2, 1);
                    CmdsOut.CSLH(1, 1);
                    CmdsOut.CSLH(2, 1);
                    return;
                // Any other index lands here and leaves untouched whatever bits earlier calls or
                // the extender and high-level controls set.
                default:
                    return;
            }
        }

        /// <summary>
        /// Sends the amp bits for the new state, then requests the stored value of every row under
        /// that state, which makes 22 RVAL requests per change. For other cards the handler sends
        /// nothing, though slider releases still send CVAL carrying the selected index.
        /// </summary>
        private void cboAmpState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Creater.strCardName == "SELDAVO" || Creater.strCardName.Contains("SS600"))
            {
                // valid values are 0 1 and 2
                AmpSelectionSetup();

                // The arguments follow the CVAL order without the value: group "0", channel,
                // state, then row. Rows run 0 to 9 and then A, with channel 1 before channel 2 for
                // each. A cleared combo gives SelectedIndex -1, so AmpSelectionSetup sends no bits
                // and every request carries "-1" as its state.
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "0");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "0");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "1");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "1");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "2");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "2");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "3");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "3");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "4");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "4");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "5");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "5");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "6");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "6");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "7");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "7");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "8");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "8");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "9");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "9");
                CmdsOut.RVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "A");
                CmdsOut.RVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "A");
            }
        }

        /// <summary>
        /// Focus moves straight to the matching slider whenever the text box is entered, so the
        /// text box never keeps focus and only changes through the slider's ValueChanged handler.
        /// Every row on both channels repeats this set of Enter, ValueChanged and release handlers.
        /// </summary>
        private void txtLowP_1_Enter(object sender, EventArgs e)
        {
            sldrLowP_1.Focus();
        }

        /// <summary>
        /// Only the display changes here, so dragging sends nothing to the card. The text shows the
        /// plain number while CVAL sends it formatted with "00": 7 shows "7" and sends "07", and
        /// 123 sends "123" because "00" sets a minimum of two digits, not a maximum.
        /// </summary>
        private void sldrLowP_1_ValueChanged(object sender, EventArgs e)
        {
            txtLowP_1.Text = sldrLowP_1.Value.ToString();
        }

        /// <summary>
        /// Any key released while the slider has focus sends a command, including keys such as
        /// Shift that leave the value unchanged. Holding an arrow key sends only once, when it is
        /// released.
        /// </summary>
        private void sldrLowP_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            // The arguments are group "0", channel "1", the state index, row "0" and the formatted
            // value. The card-name check inside AmpSelectionSetup does not guard this call, so
            // every card receives the CVAL.
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "0", sldrLowP_1.Value.ToString("00"));
        }

        /// <summary>
        /// Releasing the mouse anywhere on the slider sends, so a click that leaves the thumb in
        /// place still resends the current value, and a drag sends once at its end.
        /// </summary>
        private void sldrLowP_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "0", sldrLowP_1.Value.ToString("00"));
        }

        private void txtMidP1_1_Enter(object sender, EventArgs e)
        {
            sldrMidP1_1.Focus();
        }

        private void sldrMidP1_1_ValueChanged(object sender, EventArgs e)
        {
            txtMidP1_1.Text = sldrMidP1_1.Value.ToString();
        }

        /// <summary>
        /// Each slider owns a fixed row string, and that string, not the control's name, picks
        /// which stored value changes. MidP1 writes row 1, MidP2 row 2, and so on up to HighC at A,
        /// matching the rows that cboAmpState_SelectedIndexChanged reads back.
        /// </summary>
        private void sldrMidP1_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "1", sldrMidP1_1.Value.ToString("00"));
        }

        private void sldrMidP1_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "1", sldrMidP1_1.Value.ToString("00"));
        }

        private void txtMidP2_1_Enter(object sender, EventArgs e)
        {
            sldrMidP2_1.Focus();
        }

        private void sldrMidP2_1_ValueChanged(object sender, EventArgs e)
        {
            txtMidP2_1.Text = sldrMidP2_1.Value.ToString();
        }

        private void sldrMidP2_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "2", sldrMidP2_1.Value.ToString("00"));
        }

        private void sldrMidP2_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "2", sldrMidP2_1.Value.ToString("00"));
        }

        private void txtHighP_1_Enter(object sender, EventArgs e)
        {
            sldrHighP_1.Focus();
        }

        private void sldrHighP_1_ValueChanged(object sender, EventArgs e)
        {
            txtHighP_1.Text = sldrHighP_1.Value.ToString();
        }

        private void sldrHighP_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "3", sldrHighP_1.Value.ToString("00"));
        }

        private void sldrHighP_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "3", sldrHighP_1.Value.ToString("00"));
        }

        private void txtLowL_1_Enter(object sender, EventArgs e)
        {
            sldrLowL_1.Focus();
        }

        private void sldrLowL_1_ValueChanged(object sender, EventArgs e)
        {
            txtLowL_1.Text = sldrLowL_1.Value.ToString();
        }

        private void sldrLowL_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "4", sldrLowL_1.Value.ToString("00"));
        }

        private void sldrLowL_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "4", sldrLowL_1.Value.ToString("00"));
        }

        private void txtHighL_1_Enter(object sender, EventArgs e)
        {
            sldrHighL_1.Focus();
        }

        private void sldrHighL_1_ValueChanged(object sender, EventArgs e)
        {
            txtHighL_1.Text = sldrHighL_1.Value.ToString();
        }

        private void sldrHighL_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "5", sldrHighL_1.Value.ToString("00"));
        }

        private void sldrHighL_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "5", sldrHighL_1.Value.ToString("00"));
        }

        private void txtMidBand_1_Enter(object sender, EventArgs e)
        {
            sldrMidBand_1.Focus();
        }

        private void sldrMidBand_1_ValueChanged(object sender, EventArgs e)
        {
            txtMidBand_1.Text = sldrMidBand_1.Value.ToString();
        }

        private void sldrMidBand_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "6", sldrMidBand_1.Value.ToString("00"));
        }

        private void sldrMidBand_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "6", sldrMidBand_1.Value.ToString("00"));
        }

        private void txtSBand_1_Enter(object sender, EventArgs e)
        {
            sldrSBand_1.Focus();
        }

        private void sldrSBand_1_ValueChanged(object sender, EventArgs e)
        {
            txtSBand_1.Text = sldrSBand_1.Value.ToString();
        }

        private void sldrSBand_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "7", sldrSBand_1.Value.ToString("00"));
        }

        private void sldrSBand_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "7", sldrSBand_1.Value.ToString("00"));
        }

        private void txtLowC_1_Enter(object sender, EventArgs e)
        {
            sldrLowC_1.Focus();
        }

        private void sldrLowC_1_ValueChanged(object sender, EventArgs e)
        {
            txtLowC_1.Text = sldrLowC_1.Value.ToString();
        }

        private void sldrLowC_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "8", sldrLowC_1.Value.ToString("00"));
        }

        private void sldrLowC_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "8", sldrLowC_1.Value.ToString("00"));
        }

        private void txtMidC_1_Enter(object sender, EventArgs e)
        {
            sldrMidC_1.Focus();
        }

        private void sldrMidC_1_ValueChanged(object sender, EventArgs e)
        {
            txtMidC_1.Text = sldrMidC_1.Value.ToString();
        }

        private void sldrMidC_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "9", sldrMidC_1.Value.ToString("00"));
        }

        private void sldrMidC_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "9", sldrMidC_1.Value.ToString("00"));
        }

        private void txtHighC_1_Enter(object sender, EventArgs e)
        {
            sldrHighC_1.Focus();
        }

        private void sldrHighC_1_ValueChanged(object sender, EventArgs e)
        {
            txtHighC_1.Text = sldrHighC_1.Value.ToString();
        }

        private void sldrHighC_1_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            // Row "A" follows row "9", giving eleven rows per channel. Its string must match the
            // "A" used by the RVAL requests so that writes and reads address the same row.
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "A", sldrHighC_1.Value.ToString("00"));
        }

        private void sldrHighC_1_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "1", cboAmpState.SelectedIndex.ToString(), "A", sldrHighC_1.Value.ToString("00"));
        }

        private void txtLowP_2_Enter(object sender, EventArgs e)
        {
            sldrLowP_2.Focus();
        }

        private void sldrLowP_2_ValueChanged(object sender, EventArgs e)
        {
            txtLowP_2.Text = sldrLowP_2.Value.ToString();
        }

        /// <summary>
        /// The channel 2 handlers repeat the channel 1 set with "2" as the second argument and the
        /// same row strings, so a given row string names the same row on both channels.
        /// </summary>
        private void sldrLowP_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "0", sldrLowP_2.Value.ToString("00"));
        }

        private void sldrLowP_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "0", sldrLowP_2.Value.ToString("00"));
        }

        private void txtMidP1_2_Enter(object sender, EventArgs e)
        {
            sldrMidP1_2.Focus();
        }

        private void sldrMidP1_2_ValueChanged(object sender, EventArgs e)
        {
            txtMidP1_2.Text = sldrMidP1_2.Value.ToString();
        }

        private void sldrMidP1_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "1", sldrMidP1_2.Value.ToString("00"));
        }

        private void sldrMidP1_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "1", sldrMidP1_2.Value.ToString("00"));
        }

        private void txtMidP2_2_Enter(object sender, EventArgs e)
        {
            sldrMidP2_2.Focus();
        }

        private void sldrMidP2_2_ValueChanged(object sender, EventArgs e)
        {
            txtMidP2_2.Text = sldrMidP2_2.Value.ToString();
        }

        private void sldrMidP2_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "2", sldrMidP2_2.Value.ToString("00"));
        }

        private void sldrMidP2_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "2", sldrMidP2_2.Value.ToString("00"));
        }

        private void txtHighP_2_Enter(object sender, EventArgs e)
        {
            sldrHighP_2.Focus();
        }

        private void sldrHighP_2_ValueChanged(object sender, EventArgs e)
        {
            txtHighP_2.Text = sldrHighP_2.Value.ToString();
        }

        private void sldrHighP_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "3", sldrHighP_2.Value.ToString("00"));
        }

        private void sldrHighP_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "3", sldrHighP_2.Value.ToString("00"));
        }

        private void txtLowL_2_Enter(object sender, EventArgs e)
        {
            sldrLowL_2.Focus();
        }

        private void sldrLowL_2_ValueChanged(object sender, EventArgs e)
        {
            txtLowL_2.Text = sldrLowL_2.Value.ToString();
        }

        private void sldrLowL_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "4", sldrLowL_2.Value.ToString("00"));
        }

        private void sldrLowL_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "4", sldrLowL_2.Value.ToString("00"));
        }

        private void txtHighL_2_Enter(object sender, EventArgs e)
        {
            sldrHighL_2.Focus();
        }

        private void sldrHighL_2_ValueChanged(object sender, EventArgs e)
        {
            txtHighL_2.Text = sldrHighL_2.Value.ToString();
        }

        private void sldrHighL_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "5", sldrHighL_2.Value.ToString("00"));
        }

        private void sldrHighL_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "5", sldrHighL_2.Value.ToString("00"));
        }

        private void txtMidBand_2_Enter(object sender, EventArgs e)
        {
            sldrMidBand_2.Focus();
        }

        private void sldrMidBand_2_ValueChanged(object sender, EventArgs e)
        {
            txtMidBand_2.Text = sldrMidBand_2.Value.ToString();
        }

        private void sldrMidBand_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "6", sldrMidBand_2.Value.ToString("00"));
        }

        private void sldrMidBand_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "6", sldrMidBand_2.Value.ToString("00"));
        }

        private void txtSBand_2_Enter(object sender, EventArgs e)
        {
            sldrSBand_2.Focus();
        }

        private void sldrSBand_2_ValueChanged(object sender, EventArgs e)
        {
            txtSBand_2.Text = sldrSBand_2.Value.ToString();
        }

        private void sldrSBand_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "7", sldrSBand_2.Value.ToString("00"));
        }

        private void sldrSBand_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "7", sldrSBand_2.Value.ToString("00"));
        }

        private void txtLowC_2_Enter(object sender, EventArgs e)
        {
            sldrLowC_2.Focus();
        }

        private void sldrLowC_2_ValueChanged(object sender, EventArgs e)
        {
            txtLowC_2.Text = sldrLowC_2.Value.ToString();
        }

        private void sldrLowC_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "8", sldrLowC_2.Value.ToString("00"));
        }

        private void sldrLowC_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "8", sldrLowC_2.Value.ToString("00"));
        }

        private void txtMidC_2_Enter(object sender, EventArgs e)
        {
            sldrMidC_2.Focus();
        }

        private void sldrMidC_2_ValueChanged(object sender, EventArgs e)
        {
            txtMidC_2.Text = sldrMidC_2.Value.ToString();
        }

        private void sldrMidC_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "9", sldrMidC_2.Value.ToString("00"));
        }

        private void sldrMidC_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "9", sldrMidC_2.Value.ToString("00"));
        }

        private void txtHighC_2_Enter(object sender, EventArgs e)
        {
            sldrHighC_2.Focus();
        }

        private void sldrHighC_2_ValueChanged(object sender, EventArgs e)
        {
            txtHighC_2.Text = sldrHighC_2.Value.ToString();
        }

        private void sldrHighC_2_KeyUp(object sender, KeyEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "A", sldrHighC_2.Value.ToString("00"));
        }

        private void sldrHighC_2_MouseUp(object sender, MouseEventArgs e)
        {
            AmpSelectionSetup();
            CmdsOut.CVAL("0", "2", cboAmpState.SelectedIndex.ToString(), "A", sldrHighC_2.Value.ToString("00"));
        }

        // Swich Exenders
        private void cbo_SW_EX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the extender index straight to CSLE and leaves the amp state alone. On SELDAVO
            // and SS600 cards, the next slider release or amp-state change re-sends CSLE from
            // cboAmpState and replaces this setting.
            CmdsOut.CSLE(1, cbo_SW_EX1.SelectedIndex);
        }

        /// <summary>
        /// SelectedIndex goes out as is, so the value sent is the item's position in the list, and
        /// clearing the combo would send -1.
        /// </summary>
        private void cbo_SW_EX2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLE(2, cbo_SW_EX2.SelectedIndex);
        }

        /// <summary>
        /// NumericUpDown raises ValueChanged whenever Value changes, from code as well as from the
        /// user, so anything that loads this control also sends CSLA to the card. Each arrow click
        /// or committed typed change sends one command.
        /// </summary>
        private void nudSLCAtten1_CH1_ValueChanged(object sender, EventArgs e)
        {
            // The arguments are channel, attenuator row 0 to 3, and the control's decimal value.
            // On tab entry, RSLA(channel, row) reads the same rows back, but rows 1 to 3 only on a
            // "SELDAVO".
            CmdsOut.CSLA(1, 0, nudSLCAtten1_CH1.Value);
        }

        private void nudSLCAtten2_CH1_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(1, 1, nudSLCAtten2_CH1.Value);
        }

        private void nudSLCAtten3_CH1_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(1, 2, nudSLCAtten3_CH1.Value);
        }

        private void nudSLCAtten4_CH1_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(1, 3, nudSLCAtten4_CH1.Value);
        }

        private void nudSLCFineLevelDAC_CH1_ValueChanged(object sender, EventArgs e)
        {
            // CSLF is read back by RSLF only when the card is a "SELDAVO".
            CmdsOut.CSLF(1, nudSLCFineLevelDAC_CH1.Value);
        }

        private void rbtnSLCHighLevelOn_CH1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons of the pair when the selection moves: once for
            // the button losing the check, once for the one gaining it. Testing Checked lets only
            // the newly selected button send, so each switch gives one CSLH. Like the extender
            // combos, AmpSelectionSetup rewrites this value on the next slider release on SELDAVO
            // and SS600 cards.
            if (rbtnSLCHighLevelOn_CH1.Checked == true)
            {
                CmdsOut.CSLH(1, 1);
            }
        }

        /// <summary>
        /// This mirrors the On handler: only the button that ends up checked sends, so moving the
        /// selection from On to Off yields a single CSLH(1, 0).
        /// </summary>
        private void rbtnSLCHighLevelOff_CH1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSLCHighLevelOff_CH1.Checked == true)
            {
                CmdsOut.CSLH(1, 0);
            };
        }

        private void nudSLCAtten1_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(2, 0, nudSLCAtten1_CH2.Value);
        }

        private void nudSLCAtten2_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(2, 1, nudSLCAtten2_CH2.Value);
        }

        private void nudSLCAtten3_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(2, 2, nudSLCAtten3_CH2.Value);
        }

        private void nudSLCAtten4_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLA(2, 3, nudSLCAtten4_CH2.Value);
        }

        private void nudSLCFineLevelDAC_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CSLF(2, nudSLCFineLevelDAC_CH2.Value);
        }

        /// <summary>
        /// Channel 2 follows the same pair rule as channel 1, so each switch between On and Off
        /// sends exactly one CSLH for channel 2.
        /// </summary>
        private void rbtnSLCHighLevelOn_CH2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSLCHighLevelOn_CH2.Checked == true)
            {
                CmdsOut.CSLH(2, 1);
            }
        }

        private void rbtnSLCHighLevelOff_CH2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnSLCHighLevelOff_CH2.Checked == true)
            {
                CmdsOut.CSLH(2, 0);
            }
        }

        // Set Variables when tab Attenuation is opened
        private void tabAtten_Enter(object sender, EventArgs e)
        {
            // RSLA Row #     RSLA 
            CmdsOut.RSLA(1, 0);
            // Row 0 is read for every card. The rest of the channel's settings are read only on a
            // "SELDAVO".
            if (Creater.strCardName == "SELDAVO") // ' those functions as too slow on the 390Q
            {
                // Enter fires each time the tab gains focus, so all these requests are sent again
                // on every visit, not only the first.
                CmdsOut.RSLE(1);
                CmdsOut.RSLH(1);
                CmdsOut.RSWE(1);
                // RSWX takes no channel and appears only in the channel 1 block, so it is
                // requested once per visit. CSWX from the extra-amp buttons likewise takes no
                // channel.
                CmdsOut.RSWX();
                CmdsOut.RSLA(1, 1);
                CmdsOut.RSLA(1, 2);
                CmdsOut.RSLA(1, 3);
                CmdsOut.RIAT(1);
                CmdsOut.RSLF(1);
            }

            // RSLA(Card As Int, Row As Int)
            CmdsOut.RSLA(2, 0);
            // Channel 2 repeats the channel 1 reads in the same order, without RSWX.
            if (Creater.strCardName == "SELDAVO") // ' those functions as too slow on the 390Q
            {
                CmdsOut.RSLE(2);
                CmdsOut.RSLH(2);
                CmdsOut.RSWE(2);
                CmdsOut.RSLA(2, 1);
                CmdsOut.RSLA(2, 2);
                CmdsOut.RSLA(2, 3);
                CmdsOut.RIAT(2);
                CmdsOut.RSLF(2);
            }
        }

        // Set Variables when tab 2ndLSBTrim is opened
        private void tab2ndStage_Trim_Enter(object sender, EventArgs e)
        {
            // The first field matches the group in the three-argument CVAL calls: "1" for the trim
            // attenuation controls, "2" for the trim DAC controls. Group "2" is read back only on
            // a "SELDAVO".
            CmdsOut.RVAL("1", "1");
            // Group "1" is read for both channels on every card, matching the numUpDnTrimAttenCal
            // controls that write it.
            CmdsOut.RVAL("1", "2");
            if (Creater.strCardName == "SELDAVO")
            {
                CmdsOut.RVAL("2", "1");
                CmdsOut.RVAL("2", "2");
            }
        }

        /// <summary>
        /// The label shows the distance and direction from the centre value 32768: 32000 gives
        /// "&lt;--768", 33000 gives "232--&gt;", and 32768 gives "Centered". Only the label changes
        /// here, and the card is sent nothing until release.
        /// </summary>
        private void sldrAFCOffset_ValueChanged(object sender, EventArgs e)
        {
            if (sldrAFCOffset.Value < 32768)
            {
                lblAFCOffsetValue.Text = "<--" + (32768 - sldrAFCOffset.Value).ToString();
            }
            else if (sldrAFCOffset.Value > 32768)
            {
                lblAFCOffsetValue.Text = (sldrAFCOffset.Value - 32768).ToString() + "-->";
            }
            else
            {
                lblAFCOffsetValue.Text = "Centered";
            }
        }

        private void sldrAFCOffset_KeyUp(object sender, KeyEventArgs e)
        {
            // CCLK receives the raw slider position, not the distance shown in the label, so the
            // 32000 example above sends 32000.
            CmdsOut.CCLK(sldrAFCOffset.Value);
        }

        private void sldrAFCOffset_MouseUp(object sender, MouseEventArgs e)
        {
            // The mouse release sends the same command as the key release, so a drag sends one
            // command at its end.
            CmdsOut.CCLK(sldrAFCOffset.Value);
        }

        // Set Variables when 390HTrim is opened
        private void tab1stStage_390_Enter(object sender, EventArgs e)
        {
            // The clock offset is read on every card. The per-row values are requested only when
            // the card is not "SELDAVO". They are always requested for state "2", whatever state
            // cboAmpState holds.
            CmdsOut.RCLK();
            // This test is the inverse of the ones in tabAtten_Enter and tab2ndStage_Trim_Enter,
            // which request extra values only on a "SELDAVO".
            if (Creater.strCardName != "SELDAVO") // ' those functions as too slow on the 390Q
            {
                // Rows go 0 to A with channel 1 before channel 2 for each, the same order
                // cboAmpState_SelectedIndexChanged uses, so both paths issue the same 22 requests
                // when state 2 is selected.
                CmdsOut.RVAL("0", "1", "2", "0");
                CmdsOut.RVAL("0", "2", "2", "0");
                CmdsOut.RVAL("0", "1", "2", "1");
                CmdsOut.RVAL("0", "2", "2", "1");
                CmdsOut.RVAL("0", "1", "2", "2");
                CmdsOut.RVAL("0", "2", "2", "2");
                CmdsOut.RVAL("0", "1", "2", "3");
                CmdsOut.RVAL("0", "2", "2", "3");

                CmdsOut.RVAL("0", "1", "2", "4");
                CmdsOut.RVAL("0", "2", "2", "4");
                CmdsOut.RVAL("0", "1", "2", "5");
                CmdsOut.RVAL("0", "2", "2", "5");
                CmdsOut.RVAL("0", "1", "2", "6");
                CmdsOut.RVAL("0", "2", "2", "6");
                CmdsOut.RVAL("0", "1", "2", "7");
                CmdsOut.RVAL("0", "2", "2", "7");

                CmdsOut.RVAL("0", "1", "2", "8");
                CmdsOut.RVAL("0", "2", "2", "8");
                CmdsOut.RVAL("0", "1", "2", "9");
                CmdsOut.RVAL("0", "2", "2", "9");
                CmdsOut.RVAL("0", "1", "2", "A");
                CmdsOut.RVAL("0", "2", "2", "A");
            }
        }

        /// <summary>
        /// The three-argument CVAL carries group "1", the channel and the value, with no state or
        /// row. There is no AmpSelectionSetup call, so the amp bits are not touched. Unlike the
        /// sliders, this control sends on every change rather than on release.
        /// </summary>
        private void numUpDnTrimAttenCal_CH1_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CVAL("1", "1", numUpDnTrimAttenCal_CH1.Value);
        }

        private void numUpDnTrimAttenCal_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CVAL("1", "2", numUpDnTrimAttenCal_CH2.Value);
        }

        private void numUpDnTrimDACCal_CH1_ValueChanged(object sender, EventArgs e)
        {
            // Group "2" holds the DAC trim. The tab reads it back only on a "SELDAVO", while this
            // control sends it on any card.
            CmdsOut.CVAL("2", "1", numUpDnTrimDACCal_CH1.Value);
        }

        private void numUpDnTrimDACCal_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CVAL("2", "2", numUpDnTrimDACCal_CH2.Value);
        }

        private void nudIsoAtten_CH1_ValueChanged(object sender, EventArgs e)
        {
            // CIAT is read back through RIAT, which tabAtten_Enter requests only on a "SELDAVO".
            CmdsOut.CIAT(1, nudIsoAtten_CH1.Value);
        }

        private void nudIsoAtten_CH2_ValueChanged(object sender, EventArgs e)
        {
            CmdsOut.CIAT(2, nudIsoAtten_CH2.Value);
        }

        /// <summary>
        /// This pair uses the same checked-only rule as the high-level buttons, so a switch between
        /// ON and OFF sends a single CSWE. The setting is read back through RSWE in tabAtten_Enter,
        /// which requests it only on a "SELDAVO".
        /// </summary>
        private void rbtnExtraAttenON_CH1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAttenON_CH1.Checked == true)
            {
                CmdsOut.CSWE(1, 1);
            }
        }

        private void rbtnExtraAttenOFF_CH1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAttenOFF_CH1.Checked == true)
            {
                CmdsOut.CSWE(1, 0);
            }
        }

        /// <summary>
        /// The channel 2 pair follows the same rule and sends CSWE with channel 2.
        /// </summary>
        private void rbtnExtraAttenON_CH2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAttenON_CH2.Checked == true)
            {
                CmdsOut.CSWE(2, 1);
            }
        }

        private void rbtnExtraAttenOFF_CH2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAttenOFF_CH2.Checked == true)
            {
                CmdsOut.CSWE(2, 0);
            }
        }

        /// <summary>
        /// Keeps one P-band window. A new one is built only when none exists yet or the last one
        /// was disposed, which happens when a form opened with Show is closed. Otherwise the
        /// existing instance is shown again, so repeated clicks never open a second copy. The
        /// window receives Creater.
        /// </summary>
        private void pBandControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PBandWindow == null || PBandWindow.IsDisposed)
            {
                PBandWindow = new PBand_Controls(Creater);
            }

            PBandWindow.Show();
        }

        /// <summary>
        /// CSWX carries only the on or off value and no channel, so this one pair of buttons drives
        /// a single setting for the card. tabAtten_Enter reads it with RSWX only on a "SELDAVO".
        /// </summary>
        private void rbtnExtraAmpON_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAmpON.Checked == true)
            {
                CmdsOut.CSWX(1);
            }
        }

        /// <summary>
        /// Only the newly checked button sends, so a switch to OFF yields one CSWX(0).
        /// </summary>
        private void rbtnExtraAmpOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnExtraAmpOFF.Checked == true)
            {
                CmdsOut.CSWX(0);
            }
        }
    }
}
