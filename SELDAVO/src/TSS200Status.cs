/*
 * Hosts the server's main MDI window. The constructor starts Globals.Server listening, and the
 * server calls back into NewChassis and UpdateClientList from other threads; both re-post
 * themselves to the UI thread with BeginInvoke. Each client gets a RemoteSystem entry and a
 * Chassis child window, and the code assumes client number n sits at index n - 1 in both
 * RemoteSystemList and the server's m_workerChassisList. UpdateClientList rebuilds the Clients
 * menu from live sockets and closes the windows of dead ones, and each menu item's Tag points back
 * at a child window. Group presets are deserialized from file and pushed to matching clients by IP
 * address.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Net.Sockets;
using System.Reflection;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for TSS200Status.
	/// </summary>
	public class TSS200Status : Form
	{
		/// <summary>
		/// Holds the most recently opened preset window; each Save click replaces it with a new
		/// one.
		/// </summary>
		private GroupPresetCreater GrpPreCreater;		//Group Preset Creater Window
		public MainMenu mainMenu1;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		public MenuItem menuClients;

		/// <summary>
		/// Assembly version string, shown in the About box.
		/// </summary>
		public string strVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		private MenuItem menuGroupPreset;
		private MenuItem menuLoadGrpPreset;
		private MenuItem menuSaveGrpPreset;
		private OpenFileDialog openFileDialogGroup;
		private MenuItem menuItem4;
		private MenuItem menuItemAbout;

		/// <summary>
		/// One RemoteSystem per client at index client number minus one; disconnected slots are set
		/// to null rather than removed, so later indices do not shift. The synchronized wrapper
		/// locks each single call, not sequences of calls.
		/// </summary>
		public ArrayList RemoteSystemList = ArrayList.Synchronized( new ArrayList() );

		/// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

		public TSS200Status()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The server receives this form so it can call back; Listen runs after
			// InitializeComponent so the menus exist before any callback.
			Globals.Server = new Server(this);
            Globals.Server.Listen();
		}

		public void NewChassis(string IPAddress, int ClientNumber, ChassisSocket chassisSocket)
		{
			// Called from the server's thread; re-posts itself with the same arguments to the UI
			// thread, where MDI children must be created.
			if (this.InvokeRequired) 
			{
				BeginInvoke	(new NewChassisDelegate	( NewChassis ), new object[] {IPAddress, ClientNumber, chassisSocket});
				return;
			}

			RemoteSystemList.Add(new RemoteSystem(IPAddress, ClientNumber));

			// Reads the entry back at ClientNumber - 1, which matches the Add only when client
			// numbers are handed out in order from 1, e.g. client 3 at index 2.
			new Chassis(this, (RemoteSystem)RemoteSystemList[ClientNumber - 1], chassisSocket); 

			// Uses the first child's height for every row: three 200-pixel children give 3 * 200 +
			// 60 = 660.
			Height = (this.MdiChildren.Length * this.MdiChildren[0].Height) + 60;

			// Stacks children in MdiChildren order; AdjustWindowSize does the layout sorted by
			// system number.
			for (int  i = 0 ; i < this.MdiChildren.Length ; i++ ) 
			{ 
				this.MdiChildren[i].Left = 0; 
				this.MdiChildren[i].Top = i * this.MdiChildren[i].Height; 
			} 
		}

		/// <summary>
		/// Stack layout: gathers Chassis children sorted by SystemNumber, places them in one column
		/// at the left edge, and sizes the parent to the widest child and the stacked height.
		/// </summary>
		public void AdjustWindowSize()
		{
			int i = 0;
			int maxWidth = 0;
			int horiPosition = 0;
			int j = 0;
			int sysNumber = 0;
			ArrayList chassisList = new ArrayList(this.MdiChildren.Length);

			for ( ; i < this.MdiChildren.Length; i++) 
			{
				// Non-Chassis children are skipped by comparing the runtime type name.
				if (this.MdiChildren[i].GetType().ToString() != "SELDAVO.Chassis") 
				{					
				}
				else 
				{
					sysNumber = ((Chassis)this.MdiChildren[i]).SystemNumber;

					if (chassisList.Count > 0)
					{
						j = 0;
						// Insertion sort: skip past every entry with a smaller number, so the new
						// child goes before the first equal or greater SystemNumber. Inserting 3,
						// 1, 2 yields 1, 2, 3.
						while ((j < chassisList.Count) && (sysNumber > ((Chassis)chassisList[j]). SystemNumber))
						{
							j ++;
						}

						chassisList.Insert(j , this.MdiChildren[i]);
					}
					else
					{
						chassisList.Add(this.MdiChildren[i]);
					}
				}
			}

			//Adjusts the windows when window->Stack Horizontally
			
			for (i = 0 ; i < chassisList.Count ; i++) 
			{ 
				if (chassisList[i].GetType().ToString() != "SELDAVO.Chassis")
				{
				}
				else 
				{
					if (((Form)chassisList[i]).Width > maxWidth)
					{
						maxWidth = ((Form)chassisList[i]).Width;
						// Width follows the widest child seen so far plus 28; widths 400 then 500
						// end at 528.
						Width = maxWidth + 28;
					}
					((Form)chassisList[i]).Left = 0; 
					((Form)chassisList[i]).Top = horiPosition * ((Form)chassisList[i]).Height; 
					// Counts placed windows, giving the row index for the next one.
					horiPosition ++;
				}
			}

			// Each row is counted at the first MdiChildren entry's height, plus 70; with no
			// children the height is left unchanged.
			if (this.MdiChildren.Length != 0)
				Height = (horiPosition * this.MdiChildren[0].Height) + 70;
		}

		/// <summary>
		/// Same sorting as AdjustWindowSize, but each window is offset 20 pixels right and 30 down
		/// from the previous one, with width padded by 14.
		/// </summary>
		public void CascadeWindowSize()
		{
			int i = 0;
			int maxWidth = 0;
			int horiPosition = 0;
			int j = 0;
			int sysNumber = 0;
			ArrayList chassisList = new ArrayList(this.MdiChildren.Length);

			for ( ; i < this.MdiChildren.Length; i++) 
			{
				if (this.MdiChildren[i].GetType().ToString() != "SELDAVO.Chassis") 
				{					
				}
				else 
				{
					sysNumber = ((Chassis)this.MdiChildren[i]).SystemNumber;

					if (chassisList.Count > 0)
					{
						j = 0;
						while ((j < chassisList.Count) && (sysNumber > ((Chassis)chassisList[j]). SystemNumber))
						{
							j ++;
						}

						chassisList.Insert(j , this.MdiChildren[i]);
					}
					else
					{
						chassisList.Add(this.MdiChildren[i]);
					}
				}
			}
			//Cascades the windows

			for (i = 0 ; i < chassisList.Count ; i++) 
			{ 
				if (chassisList[i].GetType().ToString() != "SELDAVO.Chassis")
				{
				}
				else 
				{
					if (((Form)chassisList[i]).Width > maxWidth)
					{
						maxWidth = ((Form)chassisList[i]).Width;
						Width = maxWidth + 14;
					}
					((Form)chassisList[i]).Left = 0 + (horiPosition * 20); 
					((Form)chassisList[i]).Top = 0 + (horiPosition * 30); 
					// The third window in order sits at Left 40, Top 60.
					horiPosition ++;
				}
			}

			if (this.MdiChildren.Length != 0)
				Height = (horiPosition * this.MdiChildren[0].Height) + 60;
		}

		/// <summary>
		/// Rebuilds the Clients menu from the server's worker sockets and closes the windows of any
		/// client whose socket is missing or disconnected.
		/// </summary>
		public void UpdateClientList()
		{
			if (this.InvokeRequired)
			{
				BeginInvoke(new UpdateClientListDelegate ( UpdateClientList ));
				return;
			}

			Socket	 workerSocket = null;
			int  i = 0;
			int j = 0;
			string tempIPAddr = "";
			string tempSysName = "";
			int tempSysNumber = 0 ;
			// Cleared first so the menu ends up listing only clients found connected on this pass.
			menuClients.MenuItems.Clear(); //clears the client menu

			// Entries are strings of the form number, name, '//' and IP, then the child's
			// MdiChildren index; that index is split off later as the menu Tag.
			ArrayList menuArray = new ArrayList(this.MdiChildren.Length);

			// Holding the server's list lock for the whole pass keeps its slots from changing
			// while they are read and nulled here.
			lock(Globals.Server.m_workerChassisList)
			{
				for(int q=0;q<Globals.Server.m_workerChassisList.Count;q++)
				{
					try
					{
						workerSocket = ((ChassisSocket)Globals.Server.m_workerChassisList[q]).mySocket;
					}

					catch{}

					// Reset per slot because the search loops below continue from the current
					// value of i.
					i = 0;

					if (workerSocket !=null) 
					{
						if(workerSocket.Connected)
						{
							for (; i < this.MdiChildren.Length; i++) 
							{														
								// Client number q + 1 belongs to worker slot q.
								if(((Chassis)this.MdiChildren[i]).ClientNumber == (q + 1)) 
								{
									tempIPAddr = ((Chassis)MdiChildren[i]).IPAddress;
									tempSysName = ((Chassis)this.MdiChildren[i]).SystemName;
									tempSysNumber = ((Chassis)this.MdiChildren[i]).SystemNumber;
									j = 0;
									
									//sorts the clients by order
									if (menuArray.Count > 0)
									{
										// Orders by the first two characters parsed as a number;
										// Convert.ToInt16 accepts trailing white space, so '5 '
										// reads as 5 and '12' as 12.
										while ((j < menuArray.Count) && (tempSysNumber > Convert.ToInt16(menuArray[j].ToString().Substring(0,2))))
										{
											j ++;
										}

										menuArray.Insert(j , (tempSysNumber.ToString() + " " + tempSysName + " //" + tempIPAddr + " " + i.ToString()));
									}
									else
									{
										menuArray.Add(tempSysNumber.ToString() + " " + tempSysName + " //" + tempIPAddr + " " + i.ToString());
									}
									
									break;
								}
							}
							
						}
						else 
						{
							// Disconnected: close the socket and null the slot in place so later
							// slots keep their indices, then close that client's windows.
							workerSocket.Close();
							workerSocket = null;

							try
							{
								((ChassisSocket)Globals.Server.m_workerChassisList[q]).mySocket = null;
							}

							catch{}

							Globals.Server.m_workerChassisList[q] = null;

							try
							{
								for (; i < this.MdiChildren.Length; i++) 
								{
									if(((Chassis)this.MdiChildren[i]).ClientNumber == (q + 1)) 
									{
										// Nulled, not removed, to stay aligned with the worker
										// slot.
										RemoteSystemList[q] = null;

										// The control window is hidden and closed before its
										// Chassis.
										if (((Chassis)this.MdiChildren[i]).CtrlWindow != null)
										{	
											((Chassis)this.MdiChildren[i]).CtrlWindow.Visible = false;
											((Chassis)this.MdiChildren[i]).CtrlWindow.Close();
										}

										((Chassis)this.MdiChildren[i]).Visible = false;
										((Chassis)this.MdiChildren[i]).Close();
										break;
									}
								}
							}

							catch{}
						}
					}
					else 
					{
						// No socket in the slot: same cleanup as a disconnected one, without
						// closing a socket.
						try
						{
							((ChassisSocket)Globals.Server.m_workerChassisList[q]).mySocket = null;
						}

						catch{}

						Globals.Server.m_workerChassisList[q] = null;

						try
						{
							for (; i < this.MdiChildren.Length; i++) 
							{
								if(((Chassis)this.MdiChildren[i]).ClientNumber == (q + 1)) 
								{
									RemoteSystemList[q] = null;
									
									if (((Chassis)this.MdiChildren[i]).CtrlWindow != null)
									{
										((Chassis)this.MdiChildren[i]).CtrlWindow.Visible = false;
										((Chassis)this.MdiChildren[i]).CtrlWindow.Close();
									}							

									((Chassis)this.MdiChildren[i]).Visible = false;
									((Chassis)this.MdiChildren[i]).Close();
									break;
								}
							}
						}
						catch{}
					}
				}
				if (menuArray.Count > 0)
				{
					for (i = 0; i < menuArray.Count; i ++)
					{
						// Splits off the child index after the last space: '12 Desk //ip 3' gives
						// tag 3 and leaves '12 Desk //ip'.
						int pos = menuArray[i].ToString().LastIndexOf(" ");
						int menuTag = Convert.ToInt16(menuArray[i].ToString().Substring(pos + 1));

						menuArray[i] = menuArray[i].ToString().Substring(0, pos);

						// Drops the system number: with two digits the third character is the
						// space and the text starts at index 3; with one digit, as in '5 Desk', it
						// is 'D' and the text starts at index 2. Both give 'Desk //ip'.
						if (menuArray[i].ToString().Substring(2,1) != " ")
						{
							menuClients.MenuItems.Add(menuArray[i].ToString().Substring(2), new System.EventHandler(ClientItems_Click));
						}
						else
						{
							menuClients.MenuItems.Add(menuArray[i].ToString().Substring(3), new System.EventHandler(ClientItems_Click));
						}
						
						// Moving Count times lands on the last item, the one just added, which
						// then takes the child index as its Tag.
						IEnumerator MyEnumerator = this.menuClients.MenuItems.GetEnumerator();

						for(int j2=0;j2<this.menuClients.MenuItems.Count;j2++)
						{
							MyEnumerator.MoveNext();
						}

						
						((MenuItem)MyEnumerator.Current).Tag = menuTag;
						
					}
				}
			}
		}

		/// <summary>
		/// Opens the control window for the clicked client unless a live one exists. The Tag is the
		/// child's MdiChildren position when the menu was last rebuilt.
		/// </summary>
		public void ClientItems_Click(object sender, EventArgs e)
		{						

			Chassis ChassisWindow = (Chassis)this.MdiChildren[(int)((MenuItem)sender).Tag];
			

			if (ChassisWindow.CtrlWindow == null)
			{
				ChassisWindow.CtrlWindow = new SELDAVO (ChassisWindow);
			}
			else 
			{
				if (ChassisWindow.CtrlWindow.IsDisposed)
                {
                    ChassisWindow.CtrlWindow = new SELDAVO (ChassisWindow);
				}
			}
		}

		/// <summary>
		/// For each group member, the first non-null RemoteSystem with the same IP takes the
		/// member's settings, which are copied to its Chassis and any open control window and then
		/// sent to that client.
		/// </summary>
		private void LoadGroupSettings(Group Grp)
		{
			for (int i = 0; i < Grp.GroupMembersList.Count; i ++)
			{
				for (int j = 0; j < RemoteSystemList.Count; j ++)
				{
					if (RemoteSystemList[j] != null)
					{
						if (((RemoteSystem)RemoteSystemList[j]).IPAddress == ((GroupMember)Grp.GroupMembersList[i]).strIPAddress)
						{
							((RemoteSystem)RemoteSystemList[j]).SysSett = ((GroupMember)Grp.GroupMembersList[i]).SysSettings;

							for (int k = 0; k < this.MdiChildren.Length; k ++)
							{
								if (((Chassis)this.MdiChildren[k]).ClientNumber == ((RemoteSystem)RemoteSystemList[j]).ClientNumber)
								{
									((Chassis)this.MdiChildren[k]).MySystem.SysSett = ((RemoteSystem)RemoteSystemList[j]).SysSett;

									if (((Chassis)this.MdiChildren[k]).CtrlWindow != null)
									{
										// A closed control window can stay referenced after
										// disposal, so it is skipped.
										if (!((Chassis)this.MdiChildren[k]).CtrlWindow.IsDisposed)
										{
											((Chassis)this.MdiChildren[k]).CtrlWindow.SystemSetting = ((Chassis)this.MdiChildren[k]).MySystem.SysSett;
											((Chassis)this.MdiChildren[k]).CtrlWindow.LoadSystemSettings();
										}
									}
								}
							}
							Globals.Server.Send(((RemoteSystem)RemoteSystemList[j]).ClientNumber, Commands.SystemSettings, ((RemoteSystem)RemoteSystemList[j]).SysSett);
							// Ends the inner loop, so each member updates at most one system.
							j = RemoteSystemList.Count;
						}
					}
				}
			}			
		}

		/// <summary>
		/// Detaches every non-Chassis child from the MDI parent so only Chassis windows remain to
		/// be cascaded.
		/// </summary>
		private void menuItem2_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.MdiChildren.Length; i ++)
			{
				if (this.MdiChildren[i].GetType().ToString() != "SELDAVO.Chassis") 
				{
					this.MdiChildren[i].MdiParent = null; //Removes MDI property
				}
			}
			CascadeWindowSize();
		}

		private void menuItem3_Click(object sender, EventArgs e)
		{
			AdjustWindowSize();
		}

		private void menuLoadGrpPreset_Click(object sender, EventArgs e)
		{
			if (openFileDialogGroup.ShowDialog() == DialogResult.OK)
			{
				using(FileStream filestreamSerializer = (FileStream)openFileDialogGroup.OpenFile())
				{
					Group tempGrp;
					BinaryFormatter binformatterSerializer = new BinaryFormatter();
					// Deserialization resolves type names through SettingsFileBinder.
					binformatterSerializer.Binder = new SettingsFileBinder();

					try
					{
						tempGrp = (Group)binformatterSerializer.Deserialize(filestreamSerializer);
						filestreamSerializer.Close();

						LoadGroupSettings(tempGrp);
					}
					catch (Exception exc)
					{
						// Any failure reading or applying the preset, including one thrown inside
						// LoadGroupSettings, ends up here.
						MessageBox.Show("The Group Preset trying to be loaded is not compatible with the current system\n" + exc.Message, "Group Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void menuSaveGrpPreset_Click(object sender, EventArgs e)
		{
			// Passes this form's own RemoteSystemList reference to the new window.
			GrpPreCreater = new GroupPresetCreater(this, RemoteSystemList);
			GrpPreCreater.Show();
		}

		private void menuItemAbout_Click(object sender, EventArgs e)
		{
			MessageBox.Show("MIMEZO SGCMS Server\n" + strVersion, "Software Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

		/// <summary>
		/// Public entry point for disposing the form and its designer components from outside.
		/// </summary>
		public void DisposeIt()
		{
			Dispose (true);			
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSS200Status));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuClients = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuGroupPreset = new System.Windows.Forms.MenuItem();
			this.menuLoadGrpPreset = new System.Windows.Forms.MenuItem();
			this.menuSaveGrpPreset = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialogGroup = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuClients,
																					  this.menuItem1,
																					  this.menuGroupPreset,
																					  this.menuItem4});
			// 
			// menuClients
			// 
			this.menuClients.Index = 0;
			this.menuClients.Text = "Clients";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem2,
																					   this.menuItem3});
			this.menuItem1.Text = "Windows";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "Cascade";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "Stack";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuGroupPreset
			// 
			this.menuGroupPreset.Index = 2;
			this.menuGroupPreset.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuLoadGrpPreset,
																							 this.menuSaveGrpPreset});
			this.menuGroupPreset.Text = "Group Preset";
			// 
			// menuLoadGrpPreset
			// 
			this.menuLoadGrpPreset.Index = 0;
			this.menuLoadGrpPreset.Text = "Load";
			this.menuLoadGrpPreset.Click += new System.EventHandler(this.menuLoadGrpPreset_Click);
			// 
			// menuSaveGrpPreset
			// 
			this.menuSaveGrpPreset.Index = 1;
			this.menuSaveGrpPreset.Text = "Save";
			this.menuSaveGrpPreset.Click += new System.EventHandler(this.menuSaveGrpPreset_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItemAbout});
			this.menuItem4.Text = "Help";
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// openFileDialogGroup
			// 
			this.openFileDialogGroup.DefaultExt = "chs";
			this.openFileDialogGroup.Filter = "Group Presets (*.grp)|*.grp";
			this.openFileDialogGroup.RestoreDirectory = true;
			this.openFileDialogGroup.Title = "Load Group Preset";
			// 
			// TSS200Status
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(640, 367);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "TSS200Status";
			this.Text = "MIMEZO SGCMS Server";
			this.ResumeLayout(false);

		}
		#endregion

	}

}
