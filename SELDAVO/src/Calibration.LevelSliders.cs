namespace SELDAVO
{
    partial class Calibration
    {
        private void sldr95dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "1", sldr95dBm.Value.ToString("X"));
        }

        private void sldr90dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt90dBm.Text = sldr90dBm.Value.ToString("X");
        }

        private void sldr90dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "2", sldr90dBm.Value.ToString("X"));
        }

        private void sldr90dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "2", sldr90dBm.Value.ToString("X"));
        }

        private void sldr85dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt85dBm.Text = sldr85dBm.Value.ToString("X");
        }

        private void sldr85dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "3", sldr85dBm.Value.ToString("X"));
        }

        private void sldr85dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "3", sldr85dBm.Value.ToString("X"));
        }

        private void sldr80dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt80dBm.Text = sldr80dBm.Value.ToString("X");
        }

        private void sldr80dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "4", sldr80dBm.Value.ToString("X"));
        }

        private void sldr80dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "4", sldr80dBm.Value.ToString("X"));
        }

        private void sldr75dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt75dBm.Text = sldr75dBm.Value.ToString("X");
        }

        private void sldr75dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "5", sldr75dBm.Value.ToString("X"));
        }

        private void sldr75dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "5", sldr75dBm.Value.ToString("X"));
        }

        private void sldr70dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt70dBm.Text = sldr70dBm.Value.ToString("X");
        }

        private void sldr70dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "6", sldr70dBm.Value.ToString("X"));
        }

        private void sldr70dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "6", sldr70dBm.Value.ToString("X"));
        }

        private void sldr65dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt65dBm.Text = sldr65dBm.Value.ToString("X");
        }

        private void sldr65dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "7", sldr65dBm.Value.ToString("X"));
        }

        private void sldr65dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "7", sldr65dBm.Value.ToString("X"));
        }

        private void sldr60dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt60dBm.Text = sldr60dBm.Value.ToString("X");
        }

        private void sldr60dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "8", sldr60dBm.Value.ToString("X"));
        }

        private void sldr60dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "8", sldr60dBm.Value.ToString("X"));
        }

        private void sldr55dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt55dBm.Text = sldr55dBm.Value.ToString("X");
        }

        private void sldr55dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "9", sldr55dBm.Value.ToString("X"));
        }

        private void sldr55dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "9", sldr55dBm.Value.ToString("X"));
        }

        private void sldr50dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt50dBm.Text = sldr50dBm.Value.ToString("X");
        }

        private void sldr50dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "A", sldr50dBm.Value.ToString("X"));
        }

        private void sldr50dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "A", sldr50dBm.Value.ToString("X"));
        }

        private void sldr45dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt45dBm.Text = sldr45dBm.Value.ToString("X");
        }

        private void sldr45dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "B", sldr45dBm.Value.ToString("X"));
        }

        private void sldr45dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "B", sldr45dBm.Value.ToString("X"));
        }

        private void sldr40dBm_1_ValueChanged(object sender, System.EventArgs e)
        {
            txt40dBm_1.Text = sldr40dBm_1.Value.ToString("X");
        }

        private void sldr40dBm_1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "C", sldr40dBm_1.Value.ToString("X"));
        }

        private void sldr40dBm_1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "C", sldr40dBm_1.Value.ToString("X"));
        }

        private void sldr40dBm_2_ValueChanged(object sender, System.EventArgs e)
        {
            txt40dBm_2.Text = sldr40dBm_2.Value.ToString("X");
        }

        private void sldr40dBm_2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "D", sldr40dBm_2.Value.ToString("X"));
        }

        private void sldr40dBm_2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "D", sldr40dBm_2.Value.ToString("X"));
        }

        private void sldr35dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt35dBm.Text = sldr35dBm.Value.ToString("X");
        }

        private void sldr35dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "E", sldr35dBm.Value.ToString("X"));
        }

        private void sldr35dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "E", sldr35dBm.Value.ToString("X"));
        }

        private void sldr30dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt30dBm.Text = sldr30dBm.Value.ToString("X");
        }

        private void sldr30dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "F", sldr30dBm.Value.ToString("X"));
        }

        private void sldr30dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "F", sldr30dBm.Value.ToString("X"));
        }

        private void sldr25dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt25dBm.Text = sldr25dBm.Value.ToString("X");
        }

        private void sldr25dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "G", sldr25dBm.Value.ToString("X"));
        }

        private void sldr25dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "G", sldr25dBm.Value.ToString("X"));
        }

        private void sldr20dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt20dBm.Text = sldr20dBm.Value.ToString("X");
        }

        private void sldr20dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "H", sldr20dBm.Value.ToString("X"));
        }

        private void sldr20dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "H", sldr20dBm.Value.ToString("X"));
        }

        private void sldr15dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt15dBm.Text = sldr15dBm.Value.ToString("X");
        }

        private void sldr15dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "I", sldr15dBm.Value.ToString("X"));
        }

        private void sldr15dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "I", sldr15dBm.Value.ToString("X"));
        }

        private void sldr10dBm_ValueChanged(object sender, System.EventArgs e)
        {
            txt10dBm.Text = sldr10dBm.Value.ToString("X");
        }

        private void sldr10dBm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "J", sldr10dBm.Value.ToString("X"));
        }

        private void sldr10dBm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string band;
            switch (cboBand.SelectedIndex)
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
            CmdsOut.CVAL(band, "J", sldr10dBm.Value.ToString("X"));
        }

        private void txt100dBm_Enter(object sender, System.EventArgs e)
        {
            sldr100dBm.Focus();
        }

        private void txt95dBm_Enter(object sender, System.EventArgs e)
        {
            sldr95dBm.Focus();
        }

        private void txt90dBm_Enter(object sender, System.EventArgs e)
        {
            sldr90dBm.Focus();
        }

        private void txt85dBm_Enter(object sender, System.EventArgs e)
        {
            sldr85dBm.Focus();
        }

        private void txt80dBm_Enter(object sender, System.EventArgs e)
        {
            sldr80dBm.Focus();
        }

        private void txt75dBm_Enter(object sender, System.EventArgs e)
        {
            sldr75dBm.Focus();
        }

        private void txt70dBm_Enter(object sender, System.EventArgs e)
        {
            sldr70dBm.Focus();
        }

        private void txt65dBm_Enter(object sender, System.EventArgs e)
        {
            sldr65dBm.Focus();
        }

        private void txt60dBm_Enter(object sender, System.EventArgs e)
        {
            sldr60dBm.Focus();
        }

        private void txt55dBm_Enter(object sender, System.EventArgs e)
        {
            sldr55dBm.Focus();
        }

        private void txt50dBm_Enter(object sender, System.EventArgs e)
        {
            sldr50dBm.Focus();
        }

        private void txt45dBm_Enter(object sender, System.EventArgs e)
        {
            sldr45dBm.Focus();
        }

        private void txt40dBm_1_Enter(object sender, System.EventArgs e)
        {
            sldr40dBm_1.Focus();
        }

        private void txt40dBm_2_Enter(object sender, System.EventArgs e)
        {
            sldr40dBm_2.Focus();
        }

        private void txt35dBm_Enter(object sender, System.EventArgs e)
        {
            sldr35dBm.Focus();
        }

        private void txt30dBm_Enter(object sender, System.EventArgs e)
        {
            sldr30dBm.Focus();
        }

        private void txt25dBm_Enter(object sender, System.EventArgs e)
        {
            sldr25dBm.Focus();
        }

        private void txt20dBm_Enter(object sender, System.EventArgs e)
        {
            sldr20dBm.Focus();
        }

        private void txt15dBm_Enter(object sender, System.EventArgs e)
        {
            sldr15dBm.Focus();
        }

        private void txt10dBm_Enter(object sender, System.EventArgs e)
        {
            sldr10dBm.Focus();
        }

        private void sldrSband0_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "0", sldrSband0.Value.ToString("X"));
        }

        private void sldrSband0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "0", sldrSband0.Value.ToString("X"));
        }

        private void sldrSband0_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband0.Text = sldrSband0.Value.ToString("X");
        }

        private void sldrSband5_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "1", sldrSband5.Value.ToString("X"));
        }

        private void sldrSband5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "1", sldrSband5.Value.ToString("X"));
        }

        private void sldrSband5_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband5.Text = sldrSband5.Value.ToString("X");
        }

        private void sldrSband10_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "2", sldrSband10.Value.ToString("X"));
        }

        private void sldrSband10_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "2", sldrSband10.Value.ToString("X"));
        }

        private void sldrSband10_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband10.Text = sldrSband10.Value.ToString("X");
        }

        private void sldrSband15_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "3", sldrSband15.Value.ToString("X"));
        }

        private void sldrSband15_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "3", sldrSband15.Value.ToString("X"));
        }

        private void sldrSband15_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband15.Text = sldrSband15.Value.ToString("X");
        }

        private void sldrSband20_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "4", sldrSband20.Value.ToString("X"));
        }

        private void sldrSband20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "4", sldrSband20.Value.ToString("X"));
        }

        private void sldrSband20_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband20.Text = sldrSband20.Value.ToString("X");
        }

        private void sldrSband25_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "5", sldrSband25.Value.ToString("X"));
        }

        private void sldrSband25_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "5", sldrSband25.Value.ToString("X"));
        }

        private void sldrSband25_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband25.Text = sldrSband25.Value.ToString("X");
        }

        private void sldrSband30_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "6", sldrSband30.Value.ToString("X"));
        }

        private void sldrSband30_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "0", "6", sldrSband30.Value.ToString("X"));
        }

        private void sldrSband30_ValueChanged(object sender, System.EventArgs e)
        {
            txtSband30.Text = sldrSband30.Value.ToString("X");
        }

        private void sldrL2band0_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "0", sldrL2band0.Value.ToString("X"));
        }

        private void sldrL2band0_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "0", sldrL2band0.Value.ToString("X"));
        }

        private void sldrL2band0_ValueChanged(object sender, System.EventArgs e)
        {
            txtL2band0.Text = sldrL2band0.Value.ToString("X");
        }

        private void sldrL2band5_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "1", sldrL2band5.Value.ToString("X"));
        }

        private void sldrL2band5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "1", sldrL2band5.Value.ToString("X"));
        }

        private void sldrL2band5_ValueChanged(object sender, System.EventArgs e)
        {
            txtL2band5.Text = sldrL2band5.Value.ToString("X");
        }

        private void sldrL2band10_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "2", sldrL2band10.Value.ToString("X"));
        }

        private void sldrL2band10_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "2", sldrL2band10.Value.ToString("X"));
        }

        private void sldrL2band10_ValueChanged(object sender, System.EventArgs e)
        {
            txtL2band10.Text = sldrL2band10.Value.ToString("X");
        }

        private void sldrL2band15_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "3", sldrL2band15.Value.ToString("X"));
        }

        private void sldrL2band15_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "3", sldrL2band15.Value.ToString("X"));
        }

        private void sldrL2band15_ValueChanged(object sender, System.EventArgs e)
        {
            txtL2band15.Text = sldrL2band15.Value.ToString("X");
        }

        private void sldrL2band20_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "4", sldrL2band20.Value.ToString("X"));
        }

        private void sldrL2band20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CmdsOut.CFDL((cboFadeChannel.SelectedIndex + 1).ToString(), "1", "4", sldrL2band20.Value.ToString("X"));
        }
    }
}
