/*
 * Wires the fade-depth and offset sliders of the calibration form to the CmdsOut command layer.
 * Each slider has three roles: ValueChanged mirrors its value as uppercase hex into a paired text
 * box, while KeyUp and MouseUp send that same hex value through CmdsOut. A drag therefore updates
 * the display continuously but issues a command only when the key or mouse button is released.
 * Fade-depth sliders call CFDL with the 1-based channel from cboFadeChannel, a row code and a band
 * code. Offset sliders call CFAL with the 1-based channel from cboOffsetChan and a row code. The
 * paired text boxes hand focus straight to their slider, and changing a channel or band combo
 * calls UpdateCalFadeDepth, UpdateCalFadeOffset or UpdateCalVals.
 */
using System;
using System.Windows.Forms;


namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// The "X" format gives uppercase hex with no padding or prefix, so a value of 26 shows as
        /// "1A". Only the display changes here and no command is sent.
        /// </summary>
        private void sldrL2band20_ValueChanged(object sender, EventArgs e)
        {
            txtL2band20.Text = sldrL2band20.Value.ToString("X");
        }
        /// <summary>
        /// The L2 row uses row code "1" in CFDL. The band code counts the bands from zero in steps
        /// of five, so band0 is "0", band25 is "5" and band30 is "6".
        /// </summary>
        private void sldrL2band25_KeyUp(object sender, KeyEventArgs e)
        {
            // The channel is the combo index plus one, so the first entry sends "1". If nothing is
            // selected, SelectedIndex is -1 and "0" is sent. Any key release on the slider sends
            // the command, even one that did not change the value.
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "5", sldrL2band25.Value.ToString("X"));
        }
        private void sldrL2band25_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp repeats the KeyUp call. A mouse drag raises many ValueChanged events but
            // results in a single command carrying the final position.
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "5", sldrL2band25.Value.ToString("X"));
        }
        private void sldrL2band25_ValueChanged(object sender, EventArgs e)
        {
            txtL2band25.Text = sldrL2band25.Value.ToString("X");
        }
        private void sldrL2band30_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "6", sldrL2band30.Value.ToString("X"));
        }
        private void sldrL2band30_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "6", sldrL2band30.Value.ToString("X"));
        }
        private void sldrL2band30_ValueChanged(object sender, EventArgs e)
        {
            txtL2band30.Text = sldrL2band30.Value.ToString("X");
        }
        /// <summary>
        /// The L1 row uses row code "2". With channel index 2 and a value of 200, this becomes
        /// CFDL("3", "2", "0", "C8").
        /// </summary>
        private void sldrL1band0_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "0", sldrL1band0.Value.ToString("X"));
        }
        private void sldrL1band0_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "0", sldrL1band0.Value.ToString("X"));
        }
        private void sldrL1band0_ValueChanged(object sender, EventArgs e)
        {
            txtL1band0.Text = sldrL1band0.Value.ToString("X");
        }
        private void sldrL1band5_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "1", sldrL1band5.Value.ToString("X"));
        }
        private void sldrL1band5_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "1", sldrL1band5.Value.ToString("X"));
        }
        private void sldrL1band5_ValueChanged(object sender, EventArgs e)
        {
            txtL1band5.Text = sldrL1band5.Value.ToString("X");
        }
        private void sldrL1band10_KeyUp(object sender, KeyEventArgs e)
        {
            // band10 maps to band code "2", the third band, under the L1 row code "2".
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "2", sldrL1band10.Value.ToString("X"));
        }
        private void sldrL1band10_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "2", sldrL1band10.Value.ToString("X"));
        }
        private void sldrL1band10_ValueChanged(object sender, EventArgs e)
        {
            txtL1band10.Text = sldrL1band10.Value.ToString("X");
        }
        private void sldrL1band15_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "3", sldrL1band15.Value.ToString("X"));
        }
        private void sldrL1band15_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "3", sldrL1band15.Value.ToString("X"));
        }
        private void sldrL1band15_ValueChanged(object sender, EventArgs e)
        {
            txtL1band15.Text = sldrL1band15.Value.ToString("X");
        }
        private void sldrL1band20_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "4", sldrL1band20.Value.ToString("X"));
        }
        private void sldrL1band20_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "4", sldrL1band20.Value.ToString("X"));
        }
        private void sldrL1band20_ValueChanged(object sender, EventArgs e)
        {
            txtL1band20.Text = sldrL1band20.Value.ToString("X");
        }
        private void sldrL1band25_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "5", sldrL1band25.Value.ToString("X"));
        }
        private void sldrL1band25_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "5", sldrL1band25.Value.ToString("X"));
        }
        private void sldrL1band25_ValueChanged(object sender, EventArgs e)
        {
            txtL1band25.Text = sldrL1band25.Value.ToString("X");
        }
        /// <summary>
        /// band30 is the last band and takes code "6", the same code as L2band30 but under row code
        /// "2".
        /// </summary>
        private void sldrL1band30_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "6", sldrL1band30.Value.ToString("X"));
        }
        private void sldrL1band30_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "2", "6", sldrL1band30.Value.ToString("X"));
        }
        private void sldrL1band30_ValueChanged(object sender, EventArgs e)
        {
            txtL1band30.Text = sldrL1band30.Value.ToString("X");
        }
        /// <summary>
        /// Entering a hex text box moves focus to its slider at once. Typing therefore lands on the
        /// slider rather than the box, and the slider's KeyUp sends the command.
        /// </summary>
        private void txtSband0_Enter(object sender, EventArgs e)
        {
            sldrSband0.Focus();
        }
        private void txtSband5_Enter(object sender, EventArgs e)
        {
            sldrSband5.Focus();
        }
        private void txtSband10_Enter(object sender, EventArgs e)
        {
            sldrSband10.Focus();
        }
        private void txtSband15_Enter(object sender, EventArgs e)
        {
            sldrSband15.Focus();
        }
        private void txtSband20_Enter(object sender, EventArgs e)
        {
            sldrSband20.Focus();
        }
        private void txtSband25_Enter(object sender, EventArgs e)
        {
            sldrSband25.Focus();
        }
        private void txtSband30_Enter(object sender, EventArgs e)
        {
            sldrSband30.Focus();
        }
        private void txtL2band0_Enter(object sender, EventArgs e)
        {
            sldrL2band0.Focus();
        }
        private void txtL2band5_Enter(object sender, EventArgs e)
        {
            sldrL2band5.Focus();
        }
        private void txtL2band10_Enter(object sender, EventArgs e)
        {
            sldrL2band10.Focus();
        }
        private void txtL2band15_Enter(object sender, EventArgs e)
        {
            sldrL2band15.Focus();
        }
        private void txtL2band20_Enter(object sender, EventArgs e)
        {
            sldrL2band20.Focus();
        }
        private void txtL2band25_Enter(object sender, EventArgs e)
        {
            sldrL2band25.Focus();
        }
        private void txtL2band30_Enter(object sender, EventArgs e)
        {
            sldrL2band30.Focus();
        }
        private void txtL1band0_Enter(object sender, EventArgs e)
        {
            sldrL1band0.Focus();
        }
        private void txtL1band5_Enter(object sender, EventArgs e)
        {
            sldrL1band5.Focus();
        }
        private void txtL1band10_Enter(object sender, EventArgs e)
        {
            sldrL1band10.Focus();
        }
        private void txtL1band15_Enter(object sender, EventArgs e)
        {
            sldrL1band15.Focus();
        }
        private void txtL1band20_Enter(object sender, EventArgs e)
        {
            sldrL1band20.Focus();
        }
        private void txtL1band25_Enter(object sender, EventArgs e)
        {
            sldrL1band25.Focus();
        }
        private void txtL1band30_Enter(object sender, EventArgs e)
        {
            sldrL1band30.Focus();
        }
        /// <summary>
        /// Changing the fade channel passes the new 1-based channel, as a string, to
        /// UpdateCalFadeDepth. Every depth slider reads cboFadeChannel again on its next release,
        /// so later commands target the new channel.
        /// </summary>
        private void cboFadeChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCalFadeDepth((cboFadeChannel.SelectedIndex + 1).ToString());
        }
        /// <summary>
        /// Unlike the channel combos, the band combo passes its zero-based index as an int, with no
        /// plus one and no string conversion.
        /// </summary>
        private void cboBand_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCalVals(cboBand.SelectedIndex);
        }
        /// <summary>
        /// Offset sliders follow the same pattern as the depth sliders: hex text on every change, a
        /// command only on release.
        /// </summary>
        private void sldrSbandOffset_ValueChanged(object sender, EventArgs e)
        {
            txtSbandOffset.Text = sldrSbandOffset.Value.ToString("X");
        }
        /// <summary>
        /// CFAL takes no band code, and the row code alone picks S ("0"), L2 ("1") or L1 ("2"). The
        /// channel comes from cboOffsetChan, not cboFadeChannel, so depth and offset commands can
        /// target different channels.
        /// </summary>
        private void sldrSbandOffset_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "0", sldrSbandOffset.Value.ToString("X"));
        }
        private void sldrSbandOffset_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "0", sldrSbandOffset.Value.ToString("X"));
        }
        private void sldrL2bandOffset_ValueChanged(object sender, EventArgs e)
        {
            txtL2bandOffset.Text = sldrL2bandOffset.Value.ToString("X");
        }
        private void sldrL2bandOffset_KeyUp(object sender, KeyEventArgs e)
        {
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "1", sldrL2bandOffset.Value.ToString("X"));
        }
        private void sldrL2bandOffset_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "1", sldrL2bandOffset.Value.ToString("X"));
        }
        private void sldrL1bandOffset_ValueChanged(object sender, EventArgs e)
        {
            txtL1bandOffset.Text = sldrL1bandOffset.Value.ToString("X");
        }
        private void sldrL1bandOffset_KeyUp(object sender, KeyEventArgs e)
        {
            // With cboOffsetChan at index 0 and a value of 15, this sends CFAL("1", "2", "F").
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "2", sldrL1bandOffset.Value.ToString("X"));
        }
        private void sldrL1bandOffset_MouseUp(object sender, MouseEventArgs e)
        {
            CmdsOut.CFAL((cboOffsetChan.SelectedIndex + 1).ToString(), "2", sldrL1bandOffset.Value.ToString("X"));
        }
        /// <summary>
        /// The offset text boxes use the same focus hand-off as the band text boxes.
        /// </summary>
        private void txtSbandOffset_Enter(object sender, EventArgs e)
        {
            sldrSbandOffset.Focus();
        }
        private void txtL2bandOffset_Enter(object sender, EventArgs e)
        {
            sldrL2bandOffset.Focus();
        }
        private void txtL1bandOffset_Enter(object sender, EventArgs e)
        {
            sldrL1bandOffset.Focus();
        }
        /// <summary>
        /// Passes the 1-based offset channel to UpdateCalFadeOffset. An empty selection gives "0",
        /// as with the fade channel.
        /// </summary>
        private void cboOffsetChan_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCalFadeOffset((cboOffsetChan.SelectedIndex + 1).ToString());
        }
    }
}
