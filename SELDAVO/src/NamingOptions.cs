/*
 * A fixed tool window edits a system name and two channel names, and each name setter also passes
 * the name on to the owning SELDAVO object. The text boxes hold the current, possibly unsaved
 * values, while a SystemNaming object holds the saved set. UpdateSystemNames copies that saved set
 * back through the setters. Save copies the text boxes into SystemNaming, pushes them out, writes
 * them to NameOptions.nme in the startup folder, sends them through Creater.Client and hides the
 * window. Closing only hides the window; HardClose is what removes it.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for NamingOptions.
	/// </summary>
	public class NamingOptions : System.Windows.Forms.Form
	{
		//***********************************************
		// constructors / destructors
		//***********************************************
		public NamingOptions(SELDAVO myCreater)
		{			
			InitializeComponent();
			// Creater must be set before any name setter runs, because every setter dereferences
			// it.
			Creater = myCreater;
			// A fresh SystemNaming is used until the SysNames setter replaces it.
			SystemNames = new SystemNaming();
				
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NamingOptions));
			this.grpChan1Name = new System.Windows.Forms.GroupBox();
			this.txtChan1Name = new System.Windows.Forms.TextBox();
			this.grpChan2Name = new System.Windows.Forms.GroupBox();
			this.txtChan2Name = new System.Windows.Forms.TextBox();
			this.grpSysName = new System.Windows.Forms.GroupBox();
			this.txtSysName = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpChan1Name.SuspendLayout();
			this.grpChan2Name.SuspendLayout();
			this.grpSysName.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpChan1Name
			// 
			this.grpChan1Name.Controls.Add(this.txtChan1Name);
			this.grpChan1Name.Location = new System.Drawing.Point(8, 58);
			this.grpChan1Name.Name = "grpChan1Name";
			this.grpChan1Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan1Name.TabIndex = 0;
			this.grpChan1Name.TabStop = false;
			this.grpChan1Name.Text = "Sig Gen 1 Name";
			// 
			// txtChan1Name
			// 
			this.txtChan1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan1Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan1Name.Name = "txtChan1Name";
			this.txtChan1Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan1Name.TabIndex = 0;
			// 
			// grpChan2Name
			// 
			this.grpChan2Name.Controls.Add(this.txtChan2Name);
			this.grpChan2Name.Location = new System.Drawing.Point(8, 108);
			this.grpChan2Name.Name = "grpChan2Name";
			this.grpChan2Name.Size = new System.Drawing.Size(256, 44);
			this.grpChan2Name.TabIndex = 1;
			this.grpChan2Name.TabStop = false;
			this.grpChan2Name.Text = "Sig Gen 2 Name";
			this.grpChan2Name.Visible = false;
			// 
			// txtChan2Name
			// 
			this.txtChan2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtChan2Name.Location = new System.Drawing.Point(12, 16);
			this.txtChan2Name.Name = "txtChan2Name";
			this.txtChan2Name.Size = new System.Drawing.Size(232, 22);
			this.txtChan2Name.TabIndex = 0;
			// 
			// grpSysName
			// 
			this.grpSysName.Controls.Add(this.txtSysName);
			this.grpSysName.Location = new System.Drawing.Point(8, 8);
			this.grpSysName.Name = "grpSysName";
			this.grpSysName.Size = new System.Drawing.Size(256, 44);
			this.grpSysName.TabIndex = 8;
			this.grpSysName.TabStop = false;
			this.grpSysName.Text = "System Name";
			// 
			// txtSysName
			// 
			this.txtSysName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtSysName.Location = new System.Drawing.Point(12, 16);
			this.txtSysName.Name = "txtSysName";
			this.txtSysName.Size = new System.Drawing.Size(232, 22);
			this.txtSysName.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(87, 173);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 40);
			this.btnSave.TabIndex = 9;
			this.btnSave.Text = "Save + Exit";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// NamingOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(273, 222);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpSysName);
			this.Controls.Add(this.grpChan2Name);
			this.Controls.Add(this.grpChan1Name);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NamingOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Naming Options";
			this.grpChan1Name.ResumeLayout(false);
			this.grpChan1Name.PerformLayout();
			this.grpChan2Name.ResumeLayout(false);
			this.grpChan2Name.PerformLayout();
			this.grpSysName.ResumeLayout(false);
			this.grpSysName.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		//***********************************************
		// event handlers
		//***********************************************
		protected override void OnClosing(CancelEventArgs e)
		{
			// This Form is essential!  Don't close, just hide.
			e.Cancel = true;
			// Cancelling and hiding keeps this instance and its names alive for the next time it
			// is shown.
			this.Hide();
			base.OnClosing (e);


		}
		//***********************************************
		// public functions
		//***********************************************		
		public void HardClose()
		{
			// Close would be cancelled by OnClosing, so the handle is destroyed directly instead.
			this.DestroyHandle();	// Essential if you want to successfully close  
		}
		//***********************************************
		// public method
		//***********************************************
		public void UpdateSystemNames()
		{
			// Assigning through the properties rather than the text boxes makes each setter
			// forward its name to Creater.
			SysName		= SystemNames.SysName;
			Chan1Name	= SystemNames.Chan1Name;
			Chan2Name	= SystemNames.Chan2Name;			
		}
		//***********************************************
		// public properties
		//***********************************************
		public SystemNaming SysNames
		{
			get { return SystemNames; }
			set { SystemNames = value; }
		}
		public string SysName
		{
			get { return this.txtSysName.Text; }
			set 
			{ 
				this.txtSysName.Text = value; 
				// The title is a fixed prefix followed by the typed name, so "Lab" becomes the
				// prefix plus "Lab".
				Creater.SystemName = "MIMEZO SGCMS      " + this.txtSysName.Text; 
			}
		}
		public string Chan1Name
		{
			get  { return this.txtChan1Name.Text; }
			set 
			{ 
				this.txtChan1Name.Text = value; 
				// If slot 0 is empty, only the text box changes and the name goes nowhere else.
				if(Creater.SigGen[0] != null)
				{
					Creater.SigGen[0].ChanName = this.txtChan1Name.Text;
				}
			}
		}
		public string Chan2Name
		{
			get  { return this.txtChan2Name.Text; }
			set 
			{ 
				this.txtChan2Name.Text = value;
				// This group box is hidden, but the value is still stored and forwarded when slot
				// 1 exists.
				if(Creater.SigGen[1] != null)
				{
					Creater.SigGen[1].ChanName = this.txtChan2Name.Text;
				}
			}
		}
		//***********************************************
		// event handlers
		//***********************************************
		private void btnSave_Click(object sender, System.EventArgs e) 
		{
			// Storing the names first lets UpdateSystemNames, the file write and both sends see
			// the edited values.
			SystemNames.SysName = txtSysName.Text;
			SystemNames.Chan1Name = txtChan1Name.Text;
			SystemNames.Chan2Name = txtChan2Name.Text;
			this.UpdateSystemNames();

			//Serialize the Settings
			using(FileStream outStream = new FileStream(Application.StartupPath + "\\NameOptions.nme",FileMode.Create))
			{
				BinaryFormatter serializer = new BinaryFormatter();
				// FileMode.Create overwrites any earlier file with the whole SystemNaming object.
				serializer.Serialize(outStream,SysNames);
				outStream.Close();
			}

			// send off the naming options
			Creater.Client.Send((byte)Client.CmdType.TCPNAMINGOPTIONS, SysNames);
			// The full naming object is sent first, then the system name alone as a title command.
			Creater.Client.Send((byte)Client.CmdType.CMD_TITLE, SysNames.SysName);

			// Hiding rather than closing keeps the form reusable.
			this.Hide();

		}
		//***********************************************
		// data members
		//***********************************************
		/// creator reference
		#region Creator Properties/Functions
		public SELDAVO Creater;
		#endregion
		#region Module LOCAL Variables
		/// <summary>
		/// This is the saved set of names; the text boxes may differ from it until Save is pressed.
		/// </summary>
		private SystemNaming SystemNames;
		#endregion Module LOCAL Variables
		#region Windows Form LOCAL Variables
		private System.Windows.Forms.GroupBox grpChan1Name;
		private System.Windows.Forms.TextBox txtChan1Name;
		private System.Windows.Forms.GroupBox grpChan2Name;
		private System.Windows.Forms.TextBox txtChan2Name;
		private System.Windows.Forms.GroupBox grpSysName;
		private System.Windows.Forms.TextBox txtSysName;
		private System.Windows.Forms.Button btnSave;
		#endregion Windows Form LOCAL Variables
			
		//***********************************************
		// local data members
		//***********************************************
		private System.ComponentModel.Container components = null;


	}
}
