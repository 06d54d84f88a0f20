using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ControlsMisc;
using UserTypes;

namespace SELDAVO
{
    /// <summary>
    /// Summary description for Chassis.
    /// </summary>
    public class Chassis : System.Windows.Forms.Form
    {
        #region ===================> Variables <====================

        public ChassisSocket myChassisSocket;
        private Configuring Configuring;

        public SignalGenerator_Status[] SigGen = new SignalGenerator_Status[2];

        public TSS200Status Creater;
        public RemoteSystem MySystem;

        private int intInitHeight;
        private int intInitWidth;
        private int intPrevHeight;
        private int intPrevWidth;
        private int myHeight;
        private int myWidth;

        //bool arrays to determine available channels
        private bool[] boolSigGen;

        private string[,] strSigGenNames;
        private string[] strSigGen;

        //bool to determin whether to continue with extra setups
        private bool boolInitSetupDone;

        public int intModTypesDesignator = -1;

        public string extAnalog2Title { get; private set; } = "";

        //array for determining unique socket numbers for each card type
        private string[] CardAddress;
        private int intSystemNumber;

        public event System.EventHandler SysSettRcvd;
        public event System.EventHandler VidConfigUpdated;
        public SELDAVO CtrlWindow;

        private System.Windows.Forms.ContextMenu contextMenu_Ctrl;
        private System.Windows.Forms.MenuItem menuItem_CtrlWindow;
        private System.Windows.Forms.MenuItem menuShutdown;
    	private System.ComponentModel.Container components;

        #endregion

        #region ===================> Initialization <====================
        
        /// <summary>
        /// Constructor for the Chassis class.  This class is instantiated by the TSS200Status class
        /// for each connected remote system
        /// </summary>
        /// <param name="Creater">Reference to the Main window used to register the Chassis form as an mdi child</param>
        public Chassis(TSS200Status Creater, RemoteSystem RMSys, ChassisSocket chassisSocket)
        {
            InitializeComponent();
            this.Creater = Creater;
            this.MdiParent = Creater;
            // Mono makes no handle for a hidden MDI child, and without one InvokeRequired is false:
            // the socket handlers below would build the status panels on the socket's threads.
            CreateHandle();

            MySystem = RMSys;

            myChassisSocket = chassisSocket;

            intPrevHeight = this.Height;
            intPrevWidth = this.Width;

            //array used for the purpose of informing users of which card they are trying to configure
            CardAddress = new string[] { "0170", "0270" };

            // Both socket handlers are hooked before the requests below go out, so no answer is
            // missed.
            myChassisSocket.Command += new CommandEventHandler(myChassisSocket_Command);
            myChassisSocket.TCPCommand += new TCPCommandEventHandler(myChassisSocket_TCPCommand);

            Globals.Server.Send(ClientNumber, Globals.CMDNAME, "Requesting this System Name");
            Globals.Server.Send(ClientNumber, Globals.TCPCMDNAME, "Requesting this Systems Names");
            Globals.Server.Send(ClientNumber, Globals.TCPCMDCARDCONFIG, "Requesting this Systems Card Config");
            Globals.Server.Send(ClientNumber, Globals.TCPCMDEXTA2, "Request Ext Analog 2 option");
        }

        /// <summary>
        /// Method called whenever the Chassis form is closing, so that event listeners
        /// can be removed to avoid memory leak.
        /// </summary>
        /// <param name="e">Instance of Event arguments cane from clossing the form</param>
        protected override void OnClosing(CancelEventArgs e) {
            // Unhooking here stops the shared socket from keeping this closed form alive and
            // calling into it.
            this.myChassisSocket.Command -= new CommandEventHandler(myChassisSocket_Command);
            this.myChassisSocket.TCPCommand -= new TCPCommandEventHandler(myChassisSocket_TCPCommand);
            base.OnClosing(e);
        }


        protected virtual void OnVidConfigUpdated(System.EventArgs e) {
            if (VidConfigUpdated != null) {
                VidConfigUpdated(this, e);
            }
        }

        /// <summary>
        /// Component Designer generated Form setups
        /// </summary>
        private void InitializeComponent() {
            this.contextMenu_Ctrl = new System.Windows.Forms.ContextMenu();
            this.menuItem_CtrlWindow = new System.Windows.Forms.MenuItem();
            this.menuShutdown = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();

            this.contextMenu_Ctrl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.menuItem_CtrlWindow, this.menuShutdown});

            this.menuItem_CtrlWindow.Index = 0;
            this.menuItem_CtrlWindow.Text = "Control Window";
            this.menuItem_CtrlWindow.Click += new System.EventHandler(this.menuItem_CtrlWindow_Click);

            this.menuShutdown.Index = 1;
            this.menuShutdown.Text = "Shutdown System";
            this.menuShutdown.Click += new System.EventHandler(this.menuShutdown_Click);
            
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(200, 170);
            this.ContextMenu = this.contextMenu_Ctrl;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chassis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chassis";
            this.DoubleClick += new System.EventHandler(this.Chassis_DoubleClick);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// When a chassis connects, this form opens up but hidden.  This event lets everything
        /// know that the form can finally be shown based on setting some initial conditions
        /// </summary>
        /// <param name="e">default event argument</param>
        protected virtual void OnSysSettRcvd(System.EventArgs e) {
            if (SysSettRcvd != null) {
                SysSettRcvd(this, e);
            }
        }

