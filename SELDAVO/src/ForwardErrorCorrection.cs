/*
 * A tool-window form lets the user pick a forward error correction mode and its settings, and
 * reports each change through events so other code can react. The mode list starts with Off and
 * the convolutional entry. addLdpc and addReedSolomon append the other modes and show their group
 * boxes, so a host must call them before those modes can be chosen. Each list entry carries its
 * mode number, and Fec_value reads and writes by that number, not by list position. RateGain turns
 * the current mode and settings into a throughput factor. DisableLDPC greys the LDPC entry in the
 * owner-drawn list and refuses or undoes its selection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace SELDAVO
{
    public class ForwardErrorCorrection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each value is both an index into ModesText and the number stored in the matching combo
        /// item, so the two must stay in the same order.
        /// </summary>
        private enum Modes : int
        {
            Off = 0,
            Conv = 1,
            LDPC = 2,
            ReedSolomon = 3,
        }
        /// <summary>
        /// Display text for each mode, indexed by the Modes value.
        /// </summary>
        private readonly string[] ModesText = { "FEC Off", "Convolution Enc R = 2, k = 7", "LDPC", "Reed Solomon" };

        /// <summary>
        /// List position of the last accepted mode selection. The change handler restores it when
        /// LDPC is picked while disabled.
        /// </summary>
        private int lastFec;
        /// <summary>
        /// Fore colour of the mode list, captured after the designer set it. Unselected list
        /// entries are drawn with it.
        /// </summary>
        private Color fc;
        private Color bc;

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ComboBox cboFec;
        private System.Windows.Forms.CheckBox chkG2Inv;
        internal System.Windows.Forms.ComboBox cboLdpcRate;
        internal System.Windows.Forms.ComboBox cboLdpcBlockSize;
        internal System.Windows.Forms.Label lblLdpcRate;
        internal System.Windows.Forms.Label lblLdpcBlockSize;
        internal System.Windows.Forms.ComboBox cboRandom;
        internal System.Windows.Forms.Label lblRandom;
        private System.Windows.Forms.GroupBox grpLdpc;
        private System.Windows.Forms.GroupBox grpConvEnc;
        private System.Windows.Forms.GroupBox grpReedSolomon;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cboRsEncCodeRate;
        private System.Windows.Forms.CheckBox chkAsmEn;
        private System.Windows.Forms.TextBox txtAsm;
        private System.Windows.Forms.Button btn_Close;

        /// <summary>
        /// Only Off and Conv are added here. The other modes appear only after addLdpc or
        /// addReedSolomon. A null title_extra leaves the title alone, while the default empty
        /// string still appends a space.
        /// </summary>
        public ForwardErrorCorrection(string title_extra = "")
        {
            InitializeComponent();

            cboFec.Items.Add(new ControlsMisc.ComboItemStrIndex(ModesText[(int)Modes.Off], (int)Modes.Off));
            cboFec.Items.Add(new ControlsMisc.ComboItemStrIndex(ModesText[(int)Modes.Conv], (int)Modes.Conv));

            // Moving from no selection to position 0 fires cboFec_SelectedIndexChanged, which is
            // already wired by InitializeComponent. That handler disables every group box and
            // raises FecChanged before any subscriber can exist.
            lastFec = cboFec.SelectedIndex = 0;
            grpLdpc.Visible = false;
            grpReedSolomon.Visible = false;

            if (title_extra != null)
            {
                this.Text += " " + title_extra;
            }
            // Owner drawing is switched on after the first items exist, so cboFec_DrawItem paints
            // every entry from then on.
            cboFec.DrawMode = DrawMode.OwnerDrawFixed;
            cboFec.DrawItem += cboFec_DrawItem;
            fc = cboFec.ForeColor;
            bc = cboLdpcRate.BackColor;
            // Seeds the revert text with the designer value, so a bad hex entry before any valid
            // one falls back to it.
            lastAsmTxt = txtAsm.Text;
        }

        private bool available = false;
        /// <summary>
        /// Clearing the flag forces the mode list to its first entry (Off), which runs the change
        /// handler and raises FecChanged. Setting it true only stores the flag.
        /// </summary>
        public bool Available
        {
            get
            {
                return available;
            }
            set
            {
                available = value;
                if (!value)
                {
                    cboFec.SelectedIndex = 0;
                }
            }
        }

        public event EventHandler FecChanged;
        public event EventHandler G2InvChanged;
        public event EventHandler LdpcRateChanged;
        public event EventHandler LdpcBlockSizeChanged;
        public event EventHandler LdpcRandomizerChanged;
        public event EventHandler RsEncCodeChanged;
        public event EventHandler RsEncAsmEnChanged;
        public event EventHandler RsEncAsmChanged;

        /// <summary>
        /// Enables only the group box of the chosen mode. For LDPC while disabled, the handler
        /// detaches itself before restoring lastFec, so the revert neither re-enters it nor raises
        /// FecChanged. It then returns without updating lastFec.
        /// </summary>
        private void cboFec_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Fec_value)
            {
                case (int)Modes.Conv:
                    {
                        grpConvEnc.Enabled = true;
                        grpLdpc.Enabled = false;
                        grpReedSolomon.Enabled = false;
                        break;
                    }

                case (int)Modes.LDPC:
                    {
                        if (disableLdpc)
                        {
                            cboFec.SelectedIndexChanged -= cboFec_SelectedIndexChanged;
                            cboFec.SelectedIndex = lastFec; // revert back
                            cboFec.SelectedIndexChanged += cboFec_SelectedIndexChanged;
                            return;
                        }
                        grpConvEnc.Enabled = false;
                        grpLdpc.Enabled = true;
                        grpReedSolomon.Enabled = false;
                        break;
                    }
                case (int)Modes.ReedSolomon:
                    {
                        grpConvEnc.Enabled = false;
                        grpLdpc.Enabled = false;
                        grpReedSolomon.Enabled = true;
                        break;
                    }
                default:
                    {
                        grpConvEnc.Enabled = false;
                        grpLdpc.Enabled = false;
                        grpReedSolomon.Enabled = false;
                        break;
                    }
            }
            lastFec = cboFec.SelectedIndex;
            // Also raised for programmatic changes through Fec_value, Available and DisableLDPC,
            // since each of these sets SelectedIndex.
            if (FecChanged != null) FecChanged(this, new EventArgs());
        }

        private void chkG2Inv_CheckedChanged(object sender, EventArgs e)
        {
            if (G2InvChanged != null) G2InvChanged(this, new EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// The getter returns the mode number stored in the selected item and falls back to its
        /// list position for other item types. The setter searches by mode number. For example,
        /// with Off, Conv and ReedSolomon added, setting 3 selects position 2. An unknown number
        /// leaves the selection unchanged.
        /// </summary>
        public int Fec_value
        {
            get
            {
                int val = cboFec.SelectedIndex; // default
                if (cboFec.SelectedItem.GetType() == typeof(ControlsMisc.ComboItemStrIndex))
                {
                    val = ((ControlsMisc.ComboItemStrIndex)cboFec.SelectedItem).index;
                }
                return val;
            }
            set
            {
                for (int i = 0; i < cboFec.Items.Count; i++)
                {
                    if (((ControlsMisc.ComboItemStrIndex)cboFec.Items[i]).index == value)
                    {
                        cboFec.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        public bool G2Inv_value
        {
            get
            {
                return chkG2Inv.Checked;
            }
            set
            {
                chkG2Inv.Checked = value;
            }
        }

        /// <summary>
        /// List position equals mode number here only if this is called before addReedSolomon.
        /// cboFec_DrawItem greys position 2 as the LDPC entry.
        /// </summary>
        public void addLdpc()
        {
            cboFec.Items.Add(new ControlsMisc.ComboItemStrIndex(ModesText[(int)Modes.LDPC], (int)Modes.LDPC));
            grpLdpc.Visible = true;
        }

        private void cboLdpcRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LdpcRateChanged != null) LdpcRateChanged(this, e);
        }

        /// <summary>
        /// Position in cboLdpcRate. Writes outside the item range are ignored, so -1 cannot clear
        /// the selection through this setter.
        /// </summary>
        public int LdpcRate_value
        {
            get
            {
                return cboLdpcRate.SelectedIndex;
            }
            set
            {
                if (value >= 0 && value < cboLdpcRate.Items.Count)
                {
                    cboLdpcRate.SelectedIndex = value;
                }
            }
        }

        private void cboLdpcBlockSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LdpcBlockSizeChanged != null) LdpcBlockSizeChanged(this, e);
        }

        public int LdpcBlockSize_value
        {
            get
            {
                return cboLdpcBlockSize.SelectedIndex;
            }
            set
            {
                if (value >= 0 && value < cboLdpcBlockSize.Items.Count)
                {
                    cboLdpcBlockSize.SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// Off gives 1 and Conv gives 2. LDPC picks a factor by rate position, and a position
        /// outside 0..2, such as no selection, leaves 1. Reed Solomon divides 255, plus 4 when the
        /// ASM is enabled, by 239 for code-rate position 0 or by 223 otherwise.
        /// </summary>
        public decimal RateGain
        {
            get
            {
                decimal gain = 1;

                switch (Fec_value)
                {
                    case (int)Modes.Conv:
                        {
                            gain = 2; // rate 1/2 effective throughput
                            break;
                        }
                    case (int)Modes.LDPC:
                        {
                            switch (cboLdpcRate.SelectedIndex)
                            {
                                case 0:
                                    {
                                        gain *= 2.0625m;
                                        break;
                                    }
                                case 1:
                                    {
                                        gain *= 1.5625m;
                                        break;
                                    }
                                case 2:
                                    {
                                        gain *= 1.3125m;
                                        break;
                                    }
                            }
                            break;
                        }
                    case (int)Modes.ReedSolomon:
                        {
                            // Example: code-rate position 1 with ASM enabled gives 259 / 223 ≈
                            // 1.1614. Position 0 without ASM gives 255 / 239 ≈ 1.0669.
                            gain *= (255.0m + (RsEncAsmEn ? 4.0m : 0)) / (cboRsEncCodeRate.SelectedIndex == 0 ? 239.0m : 223.0m);
                            break;
                        }
                }
                return gain;
            }
        }

        private void cboRandom_SelectedIndexChanged(object sender, EventArgs e)
        { if (LdpcRandomizerChanged != null) LdpcRandomizerChanged(this, e); }
        /// <summary>
        /// Same pattern as the other LDPC settings: reads the list position, and an out-of-range
        /// write is ignored.
        /// </summary>
        public int LdpcRandomizer_value
        {
            get
            {
                return cboRandom.SelectedIndex;
            }
            set
            {
                if (value >= 0 && value < cboRandom.Items.Count)
                {
                    cboRandom.SelectedIndex = value;
                }
            }
        }

        /// <summary>
        /// The closed box face is filled with ControlLight, with text drawn in black, or in
        /// ControlLightLight when hot-lit. In the drop-down list, a disabled LDPC entry is drawn in
        /// slate grey with no background or focus rectangle. Other entries use white text when
        /// selected and the captured fore colour otherwise.
        /// </summary>
        private void cboFec_DrawItem(object sender, DrawItemEventArgs e)
        {
            if ((e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                // draw background
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), e.Bounds);
                if ((e.State & DrawItemState.HotLight) != 0)
                {
                    e.Graphics.DrawString(cboFec.Items[e.Index].ToString(), cboFec.Font, new SolidBrush(System.Drawing.SystemColors.ControlLightLight), e.Bounds.X, e.Bounds.Y);
                } else
                {
                    e.Graphics.DrawString(cboFec.Items[e.Index].ToString(), cboFec.Font, Brushes.Black, e.Bounds.X, e.Bounds.Y);
                }
            }
            else
            {
                // Tests list position 2, not the item's stored mode number.
                if ((e.Index == (int)Modes.LDPC) && disableLdpc )
                {
                    e.Graphics.DrawString(cboFec.Items[e.Index].ToString(), cboFec.Font, Brushes.LightSlateGray, e.Bounds);
                }else
                {
                    e.DrawBackground();

                    // Draw the current item text based on the current Font 
                    // and the custom brush settings.
                    if ((e.State & DrawItemState.Selected) != 0)
                    {
                        e.Graphics.DrawString(cboFec.Items[e.Index].ToString(), cboFec.Font,
                                    Brushes.White, e.Bounds);
                    }
                    else
                    {
                        e.Graphics.DrawString(cboFec.Items[e.Index].ToString(), cboFec.Font,
                                    new SolidBrush(fc), e.Bounds);
                    }
                    // If the ComboBox has focus, draw the focus rectangle.
                    e.DrawFocusRectangle();
                }
            }
        }

        private bool disableLdpc = false;
        /// <summary>
        /// Setting true while LDPC is selected moves the list to position 0 (Off). The handler then
        /// runs and raises FecChanged. Setting false does not reselect LDPC.
        /// </summary>
        public bool DisableLDPC
        {
            get
            {
                return disableLdpc;
            }
            set
            {
                disableLdpc = value;
                if(Fec_value == (int)Modes.LDPC && disableLdpc)
                {
                    cboFec.SelectedIndex = (int)Modes.Off; // revert back
                }
            }
        }

        /// <summary>
        /// Appends the Reed Solomon entry and shows its settings group. If this runs before
        /// addLdpc, Reed Solomon takes list position 2.
        /// </summary>
        public void addReedSolomon()
        {
            cboFec.Items.Add(new ControlsMisc.ComboItemStrIndex(ModesText[(int)Modes.ReedSolomon], (int)Modes.ReedSolomon));
            grpReedSolomon.Visible = true;
        }

        private void cboRsEncCodeRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RsEncCodeChanged != null) RsEncCodeChanged(this, e);
        }

        /// <summary>
        /// Position 0 makes RateGain divide by 239, and any other position divides by 223.
        /// </summary>
        public int RsEncCodeRate
        {
            get
            {
                return cboRsEncCodeRate.SelectedIndex;
            }
            set
            {
                if (value >= 0 && value < cboRsEncCodeRate.Items.Count)
                {
                    cboRsEncCodeRate.SelectedIndex = value;
                }
            }
        }

        private void chkAsmEn_CheckedChanged(object sender, EventArgs e)
        {
            if (RsEncAsmEnChanged != null) RsEncAsmEnChanged(this, e);
        }

        /// <summary>
        /// When checked, RateGain also adds 4 to the 255 numerator.
        /// </summary>
        public bool RsEncAsmEn
        {
            get
            {
                return chkAsmEn.Checked;
            }
            set
            {
                chkAsmEn.Checked = value;
            }
        }

        /// <summary>
        /// Last text that parsed as hex. An entry that fails to parse is replaced by it.
        /// </summary>
        private string lastAsmTxt = "";
        /// <summary>
        /// Enter commits the entry as leaving the field does. Backspace, letters, digits, '%',
        /// apostrophe and '.' pass and turn the background white to mark an uncommitted edit. Every
        /// other key is swallowed. Characters such as 'G' pass this filter but fail the hex parse
        /// on commit and are reverted.
        /// </summary>
        private void txtAsm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            { // enter key
                processTxtAsm(); // same as defocus
                e.Handled = true;
            }
            else if (e.KeyChar == (char)8 || char.IsLetterOrDigit(e.KeyChar) || (e.KeyChar == '%') || (e.KeyChar == '\'') || (e.KeyChar == '.'))
            {
                txtAsm.BackColor = Color.White;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtAsm_Leave(object sender, EventArgs e)
        {
            processTxtAsm();
        }

        /// <summary>
        /// Parses the text as a base-16 UInt32. On success it raises RsEncAsmChanged, greys the box
        /// and remembers the text. On failure it restores the last good text without raising the
        /// event. For example, "123456789" has nine hex digits, overflows and is reverted.
        /// </summary>
        private void processTxtAsm()
        {
            bool convert_successful;
            try
            {
                System.Convert.ToUInt32(txtAsm.Text, 16);
                convert_successful = true;
            }
            catch
            {
                convert_successful = false;
            }

            if (convert_successful)
            {
                if (RsEncAsmChanged != null)
                {
                    RsEncAsmChanged(this, new EventArgs());
                }
                txtAsm.BackColor = Color.LightGray;
                lastAsmTxt = txtAsm.Text;
            }
            else
            {
                txtAsm.Text = lastAsmTxt;
            }
        }

        /// <summary>
        /// The getter returns the parsed value, or 0 when the text does not parse. The setter
        /// writes uppercase hex without leading zeros, so 255 becomes "FF". It then commits the
        /// text, which raises RsEncAsmChanged.
        /// </summary>
        public UInt32 RsEncAsm
        {
            get
            {
                UInt32 val = 0;
                try
                {
                    val = System.Convert.ToUInt32(txtAsm.Text, 16);
                }
                catch { }
                return val;
            }
            set
            {
                txtAsm.Text = value.ToString("X");
                processTxtAsm();
                lastAsmTxt = txtAsm.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item texts and most layout come from the form's resources. cboLdpcRate gets three items,
        /// matching the three rate cases in RateGain, and cboRsEncCodeRate gets two. All change
        /// handlers are wired here, before the constructor adds the mode entries.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForwardErrorCorrection));
            this.cboFec = new System.Windows.Forms.ComboBox();
            this.chkG2Inv = new System.Windows.Forms.CheckBox();
            this.cboLdpcRate = new System.Windows.Forms.ComboBox();
            this.cboLdpcBlockSize = new System.Windows.Forms.ComboBox();
            this.lblLdpcRate = new System.Windows.Forms.Label();
            this.lblLdpcBlockSize = new System.Windows.Forms.Label();
            this.cboRandom = new System.Windows.Forms.ComboBox();
            this.lblRandom = new System.Windows.Forms.Label();
            this.grpLdpc = new System.Windows.Forms.GroupBox();
            this.grpConvEnc = new System.Windows.Forms.GroupBox();
            this.grpReedSolomon = new System.Windows.Forms.GroupBox();
            this.txtAsm = new System.Windows.Forms.TextBox();
            this.chkAsmEn = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboRsEncCodeRate = new System.Windows.Forms.ComboBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.grpLdpc.SuspendLayout();
            this.grpConvEnc.SuspendLayout();
            this.grpReedSolomon.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFec
            // 
            this.cboFec.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboFec, "cboFec");
            this.cboFec.ForeColor = System.Drawing.Color.Blue;
            this.cboFec.Name = "cboFec";
            this.cboFec.TabStop = false;
            this.cboFec.SelectedIndexChanged += new System.EventHandler(this.cboFec_SelectedIndexChanged);
            // 
            // chkG2Inv
            // 
            resources.ApplyResources(this.chkG2Inv, "chkG2Inv");
            this.chkG2Inv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkG2Inv.Name = "chkG2Inv";
            this.chkG2Inv.TabStop = false;
            this.chkG2Inv.UseVisualStyleBackColor = true;
            this.chkG2Inv.CheckedChanged += new System.EventHandler(this.chkG2Inv_CheckedChanged);
            // 
            // cboLdpcRate
            // 
            this.cboLdpcRate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboLdpcRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboLdpcRate, "cboLdpcRate");
            this.cboLdpcRate.ForeColor = System.Drawing.Color.Blue;
            this.cboLdpcRate.Items.AddRange(new object[] {
            resources.GetString("cboLdpcRate.Items"),
            resources.GetString("cboLdpcRate.Items1"),
            resources.GetString("cboLdpcRate.Items2")});
            this.cboLdpcRate.Name = "cboLdpcRate";
            this.cboLdpcRate.TabStop = false;
            this.cboLdpcRate.SelectedIndexChanged += new System.EventHandler(this.cboLdpcRate_SelectedIndexChanged);
            // 
            // cboLdpcBlockSize
            // 
            this.cboLdpcBlockSize.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboLdpcBlockSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboLdpcBlockSize, "cboLdpcBlockSize");
            this.cboLdpcBlockSize.ForeColor = System.Drawing.Color.Blue;
            this.cboLdpcBlockSize.Items.AddRange(new object[] {
            resources.GetString("cboLdpcBlockSize.Items"),
            resources.GetString("cboLdpcBlockSize.Items1")});
            this.cboLdpcBlockSize.Name = "cboLdpcBlockSize";
            this.cboLdpcBlockSize.TabStop = false;
            this.cboLdpcBlockSize.SelectedIndexChanged += new System.EventHandler(this.cboLdpcBlockSize_SelectedIndexChanged);
            // 
            // lblLdpcRate
            // 
            resources.ApplyResources(this.lblLdpcRate, "lblLdpcRate");
            this.lblLdpcRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLdpcRate.Name = "lblLdpcRate";
            // 
            // lblLdpcBlockSize
            // 
            resources.ApplyResources(this.lblLdpcBlockSize, "lblLdpcBlockSize");
            this.lblLdpcBlockSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLdpcBlockSize.Name = "lblLdpcBlockSize";
            // 
            // cboRandom
            // 
            this.cboRandom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboRandom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboRandom, "cboRandom");
            this.cboRandom.ForeColor = System.Drawing.Color.Blue;
            this.cboRandom.Items.AddRange(new object[] {
            resources.GetString("cboRandom.Items"),
            resources.GetString("cboRandom.Items1"),
            resources.GetString("cboRandom.Items2")});
            this.cboRandom.Name = "cboRandom";
            this.cboRandom.TabStop = false;
            this.cboRandom.SelectedIndexChanged += new System.EventHandler(this.cboRandom_SelectedIndexChanged);
            // 
            // lblRandom
            // 
            resources.ApplyResources(this.lblRandom, "lblRandom");
            this.lblRandom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRandom.Name = "lblRandom";
            // 
            // grpLdpc
            // 
            this.grpLdpc.Controls.Add(this.lblLdpcRate);
            this.grpLdpc.Controls.Add(this.lblRandom);
            this.grpLdpc.Controls.Add(this.cboLdpcBlockSize);
            this.grpLdpc.Controls.Add(this.cboRandom);
            this.grpLdpc.Controls.Add(this.lblLdpcBlockSize);
            this.grpLdpc.Controls.Add(this.cboLdpcRate);
            resources.ApplyResources(this.grpLdpc, "grpLdpc");
            this.grpLdpc.ForeColor = System.Drawing.Color.DarkRed;
            this.grpLdpc.Name = "grpLdpc";
            this.grpLdpc.TabStop = false;
            // 
            // grpConvEnc
            // 
            this.grpConvEnc.Controls.Add(this.chkG2Inv);
            resources.ApplyResources(this.grpConvEnc, "grpConvEnc");
            this.grpConvEnc.ForeColor = System.Drawing.Color.DarkRed;
            this.grpConvEnc.Name = "grpConvEnc";
            this.grpConvEnc.TabStop = false;
            // 
            // grpReedSolomon
            // 
            this.grpReedSolomon.Controls.Add(this.txtAsm);
            this.grpReedSolomon.Controls.Add(this.chkAsmEn);
            this.grpReedSolomon.Controls.Add(this.label1);
            this.grpReedSolomon.Controls.Add(this.cboRsEncCodeRate);
            resources.ApplyResources(this.grpReedSolomon, "grpReedSolomon");
            this.grpReedSolomon.ForeColor = System.Drawing.Color.DarkRed;
            this.grpReedSolomon.Name = "grpReedSolomon";
            this.grpReedSolomon.TabStop = false;
            // 
            // txtAsm
            // 
            this.txtAsm.BackColor = System.Drawing.Color.LightGray;
            this.txtAsm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtAsm, "txtAsm");
            this.txtAsm.ForeColor = System.Drawing.Color.Blue;
            this.txtAsm.Name = "txtAsm";
            this.txtAsm.TabStop = false;
            this.txtAsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAsm_KeyPress);
            this.txtAsm.Leave += new System.EventHandler(this.txtAsm_Leave);
            // 
            // chkAsmEn
            // 
            resources.ApplyResources(this.chkAsmEn, "chkAsmEn");
            this.chkAsmEn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAsmEn.Name = "chkAsmEn";
            this.chkAsmEn.TabStop = false;
            this.chkAsmEn.UseVisualStyleBackColor = true;
            this.chkAsmEn.CheckedChanged += new System.EventHandler(this.chkAsmEn_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // cboRsEncCodeRate
            // 
            this.cboRsEncCodeRate.BackColor = System.Drawing.SystemColors.ControlDark;
            this.cboRsEncCodeRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboRsEncCodeRate, "cboRsEncCodeRate");
            this.cboRsEncCodeRate.ForeColor = System.Drawing.Color.Blue;
            this.cboRsEncCodeRate.Items.AddRange(new object[] {
            resources.GetString("cboRsEncCodeRate.Items"),
            resources.GetString("cboRsEncCodeRate.Items1")});
            this.cboRsEncCodeRate.Name = "cboRsEncCodeRate";
            this.cboRsEncCodeRate.TabStop = false;
            this.cboRsEncCodeRate.SelectedIndexChanged += new System.EventHandler(this.cboRsEncCodeRate_SelectedIndexChanged);
            // 
            // btn_Close
            // 
            resources.ApplyResources(this.btn_Close, "btn_Close");
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ForwardErrorCorrection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.grpReedSolomon);
            this.Controls.Add(this.grpConvEnc);
            this.Controls.Add(this.grpLdpc);
            this.Controls.Add(this.cboFec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ForwardErrorCorrection";
            this.grpLdpc.ResumeLayout(false);
            this.grpLdpc.PerformLayout();
            this.grpConvEnc.ResumeLayout(false);
            this.grpConvEnc.PerformLayout();
            this.grpReedSolomon.ResumeLayout(false);
            this.grpReedSolomon.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
