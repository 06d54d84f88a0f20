/*
 * Lets the user pick connected systems and save their current settings as a group preset file. The
 * constructor lists every non-null remote system. The save button asks each chosen system for its
 * settings, then waits until either as many settings reports have arrived from Chassis windows as
 * systems were chosen, or a timeout passes. It then copies each chosen system's SysSett into a
 * Group and writes it with BinaryFormatter. The timer and the SysSettRcvd handler both end the
 * wait by clearing bWait.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for GroupPresetCreater.
	/// </summary>
	public class GroupPresetCreater : System.Windows.Forms.Form
	{
		private TSS200Status Creater;
		private ArrayList RemoteSysList;
		private System.Windows.Forms.CheckedListBox chklboxSystems;
		private System.Windows.Forms.Button btnAssign;
		private System.Windows.Forms.SaveFileDialog saveFileDialogGroup;
		private System.Windows.Forms.Label label1;
		private System.Timers.Timer tmrDelay;
		private int Counter;
		private bool bWait;
		/// <summary>
		/// Maps each list box row to its index in RemoteSysList, since null slots get no row; with
		/// slots [A, null, C], row 0 maps to 0 and row 1 maps to 2.
		/// </summary>
		private ArrayList SystemIndexArray;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnDeselectAll;

		public GroupPresetCreater(TSS200Status myCreater, ArrayList RemoteSystems)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Creater = myCreater;
			RemoteSysList = RemoteSystems;

			// This 5000 ms interval is replaced by 3000 ms per chosen system before each wait in
			// btnAssign_Click.
			this.tmrDelay = new System.Timers.Timer(5000);
			tmrDelay.Stop();
			this.tmrDelay.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrDelay_Tick);

			SystemIndexArray = new ArrayList(RemoteSysList.Count);

			for (int i = 0; i < RemoteSysList.Count; i ++)
			{
				if (RemoteSysList[i] != null)
				{
					SystemIndexArray.Add(i);
					chklboxSystems.Items.Add(((RemoteSystem)RemoteSysList[i]).SysNames.SysName + " //" + ((RemoteSystem)RemoteSystems[i]).IPAddress);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		private System.ComponentModel.Container components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chklboxSystems = new System.Windows.Forms.CheckedListBox();
			this.btnAssign = new System.Windows.Forms.Button();
			this.saveFileDialogGroup = new System.Windows.Forms.SaveFileDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnDeselectAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chklboxSystems
			// 
			this.chklboxSystems.CheckOnClick = true;
			this.chklboxSystems.Location = new System.Drawing.Point(8, 54);
			this.chklboxSystems.Name = "chklboxSystems";
			this.chklboxSystems.Size = new System.Drawing.Size(336, 349);
			this.chklboxSystems.TabIndex = 0;
			// 
			// btnAssign
			// 
			this.btnAssign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAssign.Location = new System.Drawing.Point(124, 418);
			this.btnAssign.Name = "btnAssign";
			this.btnAssign.Size = new System.Drawing.Size(103, 40);
			this.btnAssign.TabIndex = 1;
			this.btnAssign.Text = "Save Group Preset File";
			this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
			// 
			// saveFileDialogGroup
			// 
			this.saveFileDialogGroup.CreatePrompt = true;
			this.saveFileDialogGroup.DefaultExt = "grp";
			this.saveFileDialogGroup.Filter = "Group Presets (*.grp)|*.grp";
			this.saveFileDialogGroup.RestoreDirectory = true;
			this.saveFileDialogGroup.Title = "Save Group Preset";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Select systems to be included in this Group Preset";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.BackColor = System.Drawing.Color.Lime;
			this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSelectAll.Location = new System.Drawing.Point(12, 27);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(118, 21);
			this.btnSelectAll.TabIndex = 3;
			this.btnSelectAll.Text = "Select All Systems";
			this.btnSelectAll.UseVisualStyleBackColor = false;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnDeselectAll
			// 
			this.btnDeselectAll.BackColor = System.Drawing.Color.Red;
			this.btnDeselectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDeselectAll.Location = new System.Drawing.Point(218, 27);
			this.btnDeselectAll.Name = "btnDeselectAll";
			this.btnDeselectAll.Size = new System.Drawing.Size(118, 21);
			this.btnDeselectAll.TabIndex = 4;
			this.btnDeselectAll.Text = "De-Select All Systems";
			this.btnDeselectAll.UseVisualStyleBackColor = false;
			this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
			// 
			// GroupPresetCreater
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(352, 470);
			this.Controls.Add(this.btnDeselectAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnAssign);
			this.Controls.Add(this.chklboxSystems);
			this.MaximizeBox = false;
			this.Name = "GroupPresetCreater";
			this.Text = "Group Preset Creater";
			this.ResumeLayout(false);

		}
		#endregion

		private void GroupPresetCreater_SysSettRcvd(object sender, EventArgs e)
		{
			// Counts down once per settings report from any Chassis window; reaching zero ends the
			// wait early.
			Counter --;
			if (Counter == 0)
			{
				tmrDelay.Stop();
				bWait = false;
			}
		}

		/// <summary>
		/// Ends the wait when the time allowed for all replies runs out, whether or not every
		/// system answered.
		/// </summary>
		private void tmrDelay_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
			tmrDelay.Stop();
			bWait = false;
		}

		private void btnAssign_Click(object sender, EventArgs e)
		{
			Group tempGrp = new Group();
			int j;
			CheckedListBox.CheckedIndexCollection cIndx = chklboxSystems.CheckedIndices;
			IEnumerator myEnumerator1 = cIndx.GetEnumerator();

			if (cIndx.Count == 0)
			{
				MessageBox.Show("Please Select A System From The List");
				return;
			}
			else
			{
				// Handlers go on every Chassis window, not only the chosen ones, so any settings
				// report lowers the count.
				Counter = cIndx.Count;

				btnAssign.Enabled = false;

				for (int i = 0; i < Creater.MdiChildren.Length; i++)
				{
					if ( Creater.MdiChildren[i].GetType().ToString() == "SELDAVO.Chassis" )
					{
                        ((Chassis)Creater.MdiChildren[i]).SysSettRcvd += new EventHandler(this.GroupPresetCreater_SysSettRcvd);
					}
				}

				bWait = true;

				// Allows 3000 ms per chosen system; four chosen systems give 12000 ms.
				tmrDelay.Interval = 3000 * cIndx.Count;
				tmrDelay.Start();

				for (int i = 0; i < cIndx.Count; i ++)
				{
					myEnumerator1.MoveNext();
					j = (int)SystemIndexArray[(int)myEnumerator1.Current];

					Globals.Server.Send(((RemoteSystem)RemoteSysList[j]).ClientNumber, Commands.Prompt, "Requesting System Settings");
				}

				// Pumps window messages until bWait is cleared by the report handler or by the
				// timer.
				while (bWait)
				{
					Application.DoEvents();
				}

				btnAssign.Enabled = true;

				// Detaches the handlers so later reports no longer change Counter; removal matches
				// because the new delegate names the same target and method.
				for (int i = 0; i < Creater.MdiChildren.Length; i++)
				{
					if ( Creater.MdiChildren[i].GetType().ToString() == "SELDAVO.Chassis" )
					{
                        ((Chassis)Creater.MdiChildren[i]).SysSettRcvd -= new EventHandler(this.GroupPresetCreater_SysSettRcvd);
					}
				}

				// Walks the checked rows a second time; each member gets whatever SysSett its
				// system holds now, which can be the earlier value if no reply arrived in time.
				myEnumerator1.Reset();

				for (int i = 0; i < cIndx.Count; i ++)
				{
					myEnumerator1.MoveNext();
					j = (int)SystemIndexArray[(int)myEnumerator1.Current];
					tempGrp.AddGroupMember(((RemoteSystem)RemoteSysList[j]).IPAddress, ((RemoteSystem)RemoteSysList[j]).SysNames.SysName, ((RemoteSystem)RemoteSysList[j]).SysSett);
				}

				// If the dialog is cancelled, nothing is written and the Group is discarded.
				if (saveFileDialogGroup.ShowDialog() == DialogResult.OK)
				{
					using (FileStream filestreamSerializer = (FileStream)saveFileDialogGroup.OpenFile())
					{
						BinaryFormatter binformatterSerializer = new BinaryFormatter();
						binformatterSerializer.Serialize(filestreamSerializer, tempGrp);
						filestreamSerializer.Close();
					}
				}
			}
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < chklboxSystems.Items.Count; i ++)
			{
				chklboxSystems.SetItemChecked(i, true);
			}
		}

		private void btnDeselectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < chklboxSystems.Items.Count; i ++)
			{
				chklboxSystems.SetItemChecked(i, false);
			}
		}		
	}
}