        #endregion

        #region ===================> Properties <====================
        /// <summary>
        /// Concerns with setting up how tall the form will be dependent upon number of switches
        /// </summary>
        public int InitHeight {
            get { return intInitHeight; }
            set { intInitHeight = value; }
        }

        /// <summary>
        /// Concerns with setting up how wide the form will be dependent upon number of switches
        /// </summary>
        public int InitWidth {
            get { return intInitWidth; }
            set { intInitWidth = value; }
        }

        /// <summary>
        /// returns the remote client's ip address
        /// </summary>
        public string IPAddress {  get { return MySystem.IPAddress; } }

        /// <summary>
        /// returns the remote client's connection number (not guaranteed order)
        /// </summary>
        public int ClientNumber { get { return MySystem.ClientNumber; } }

        /// <summary>
        /// will convert the system name into an integer based on the concept that the first two
        /// characters of the system name are node numbers, such as "01 Main Tooling", where 01
        /// is the node number of the remote system
        /// </summary>
        public int SystemNumber {  get { return intSystemNumber; } }

        /// <summary>
        /// returns the system name of the remote system
        /// </summary>
        public string SystemName { get { return MySystem.SysNames.SysName; } }

        /// <summary>
        /// returns the system names class holding any/all of the channel names
        /// </summary>
        public SystemNaming SystemNames { get { return MySystem.SysNames; } }
        
        #endregion

        #region ===================> Methods & Functions <====================
        /// <summary>
        /// method allows the opening of forms controlling the switching hardware
        /// </summary>
        private void SetUpSystem() {
            //setup the bool arrays to accomodate the number of channels available
            boolSigGen = new bool[2];

            strSigGenNames = new string[2, 3];

            // The card list is read until its first null entry, so the array the unit sends must
            // end with a null slot or this loop runs past its end.
            for (int c = 0; MySystem.SysCardConfig[c] != null; c++) {
                if (MySystem.SysCardConfig[c].UpperAddr == 1) {
                    if (MySystem.SysCardConfig[c].LowerAddr == 70) {
                        boolSigGen[0] = true;
                        strSigGenNames[0, 0] = MySystem.SysCardConfig[c].Name;
                    }
                }
                else if (MySystem.SysCardConfig[c].UpperAddr == 2) {
                    if (MySystem.SysCardConfig[c].LowerAddr == 70) {
                        boolSigGen[1] = true;
                        strSigGenNames[1, 0] = MySystem.SysCardConfig[c].Name;
                    }
                }
            }

            // Only the first generator slot is built and used to size the form; a card at upper
            // address 2 is recorded but never shown.
            if (boolSigGen[0]) {
                if (SigGen[0] == null || SigGen[0].IsDisposed) {
                    SigGen[0] = new SignalGenerator_Status(this, 0, MySystem.SysSett.GetSigGenSetting(0), strSigGenNames);
                    SigGen[0].Location = SigGen[0].InitLocation = new Point(0, 0);
                    this.Controls.Add(SigGen[0]);
                }

                // The form is sized to fit the status control plus room for the title bar and
                // borders, then the parent re-tiles its children.
                this.Height = SigGen[0].Height + 32;
                this.Width = SigGen[0].Width + 6;
                myHeight = this.Height;
                myWidth = this.Width;
                Creater.AdjustWindowSize();
            }

        }


        /// <summary>
        /// Method updates system name children form controls when system name is changed
        /// </summary>
        private void UpdateSystemNames() {

            //the form
            this.Text = MySystem.SysNames.SysName;

            if (SigGen[0] != null) {
                SigGen[0].SignalGeneratorName = MySystem.SysNames.Chan1Name;
            }

            if (SigGen[1] != null) {
                SigGen[1].SignalGeneratorName = MySystem.SysNames.Chan2Name;
            }
        }
        #endregion

        #region ===================> Event Handlers <====================
        private void myChassisSocket_Command(object sender, CommandEventArgs e) {
            string strTitle = "";

            if (this.InvokeRequired) {
                // Socket events come on a worker thread; BeginInvoke replays the call on the UI
                // thread and returns right away.
                this.BeginInvoke(new CommandEventHandler(myChassisSocket_Command), new object[] { sender, e });
                return;
            }

            if (e.ClientNumber == this.ClientNumber) {
                //check to make sure this command relates to the configuring form
                if (CardAddress[0] != e.Addr && CardAddress[1] != e.Addr) {
                    return;
                }
                try {
                    switch (e.Cmd) {
                        // STRT throws away any earlier progress window before a new one is made,
                        // so one chassis never shows two at once.
                        case "STRT": {
                            if (Configuring != null && !Configuring.IsDisposed) {
                                Configuring.Dispose();
                            }

                            // Either card address builds a new window covering both channels.
                            if (e.Addr == "0170" || e.Addr == "0270") {
                                strTitle = "Signal Generator";
                                Configuring = new Configuring(Creater, strTitle + " CH.1+2");
                            }

                            Configuring.MdiParent = Creater;
                            Configuring.Top = this.Top;
                            Configuring.Left = this.Left;
                            // The main console stays disabled until a DONE arrives for this
                            // client.
                            Creater.Enabled = false;
                            break;
                        }

                        // The console is enabled again even when no progress window is open.
                        case "DONE": {
                            Creater.Enabled = true;
                            if (Configuring != null && !Configuring.IsDisposed) {
                                Configuring.EndConfiguring();
                            }
                            break;
                        }

                        case "RMTD": {
                            // Non-numeric data throws here and is ignored by the empty catch,
                            // leaving the old value of -1 or the last good value.
                            intModTypesDesignator = Convert.ToInt16(e.CmdData);
                            break;
                        }
                    }
                }
                catch {
                }
            }
        }

