/*
 * Shows and adjusts a reference voltage for one signal generator's client, and starts an automatic
 * calibration. The constructor subscribes to the chassis socket's TCPCommand event. The handler
 * moves each event onto the UI thread, ignores other clients, and applies sREFCAL updates (sample,
 * reference values, status, button state) or sREFVOLT updates (up-down value only). User edits in
 * the up-down are stored in Creater.Presets and sent back with sREFVOLT. The button sends sCALSTRT
 * with intRefVoltage. Closing unsubscribes and then sends sCALCLOSE.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
	/// <summary>
	/// Calibration window for one signal generator, driven by commands 216 and 217 from the
	/// chassis.
	/// </summary>
	public class InputDefinition : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creater.Creater supplies the chassis socket and the client number used for filtering and
		/// sending. Creater.Presets receives user-set reference voltages.
		/// </summary>
		private SignalGenerator Creater;
		private int intCalState;
		private int intCalCounter;
		private System.Windows.Forms.TextBox txtInputType;
		private System.Windows.Forms.TextBox txtCoupling;
		private System.Windows.Forms.TextBox txtTermination;
		private System.Windows.Forms.TextBox txtTermVoltage;
		private System.Windows.Forms.TextBox txtRefVoltage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numUpDnRefVoltage;
		private System.Windows.Forms.TextBox txtDataSample;
		private System.Windows.Forms.Button btnCalRefVoltage;
		private System.Windows.Forms.Label lblRefVoltage;
		private System.Windows.Forms.Label lblDataSample;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox txtCalStatus;
		private System.Windows.Forms.TextBox txtUpperRef;
		private System.Windows.Forms.TextBox txtLowerRef;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// This is the value sCALSTRT sends until the user first changes the up-down control.
		/// </summary>
		private int intRefVoltage = 1250304;
		private int intUpperRef = 5001216;
		private int intLowerRef = -4998774;
		
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The handler is removed before closing; otherwise the socket would keep this form
			// alive and raise events on a closed window.
			Creater.Creater.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
			// Sent after unsubscribing, so any reply the chassis sends is not handled by this
			// form.
			Globals.Server.Send(Creater.Creater.ClientNumber, Constants.sCALCLOSE, "Close Ref Voltage Cal Window");
			base.OnClosing (e);
		}

		public InputDefinition(SignalGenerator myCreater)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Creater = myCreater;
			// The subscription lasts until OnClosing removes it.
			Creater.Creater.myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);
		}

		private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e)
		{
			if(this.InvokeRequired)
			{
				// Chassis socket events can arrive off the UI thread; the handler re-posts itself
				// to the form's thread so controls are only touched there.
				this.BeginInvoke(new TCPCommandEventHandler(myChassisSocket_TCPCommand), new object[]{sender, e});
			}
			else
			{
				// One socket serves several clients, so events for other client numbers are
				// dropped here.
				if(e.ClientNumber == Creater.Creater.ClientNumber)
				{
					try
					{
						switch(e.CmdType)
						{
							case Constants.sREFCAL :
								// If DataObj is not a RefCalArgs, the cast throws and the outer
								// empty catch discards the whole update.
								RefCalArgs args = (RefCalArgs)e.DataObj;
								// The sample is shown as a base-2 string, so a negative value
								// appears as its full 32-bit two's-complement pattern.
								txtDataSample.Text = Convert.ToString(args.DataSample, 2);
								// The handler is detached while the value is set from the chassis
								// so the change is not sent back to the chassis as a new command
								// 217.
								numUpDnRefVoltage.ValueChanged -= new EventHandler(numUpDnRefVoltage_ValueChanged);
								// Assigning a value outside the control's range of plus or minus
								// 5100000 throws; the empty catch below then drops the rest of
								// this update.
								try
								{
									numUpDnRefVoltage.Value = args.RefVoltage;
								}
								finally
								{
									numUpDnRefVoltage.ValueChanged += new EventHandler(numUpDnRefVoltage_ValueChanged);
								}
								// Shows the received value rather than the control's value, so it
								// still updates after a clamped or failed assignment is skipped.
								txtRefVoltage.Text = args.RefVoltage.ToString();
                                txtUpperRef.Text = args.UpperRef;
                                txtLowerRef.Text = args.LowerRef;
                                txtCalStatus.Text = args.Message;
								txtCalStatus.ForeColor = args.MessageColor;
								// States 1 and 2 keep the button disabled; 0 and 3 enable it
								// again. Any other value leaves the button as it was.
								switch(args.CalState)
								{
									
									case 0 :
										btnCalRefVoltage.Enabled = true;
										break;
									case 1 :
										btnCalRefVoltage.Enabled = false;
										break;
									case 2 :
										btnCalRefVoltage.Enabled = false;
										break;
									case 3 :
										btnCalRefVoltage.Enabled = true;
										break;						
								}
								break;
							case Constants.sREFVOLT :
								numUpDnRefVoltage.ValueChanged -= new EventHandler(numUpDnRefVoltage_ValueChanged);
								try
								{
									// DataObj must be a boxed int; anything else throws here and
									// the update is dropped silently.
									numUpDnRefVoltage.Value = Convert.ToDecimal((int) e.DataObj);
								}
								finally
								{
									numUpDnRefVoltage.ValueChanged += new EventHandler(numUpDnRefVoltage_ValueChanged);
								}
								// Read back from the control, so the text matches what the up-down
								// actually holds.
								txtRefVoltage.Text = numUpDnRefVoltage.Value.ToString();
								break;
								
						}
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// The control steps by 2442 per click, for example 1250304 to 1252746 after one up arrow.
		/// </summary>
		private void numUpDnRefVoltage_ValueChanged(object sender, EventArgs e)
		{
			// Each step of the control sends a command at once, so holding the arrow sends a
			// stream of 217 commands.
			Creater.Presets.RefVoltage = Convert.ToInt32(numUpDnRefVoltage.Value);
			// Values pushed from the chassis never reach this field, because the handler is
			// detached while they are set. sCALSTRT therefore sends the last user-set value.
			intRefVoltage = Convert.ToInt32(numUpDnRefVoltage.Value);
			Globals.Server.Send(Creater.Creater.ClientNumber, Constants.sREFVOLT, intRefVoltage);
		}

		private void btnCalRefVoltage_Click(object sender, EventArgs e)
		{
			// The button stays disabled until a command 216 arrives with state 0 or 3.
			btnCalRefVoltage.Enabled = false;
			// Sends the cached field instead of reading the control, so a chassis-set value shown
			// in the up-down is not what starts the calibration.
			Globals.Server.Send(Creater.Creater.ClientNumber, Constants.sCALSTRT, intRefVoltage);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtInputType = new System.Windows.Forms.TextBox();
			this.txtCoupling = new System.Windows.Forms.TextBox();
			this.txtTermination = new System.Windows.Forms.TextBox();
			this.txtTermVoltage = new System.Windows.Forms.TextBox();
			this.txtRefVoltage = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numUpDnRefVoltage = new System.Windows.Forms.NumericUpDown();
			this.txtDataSample = new System.Windows.Forms.TextBox();
			this.btnCalRefVoltage = new System.Windows.Forms.Button();
			this.lblRefVoltage = new System.Windows.Forms.Label();
			this.lblDataSample = new System.Windows.Forms.Label();
			this.txtCalStatus = new System.Windows.Forms.TextBox();
			this.txtUpperRef = new System.Windows.Forms.TextBox();
			this.txtLowerRef = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.numUpDnRefVoltage)).BeginInit();
			this.SuspendLayout();
			// 
			// txtInputType
			// 
			this.txtInputType.Location = new System.Drawing.Point(388, 207);
			this.txtInputType.Name = "txtInputType";
			this.txtInputType.Size = new System.Drawing.Size(134, 20);
			this.txtInputType.TabIndex = 0;
			this.txtInputType.Visible = false;
			// 
			// txtCoupling
			// 
			this.txtCoupling.Location = new System.Drawing.Point(388, 233);
			this.txtCoupling.Name = "txtCoupling";
			this.txtCoupling.Size = new System.Drawing.Size(134, 20);
			this.txtCoupling.TabIndex = 1;
			this.txtCoupling.Visible = false;
			// 
			// txtTermination
			// 
			this.txtTermination.Location = new System.Drawing.Point(388, 259);
			this.txtTermination.Name = "txtTermination";
			this.txtTermination.Size = new System.Drawing.Size(134, 20);
			this.txtTermination.TabIndex = 2;
			this.txtTermination.Visible = false;
			// 
			// txtTermVoltage
			// 
			this.txtTermVoltage.Location = new System.Drawing.Point(388, 285);
			this.txtTermVoltage.Name = "txtTermVoltage";
			this.txtTermVoltage.Size = new System.Drawing.Size(134, 20);
			this.txtTermVoltage.TabIndex = 3;
			this.txtTermVoltage.Visible = false;
			// 
			// txtRefVoltage
			// 
			this.txtRefVoltage.Location = new System.Drawing.Point(87, 129);
			this.txtRefVoltage.Name = "txtRefVoltage";
			this.txtRefVoltage.ReadOnly = true;
			this.txtRefVoltage.Size = new System.Drawing.Size(134, 20);
			this.txtRefVoltage.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(331, 210);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "InputType";
			this.label1.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(331, 236);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Coupling";
			this.label2.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(324, 262);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Termination";
			this.label3.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(319, 288);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(67, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "TermVoltage";
			this.label4.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(63, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Ref Voltage";
			// 
			// numUpDnRefVoltage
			// 
			this.numUpDnRefVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDnRefVoltage.Increment = new decimal(new int[] {
            2442,
            0,
            0,
            0});
			this.numUpDnRefVoltage.Location = new System.Drawing.Point(40, 181);
			this.numUpDnRefVoltage.Maximum = new decimal(new int[] {
            5100000,
            0,
            0,
            0});
			this.numUpDnRefVoltage.Minimum = new decimal(new int[] {
            5100000,
            0,
            0,
            -2147483648});
			this.numUpDnRefVoltage.Name = "numUpDnRefVoltage";
			this.numUpDnRefVoltage.Size = new System.Drawing.Size(193, 26);
			this.numUpDnRefVoltage.TabIndex = 10;
			this.numUpDnRefVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numUpDnRefVoltage.ValueChanged += new System.EventHandler(this.numUpDnRefVoltage_ValueChanged);
			// 
			// txtDataSample
			// 
			this.txtDataSample.Location = new System.Drawing.Point(28, 230);
			this.txtDataSample.Name = "txtDataSample";
			this.txtDataSample.Size = new System.Drawing.Size(217, 20);
			this.txtDataSample.TabIndex = 11;
			this.txtDataSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnCalRefVoltage
			// 
			this.btnCalRefVoltage.Location = new System.Drawing.Point(98, 256);
			this.btnCalRefVoltage.Name = "btnCalRefVoltage";
			this.btnCalRefVoltage.Size = new System.Drawing.Size(82, 34);
			this.btnCalRefVoltage.TabIndex = 12;
			this.btnCalRefVoltage.Text = "Auto Calibrate";
			this.btnCalRefVoltage.UseVisualStyleBackColor = true;
			this.btnCalRefVoltage.Click += new System.EventHandler(this.btnCalRefVoltage_Click);
			// 
			// lblRefVoltage
			// 
			this.lblRefVoltage.AutoSize = true;
			this.lblRefVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRefVoltage.Location = new System.Drawing.Point(37, 165);
			this.lblRefVoltage.Name = "lblRefVoltage";
			this.lblRefVoltage.Size = new System.Drawing.Size(196, 13);
			this.lblRefVoltage.TabIndex = 13;
			this.lblRefVoltage.Text = "Set Input Reference Voltage (uV)";
			// 
			// lblDataSample
			// 
			this.lblDataSample.AutoSize = true;
			this.lblDataSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataSample.Location = new System.Drawing.Point(70, 214);
			this.lblDataSample.Name = "lblDataSample";
			this.lblDataSample.Size = new System.Drawing.Size(130, 13);
			this.lblDataSample.TabIndex = 14;
			this.lblDataSample.Text = "Current Data Samples";
			// 
			// txtCalStatus
			// 
			this.txtCalStatus.BackColor = System.Drawing.SystemColors.Control;
			this.txtCalStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCalStatus.Location = new System.Drawing.Point(21, 12);
			this.txtCalStatus.Multiline = true;
			this.txtCalStatus.Name = "txtCalStatus";
			this.txtCalStatus.Size = new System.Drawing.Size(233, 38);
			this.txtCalStatus.TabIndex = 15;
			this.txtCalStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtUpperRef
			// 
			this.txtUpperRef.Location = new System.Drawing.Point(87, 75);
			this.txtUpperRef.Name = "txtUpperRef";
			this.txtUpperRef.ReadOnly = true;
			this.txtUpperRef.Size = new System.Drawing.Size(134, 20);
			this.txtUpperRef.TabIndex = 16;
			// 
			// txtLowerRef
			// 
			this.txtLowerRef.Location = new System.Drawing.Point(87, 101);
			this.txtLowerRef.Name = "txtLowerRef";
			this.txtLowerRef.ReadOnly = true;
			this.txtLowerRef.Size = new System.Drawing.Size(134, 20);
			this.txtLowerRef.TabIndex = 17;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(25, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "Upper Ref";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(25, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 13);
			this.label7.TabIndex = 19;
			this.label7.Text = "Lower Ref";
			// 
			// InputDefinition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(270, 296);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtLowerRef);
			this.Controls.Add(this.txtUpperRef);
			this.Controls.Add(this.txtCalStatus);
			this.Controls.Add(this.lblDataSample);
			this.Controls.Add(this.lblRefVoltage);
			this.Controls.Add(this.btnCalRefVoltage);
			this.Controls.Add(this.txtDataSample);
			this.Controls.Add(this.numUpDnRefVoltage);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtRefVoltage);
			this.Controls.Add(this.txtTermVoltage);
			this.Controls.Add(this.txtTermination);
			this.Controls.Add(this.txtCoupling);
			this.Controls.Add(this.txtInputType);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputDefinition";
			this.Text = "Bit Sync Source Analog Cal";
			((System.ComponentModel.ISupportInitialize)(this.numUpDnRefVoltage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
