/*
 * Implements the calibration form's menu and register-access controls. Two touch-screen menu items
 * set Creater.TouchScreenEnabled and write that flag to TouchScreenConfig.cfg in the startup
 * folder with BinaryFormatter. The read and write buttons move one 16-bit word between nudData and
 * the PCB address in nudAddress, through the BSBERT object given to setBSBERT. The ExtAnalog2 menu
 * raises ExtAnalog2Event with its installed flag and text when either changes. The DQM tester item
 * saves its checked state to application settings, then raises DqmTesterInstalledEvent.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;
using Settings = SELDAVO.Properties.Settings;
using Microsoft.Win32;
using System.Runtime.Serialization.Formatters.Binary;

namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// The sender comes second here, the reverse of the standard EventHandler order.
        /// </summary>
        public delegate void ExtAnalog2EventHandler(ExtAnalogEventArgs e, object sender);

        /// <summary>
        /// Carries a snapshot of the ExtAnalog2 installed flag and text to ExtAnalog2Event
        /// handlers.
        /// </summary>
        public class ExtAnalogEventArgs : System.EventArgs
        {
            public ExtAnalogEventArgs(bool installed, string text)
            {
                Installed = installed;
                Text = text;
            }

            public bool Installed { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Unchecks the opposite item, then stores true both in Creater.TouchScreenEnabled and in
        /// the config file. The file is opened when it exists and created otherwise.
        /// </summary>
        private void toolStripMenuItemTSavailable_Click(object sender, EventArgs e)
        {
            toolStripMenuItemTSnotavailable.Checked = false;
            if (System.IO.File.Exists(Application.StartupPath + "\\TouchScreenConfig.cfg"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    Creater.TouchScreenEnabled = true;
                    bf.Serialize(fs, Creater.TouchScreenEnabled);
                    fs.Close();
                }
            }
            else
            {
                // CreateNew is reached only after File.Exists returned false, and it throws if the
                // file already exists by then.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    Creater.TouchScreenEnabled = true;
                    bf.Serialize(fs, Creater.TouchScreenEnabled);
                    fs.Close();
                }
            }

        }

        /// <summary>
        /// Mirror of the 'available' handler: unchecks that item, then stores false in the flag and
        /// the file.
        /// </summary>
        private void toolStripMenuItemTSnotavailable_Click(object sender, EventArgs e)
        {
            toolStripMenuItemTSavailable.Checked = false;
            if (System.IO.File.Exists(Application.StartupPath + "\\TouchScreenConfig.cfg"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    Creater.TouchScreenEnabled = false;
                    bf.Serialize(fs, Creater.TouchScreenEnabled);
                    fs.Close();
                }
            }
            else
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    Creater.TouchScreenEnabled = false;
                    bf.Serialize(fs, Creater.TouchScreenEnabled);
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Until this is called, bsbert stays null and the read and write buttons do nothing.
        /// </summary>
        public void setBSBERT(BSBERT bs)
        {
            bsbert = bs;
        }

        /// <summary>
        /// Changes only how nudData displays its number; its Value stays the same.
        /// </summary>
        private void chkHex_CheckedChanged(object sender, EventArgs e)
        {
            nudData.Hexadecimal = chkHex.Checked;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if(bsbert != null)
            {
                // Requests exactly one word; the length check keeps an empty result from being
                // indexed.
                ushort[] buffer = bsbert.readPCB((int)nudAddress.Value, 1);
                if (buffer.Length >= 1)
                {
                    nudData.Value = buffer[0];
                }
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if(bsbert != null)
            {
                // Sends the current nudData value as a one-element word array to the address in
                // nudAddress.
                bsbert.WritePCB((int)nudAddress.Value, 1, new ushort[] { ((ushort)nudData.Value) });
            }
        }

        /// <summary>
        /// Runs on every change of the checked state, including changes made through the
        /// ExtAnalog2Installed setter.
        /// </summary>
        private void toolStripExtAnalog2Installed_CheckedChanged(object sender, EventArgs e)
        {
            ExtAnalog2Event?.Invoke(
                new ExtAnalogEventArgs(ExtAnalog2Installed, ExtAnalog2Text),
                this
            );
        }
        // Not CheckOnClick: Mono doesn't check an item that holds drop-down items on a click.
        private void toolStripExtAnalog2Installed_Click(object sender, EventArgs e)
        {
            toolStripExtAnalog2Installed.Checked = !toolStripExtAnalog2Installed.Checked;
        }
        /// <summary>
        /// Reports only when the text differs from the last value, so leaving the box without
        /// editing raises nothing.
        /// </summary>
        private void ToolStripTxtExtAnalog2_LostFocus(object sender, EventArgs e)
        {
            if (lastExt2AnalogText != toolStripTxtExtAnalog2.Text)
            {
                ExtAnalog2Event?.Invoke(
                    new ExtAnalogEventArgs(ExtAnalog2Installed, ExtAnalog2Text),
                    this
                );
                lastExt2AnalogText = toolStripTxtExtAnalog2.Text;
            }
        }

        public bool ExtAnalog2Installed
        {
            get
            {
                return toolStripExtAnalog2Installed.Checked;
            }
            set
            {
                toolStripExtAnalog2Installed.Checked = value;
            }
        }

        /// <summary>
        /// Setting null or "" keeps the current text. A non-empty value is also recorded as already
        /// reported, so focus loss after a code-made change raises no event.
        /// </summary>
        public string ExtAnalog2Text
        {
            get
            {
                return toolStripTxtExtAnalog2.Text;
            }
            set
            {
                if (value != null && value != "")
                {
                    toolStripTxtExtAnalog2.Text = value;
                    lastExt2AnalogText = value;
                }
            }
        }

        /// <summary>
        /// Saves the setting before notifying listeners, so it persists even if a handler throws.
        /// </summary>
        private void dQMTesterInstalledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.DQMTesterInstalled = dQMTesterInstalledToolStripMenuItem.Checked;
            Settings.Default.Save();
            DqmTesterInstalledEvent?.Invoke(this, dQMTesterInstalledToolStripMenuItem.Checked);
        }
    }
}