        /// <summary>
        /// Answers arrive in a set order: card config asks for system settings, which
        /// builds the layout and shows the form.
        /// </summary>
        private void myChassisSocket_TCPCommand(object sender, TCPCommandEventArgs e) {
            //get invoke control when this thread is on a different thread than the
            //main thread in order to modify visual controls properly
            if (this.InvokeRequired) {
                this.BeginInvoke(new TCPCommandEventHandler(this.myChassisSocket_TCPCommand), new object[] { sender, e });
                return;
            }

            if (e.ClientNumber == MySystem.ClientNumber) {
                switch (e.CmdType) {

                    //card config message received
                    case (byte)Client.CmdType.CARD_CONFIG: {
                            // The card config must be stored before settings arrive, since
                            // SetUpSystem reads it when 144 comes in.
                            MySystem.SysCardConfig = (CardInfoType[])e.DataObj;
                            Globals.Server.Send(e.ClientNumber, Globals.TCPCMDSYSSETT, "Requesting System Settings");
                            break;
                        }

                    //system names were received
                    case (byte)Client.CmdType.TCPNAMINGOPTIONS: {
                            MySystem.SysNames = (SystemNaming)e.DataObj;
                            UpdateSystemNames();

                            //determine the system number as an integer from the system name
                            try {
                                // A name such as "01 Main Tooling" gives 1; a name shorter than
                                // two characters or not starting with digits gives 0.
                                intSystemNumber = Convert.ToInt16(MySystem.SysNames.SysName.Substring(0, 2));
                            }
                            catch {
                                intSystemNumber = 0;
                            }

                            // The client list and window layout are refreshed so the new name
                            // shows in the console.
                            Creater.UpdateClientList();
                            Creater.AdjustWindowSize();

                            break;
                        }

                    //system settings from the seldavo module
                    case (byte)Client.CmdType.SYSTEMSETTINGS: {
                            ((RemoteSystem)Creater.RemoteSystemList[ClientNumber - 1]).SysSett = (SystemSettings)e.DataObj;
                            // The settings go into the console's shared list at ClientNumber - 1,
                            // so client numbers are taken to start at 1, and this chassis keeps
                            // the same object.
                            MySystem.SysSett = ((RemoteSystem)Creater.RemoteSystemList[ClientNumber - 1]).SysSett;

                            //post the event to let everyone know I changed
                            OnSysSettRcvd(new System.EventArgs());
                            // Layout is built and the hidden form shown only once, on the first
                            // settings message; later messages update the data only.
                            if (!boolInitSetupDone) {

                                SetUpSystem();

                                boolInitSetupDone = true;
                                base.Show();
                            }
                            break;
                        }

                    //sig gen changed message received
                    case (byte)Client.CmdType.SET_SIGGEN_SETTINGS: {
                            // This replaces the stored settings of the given channel; the status
                            // controls are not redrawn here.
                            MySystem.SysSett.SetSigGenSetting((SigGenSettings)e.DataObj, e.Chan);
                            break;
                        }

                    //extra analog channel
                    case Commands.ExtAnalog2Installed: {
                            // The ext analog 2 title changes only when the data is a string; any
                            // other payload leaves the old title.
                            if (e.DataObj.GetType() == typeof(string)) {
                                extAnalog2Title = (string)e.DataObj;
                            }

                            break;
                        }
                }
            }
        }


        /// <summary>
        /// method for when a chassis form is double clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chassis_DoubleClick(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// specific remote system control panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_CtrlWindow_Click(object sender, System.EventArgs e) {
            // A single control window per chassis is kept, and a new one is made only when none
            // exists or the old one was closed.
            if (CtrlWindow == null) {
                CtrlWindow = new SELDAVO(this);
            }
            else if (CtrlWindow.IsDisposed) {
                CtrlWindow = new SELDAVO(this);
            }
        }

        /// <summary>
        /// shutdown the remote system
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuShutdown_Click(object sender, System.EventArgs e) {
            // The shutdown request goes out at once with no confirmation prompt.
            Globals.Server.Send(this.ClientNumber, Globals.CMDREMOTESHUTDOWN, "Remote Shutdown System");
        }
        #endregion
    }
}
