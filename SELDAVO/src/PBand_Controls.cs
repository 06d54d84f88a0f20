/*
 * Controls one card at address "0170" from a frequency spinner and four filter buttons. Opening
 * the form enables the card, asks it for its current values and subscribes to the shared Comm1
 * reply event. User edits go out as CFPB (frequency) and CPBF (filter) commands. Replies come back
 * through Comm1_Command, which keeps only this card's replies, moves to the UI thread and writes
 * them into the controls with their handlers detached, so the shown value is not sent back.
 * Closing disables the card and drops the subscription.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
	/// <summary>
	/// P-band frequency and filter controls.
	/// </summary>
	public class PBand_Controls : System.Windows.Forms.Form
	{
		
		public PBand_Controls(SELDAVO myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// creator variable
			//
			Creater = myCreater;
			// Replies from the shared port reach every subscriber; Comm1_Command keeps only those
			// from this card.
			Creater.Comm1.Command +=new CommandEventHandler(this.Comm1_Command);

			// Every command from this window is addressed to card "0170".
			CmdsOut = new Commands(Creater,"0170");

			// Must hold the same address given to Commands above, or every reply is ignored.
			CardAddress = new string[] {"0170"};

			// Right-clicking the spinner opens the step-size menu; its handlers set the spinner's
			// Increment.
			this.numUpDnFreq.ContextMenuStrip = contextMenuStripRF;
			// Enables the card on open; OnClosing sends CMIX(0) to undo it.
			CmdsOut.CMIX(1);
			// Ask for the current frequency and filter, so the controls start from the hardware
			// state rather than the designer defaults.
			CmdsOut.RFPB();
			CmdsOut.RPBF();
		}
		

		protected override void OnClosing(CancelEventArgs e)
		{
			CmdsOut.CMIX(0);
			// The closed window is disposed, so its reply handler goes with it.
			Creater.Comm1.Command -= new CommandEventHandler(this.Comm1_Command);
		}
		
		//***********************************************
		// UI event handlers
		//***********************************************
		
		private void numUpDnFreq_ValueChanged(object sender, System.EventArgs e)
		{
			// Read the value before moving focus, because focus changes can change the spinner's
			// state.
			decimal Val = numUpDnFreq.Value;						// get it from the user control
			numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);	// change the back color
			// Moving focus off the spinner fires LostFocus, which greys it back out.
			lblInputFreq.Focus();
			// Send RF Frequency Command
			CmdsOut.CFPB(Val);
		}
		/// <summary>
		/// Enter greys the spinner and moves focus away, and the spinner takes in the typed text as
		/// it loses focus. That can raise ValueChanged, which then sends CFPB.
		/// </summary>
		private void numUpDnFreq_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)(Keys.Return))
			{
				numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
				lblInputFreq.Focus();
			}
		}
		/// <summary>
		/// White marks the spinner as being edited. Every other path turns it back to ControlDark.
		/// </summary>
		private void numUpDnFreq_GotFocus(object sender, System.EventArgs e)
		{
			numUpDnFreq.BackColor = Color.White;
		}
		private void numUpDnFreq_LostFocus(object sender, System.EventArgs e)
		{
			numUpDnFreq.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
		}
		private void rBtnFL4_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the newly checked button sends; the one being unchecked also raises
			// CheckedChanged and must stay silent.
			if(rBtnFL4.Checked)
				CmdsOut.CPBF(3);
		}

		/// <summary>
		/// Button-to-index map: FL1→0, FL2→1, FL3→2, FL4→3. The RPBF reply handling uses the same
		/// map, so a reply of "2" checks rBtnFL3.
		/// </summary>
		private void rBtnFL3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rBtnFL3.Checked)
				CmdsOut.CPBF(2);
		}

		private void rBtnFL2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rBtnFL2.Checked)
				CmdsOut.CPBF(1);
		}

		private void rBtnFL1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rBtnFL1.Checked)
				CmdsOut.CPBF(0);
		}
		//***********************************************
		// event handler for comm1 class instance
		//***********************************************
		private void Comm1_Command(object sender,CommandEventArgs e) 
		{
			// inter-thread communication
			//
			if(this.InvokeRequired)
			{
				// Replies come in off the UI thread; re-post to the UI thread before touching
				// controls.
				this.BeginInvoke(new CommandEventHandler(Comm1_Command), new object[] {sender, e} );
				return;
			}

			// -1 means no match. Only found versus not found is used after the loop, not which
			// index matched.
			int Ndx=-1;
			for(int Loop=0;Loop<CardAddress.Length;Loop++)
			{
				if(CardAddress[Loop] == e.Addr)
				{
					Ndx = Loop;
					break;
				}
			}
			// The reply is not from this card.
			if(Ndx==-1)
				return;

			switch(e.Cmd)
			{
				// The handler is detached so a hardware reply does not trigger another CFPB. The
				// spinner accepts 0 to 2095.0 in steps shown to one decimal. A reply of "2100" is
				// above Maximum, so it throws and goes to RecordError.
				case "RFPB":
					// RF Frequency
					numUpDnFreq.ValueChanged-=new System.EventHandler(this.numUpDnFreq_ValueChanged);
					try
					{
						// Out-of-range or non-numeric data throws here and is logged; the handler
						// is still reattached below.
						numUpDnFreq.Value = Convert.ToDecimal(e.CmdData);
					}
					catch
					{
						Creater.RecordError(e);
					}
					numUpDnFreq.ValueChanged+=new System.EventHandler(this.numUpDnFreq_ValueChanged);
					break;

				case "RPBF":
					// Filter band
					try
					{
						// Values other than "0" to "3" leave the filter selection unchanged.
						switch(e.CmdData)
						{
							case "0":
								// Detach so the hardware state is shown without sending CPBF back.
								rBtnFL1.CheckedChanged-=new System.EventHandler(this.rBtnFL1_CheckedChanged);
								rBtnFL1.Checked = true;
								rBtnFL1.CheckedChanged+=new System.EventHandler(this.rBtnFL1_CheckedChanged);
								break;

							case "1":
								rBtnFL2.CheckedChanged-=new System.EventHandler(this.rBtnFL2_CheckedChanged);
								rBtnFL2.Checked = true;
								rBtnFL2.CheckedChanged+=new System.EventHandler(this.rBtnFL2_CheckedChanged);
								break;

							case "2":
								rBtnFL3.CheckedChanged-=new System.EventHandler(this.rBtnFL3_CheckedChanged);
								rBtnFL3.Checked = true;
								rBtnFL3.CheckedChanged+=new System.EventHandler(this.rBtnFL3_CheckedChanged);
								break; 

							case "3":
								rBtnFL4.CheckedChanged-=new System.EventHandler(this.rBtnFL4_CheckedChanged);
								rBtnFL4.Checked = true;
								rBtnFL4.CheckedChanged+=new System.EventHandler(this.rBtnFL4_CheckedChanged);
								break; 
						}
					}
					catch
					{
						Creater.RecordError(e);
					}
					break;
			}
		}

		/// <summary>
		/// CheckOnClick has already toggled this item by the time Click runs. Setting it to true
		/// again keeps a second click on the current step from leaving no item checked.
		/// </summary>
		private void toolStripMenuItemRF_01_Click(object sender, System.EventArgs e)
		{
			// Each menu item sets the step size and unchecks the others, so the menu acts as a
			// single choice.
			numUpDnFreq.Increment = 0.1M;
			toolStripMenuItemRF_01.Checked = true;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = false;
		}

		private void toolStripMenuItemRF_1_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = 1M;
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = true;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = false;
		}

		private void toolStripMenuItemRF_10_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = 10M;
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = true;
			toolStripMenuItemRF_100.Checked = false;
		}

		private void toolStripMenuItemRF_100_Click(object sender, System.EventArgs e)
		{
			numUpDnFreq.Increment = 100M;
			toolStripMenuItemRF_01.Checked = false;
			toolStripMenuItemRF_1.Checked = false;
			toolStripMenuItemRF_10.Checked = false;
			toolStripMenuItemRF_100.Checked = true;
		}		


		/// <summary>
		/// components owns the context menu strip, so that strip is disposed here along with the
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblInputFreq = new System.Windows.Forms.Label();
			this.numUpDnFreq = new System.Windows.Forms.NumericUpDown();
			this.rBtnFL4 = new System.Windows.Forms.RadioButton();
			this.rBtnFL3 = new System.Windows.Forms.RadioButton();
			this.rBtnFL2 = new System.Windows.Forms.RadioButton();
			this.rBtnFL1 = new System.Windows.Forms.RadioButton();
			this.contextMenuStripRF = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemRF_01 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRF_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRF_10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRF_100 = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).BeginInit();
			this.contextMenuStripRF.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblInputFreq
			// 
			this.lblInputFreq.AutoSize = true;
			this.lblInputFreq.Font = new System.Drawing.Font("Times New Roman", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInputFreq.Location = new System.Drawing.Point(12, 9);
			this.lblInputFreq.Name = "lblInputFreq";
			this.lblInputFreq.Size = new System.Drawing.Size(124, 17);
			this.lblInputFreq.TabIndex = 3;
			this.lblInputFreq.Text = "Frequency (MHz)";
			// 
			// numUpDnFreq
			// 
			this.numUpDnFreq.BackColor = System.Drawing.SystemColors.ControlDark;
			this.numUpDnFreq.DecimalPlaces = 1;
			this.numUpDnFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numUpDnFreq.ForeColor = System.Drawing.Color.Blue;
			this.numUpDnFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numUpDnFreq.Location = new System.Drawing.Point(16, 31);
			this.numUpDnFreq.Maximum = new decimal(new int[] {
            20950,
            0,
            0,
            65536});
			this.numUpDnFreq.Name = "numUpDnFreq";
			this.numUpDnFreq.Size = new System.Drawing.Size(107, 35);
			this.numUpDnFreq.TabIndex = 2;
			this.numUpDnFreq.TabStop = false;
			this.numUpDnFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numUpDnFreq.Value = new decimal(new int[] {
            20950,
            0,
            0,
            65536});
			this.numUpDnFreq.ValueChanged += new System.EventHandler(this.numUpDnFreq_ValueChanged);
			this.numUpDnFreq.GotFocus += new System.EventHandler(this.numUpDnFreq_GotFocus);
			this.numUpDnFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numUpDnFreq_KeyPress);
			this.numUpDnFreq.LostFocus += new System.EventHandler(this.numUpDnFreq_LostFocus);
			// 
			// rBtnFL4
			// 
			this.rBtnFL4.AutoSize = true;
			this.rBtnFL4.Checked = true;
			this.rBtnFL4.Location = new System.Drawing.Point(25, 87);
			this.rBtnFL4.Name = "rBtnFL4";
			this.rBtnFL4.Size = new System.Drawing.Size(106, 17);
			this.rBtnFL4.TabIndex = 4;
			this.rBtnFL4.TabStop = true;
			this.rBtnFL4.Text = "FL4 (850.1-1150)";
			this.rBtnFL4.UseVisualStyleBackColor = true;
			this.rBtnFL4.CheckedChanged += new System.EventHandler(this.rBtnFL4_CheckedChanged);
			// 
			// rBtnFL3
			// 
			this.rBtnFL3.AutoSize = true;
			this.rBtnFL3.Location = new System.Drawing.Point(25, 110);
			this.rBtnFL3.Name = "rBtnFL3";
			this.rBtnFL3.Size = new System.Drawing.Size(91, 17);
			this.rBtnFL3.TabIndex = 5;
			this.rBtnFL3.TabStop = true;
			this.rBtnFL3.Text = "FL3 (610-850)";
			this.rBtnFL3.UseVisualStyleBackColor = true;
			this.rBtnFL3.CheckedChanged += new System.EventHandler(this.rBtnFL3_CheckedChanged);
			// 
			// rBtnFL2
			// 
			this.rBtnFL2.AutoSize = true;
			this.rBtnFL2.Location = new System.Drawing.Point(25, 133);
			this.rBtnFL2.Name = "rBtnFL2";
			this.rBtnFL2.Size = new System.Drawing.Size(100, 17);
			this.rBtnFL2.TabIndex = 6;
			this.rBtnFL2.TabStop = true;
			this.rBtnFL2.Text = "FL2 (325.1-500)";
			this.rBtnFL2.UseVisualStyleBackColor = true;
			this.rBtnFL2.CheckedChanged += new System.EventHandler(this.rBtnFL2_CheckedChanged);
			// 
			// rBtnFL1
			// 
			this.rBtnFL1.AutoSize = true;
			this.rBtnFL1.Location = new System.Drawing.Point(25, 156);
			this.rBtnFL1.Name = "rBtnFL1";
			this.rBtnFL1.Size = new System.Drawing.Size(91, 17);
			this.rBtnFL1.TabIndex = 7;
			this.rBtnFL1.TabStop = true;
			this.rBtnFL1.Text = "FL1 (200-325)";
			this.rBtnFL1.UseVisualStyleBackColor = true;
			this.rBtnFL1.CheckedChanged += new System.EventHandler(this.rBtnFL1_CheckedChanged);
			// 
			// contextMenuStripRF
			// 
			this.contextMenuStripRF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRF_01,
            this.toolStripMenuItemRF_1,
            this.toolStripMenuItemRF_10,
            this.toolStripMenuItemRF_100});
			this.contextMenuStripRF.Name = "contextMenuStripRF";
			this.contextMenuStripRF.Size = new System.Drawing.Size(102, 92);
			// 
			// toolStripMenuItemRF_01
			// 
			this.toolStripMenuItemRF_01.Checked = true;
			this.toolStripMenuItemRF_01.CheckOnClick = true;
			this.toolStripMenuItemRF_01.CheckState = System.Windows.Forms.CheckState.Checked;
			this.toolStripMenuItemRF_01.Name = "toolStripMenuItemRF_01";
			this.toolStripMenuItemRF_01.Size = new System.Drawing.Size(101, 22);
			this.toolStripMenuItemRF_01.Text = "0.1";
			this.toolStripMenuItemRF_01.Click += new System.EventHandler(this.toolStripMenuItemRF_01_Click);
			// 
			// toolStripMenuItemRF_1
			// 
			this.toolStripMenuItemRF_1.CheckOnClick = true;
			this.toolStripMenuItemRF_1.Name = "toolStripMenuItemRF_1";
			this.toolStripMenuItemRF_1.Size = new System.Drawing.Size(101, 22);
			this.toolStripMenuItemRF_1.Text = "1.0";
			this.toolStripMenuItemRF_1.Click += new System.EventHandler(this.toolStripMenuItemRF_1_Click);
			// 
			// toolStripMenuItemRF_10
			// 
			this.toolStripMenuItemRF_10.CheckOnClick = true;
			this.toolStripMenuItemRF_10.Name = "toolStripMenuItemRF_10";
			this.toolStripMenuItemRF_10.Size = new System.Drawing.Size(101, 22);
			this.toolStripMenuItemRF_10.Text = "10.0";
			this.toolStripMenuItemRF_10.Click += new System.EventHandler(this.toolStripMenuItemRF_10_Click);
			// 
			// toolStripMenuItemRF_100
			// 
			this.toolStripMenuItemRF_100.CheckOnClick = true;
			this.toolStripMenuItemRF_100.Name = "toolStripMenuItemRF_100";
			this.toolStripMenuItemRF_100.Size = new System.Drawing.Size(101, 22);
			this.toolStripMenuItemRF_100.Text = "100.0";
			this.toolStripMenuItemRF_100.Click += new System.EventHandler(this.toolStripMenuItemRF_100_Click);
			// 
			// PBand_Controls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(140, 184);
			this.Controls.Add(this.rBtnFL1);
			this.Controls.Add(this.rBtnFL2);
			this.Controls.Add(this.rBtnFL3);
			this.Controls.Add(this.rBtnFL4);
			this.Controls.Add(this.lblInputFreq);
			this.Controls.Add(this.numUpDnFreq);
			this.MaximizeBox = false;
			this.Name = "PBand_Controls";
			this.Text = "PBand_Controls";
			((System.ComponentModel.ISupportInitialize)(this.numUpDnFreq)).EndInit();
			this.contextMenuStripRF.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Module Local Variables
		/// <summary>
		/// Supplies the shared Comm1 port, RecordError for bad replies, and the instance handed to
		/// Commands.
		/// </summary>
		public SELDAVO Creater;

		/// <summary>
		/// Built in the constructor for address "0170"; it sends every command this form issues.
		/// </summary>
		public Commands CmdsOut;
		/// <summary>
		/// Replies whose Addr matches no entry are dropped by Comm1_Command.
		/// </summary>
		private string[] CardAddress;
		private System.ComponentModel.IContainer components;

		internal System.Windows.Forms.Label lblInputFreq;
		/// <summary>
		/// Range 0 to 2095.0. The value and increment start at 2095.0 and 0.1, and the 0.1
		/// increment matches the menu item that starts checked.
		/// </summary>
		internal System.Windows.Forms.NumericUpDown numUpDnFreq;
		private System.Windows.Forms.RadioButton rBtnFL4;
		private System.Windows.Forms.RadioButton rBtnFL3;
		private System.Windows.Forms.RadioButton rBtnFL2;
		private System.Windows.Forms.RadioButton rBtnFL1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripRF;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_01;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRF_100;

		#endregion
	}
}
