/*
 * Main MDI window of the console, built in one long constructor. At startup it finds the devices
 * of a native device library and opens the COM1 and COM2 links to the card interface. It also
 * opens the optional bit-sync boards on COM4 and COM5, detects a touch-screen panel on COM3, asks
 * the hardware for its configuration, and creates a SignalGenerator child window per channel.
 * SystemSetting is the shared state: it comes from CurrentSettings.chs, a file the user picks or a
 * server message, is applied channel by channel through LoadSigGenSettings, is broadcast through
 * Client, and is written back on close. Serial output goes through per-port queues that threads
 * started by StartSerialOutputThread drain, and settings are loaded only after both card ports
 * signal their queue-clear events or ten seconds pass. Server requests arrive in Client_TCPCommand
 * and are answered from the same state, while menu handlers change channel slaving, open tool
 * windows and set up DQM framing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;

using System.Linq;//note: need to add reference to core.  (add-reference->.net assemblies)
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELDAVO
{
    public partial class SELDAVO : System.Windows.Forms.Form
    {
        /// <summary>
        /// After its one-second wait on the panel, the constructor treats a value still equal to
        /// "NONE" as no panel present. "4.3" selects the macro sequences sent to the panel, and any
        /// other value makes the constructor finish panel setup.
        /// </summary>
        public string strTSType = "NONE";
        public string strTSVersion = "x.xx.xx";
        /// <summary>
        /// Four slaving flags, saved to SlaveConfig.slv in this order: channel 1 independent,
        /// channel 1 follows channel 2, channel 2 independent, channel 2 follows channel 1. The
        /// menu handlers set each pair together, one true and one false; the default has both
        /// channels independent.
        /// </summary>
        public bool[] SlaveConfig = new bool[] { true, false, true, false };
        public PowerSensor PowerMeterWindow;
        /// <summary>
        /// Fifty fixed slots that Bs_NewCard fills from index 0. SetUpSystem scans until the first
        /// null slot, so reported cards must stay packed at the front of the array.
        /// </summary>
        public UserTypes.CardInfoType[] SystemCards = new UserTypes.CardInfoType[50]; //Structure of Card Info is declared in UserTypes Class
        public IPAddress FilePlaybackIPAddr;
        public bool boolFilePlayback = false;
        public string strCardName = "";
        public bool bShowErrors = false;
        /// <summary>
        /// Index 0 is channel 1 and index 1 is channel 2. SetUpSystem always creates index 0 and
        /// creates index 1 only for a card at upper address 2, lower address 70. Server messages
        /// use e.Chan as the index into this array.
        /// </summary>
        public SignalGenerator[] SigGen = new SignalGenerator[2]; // Init all to null, no signal gens are created yet.
        private Commands CmdsOut;                               // Stores the Addresses and Commands
        public ErrorWindow ErrorWin;
        public TouchScreen.MENUSTATE TSMenuState;
        public Warning WarningWindow;
        public Calibration CalibrationWindow;
        public SetPassword SetPasswordWindow;
        public Splash SplashWin;
        public Client Client;
        public SerialTermClass Comm1;
        public SerialTermClass CmdOutput;   //Serial Port Class Object for Output
        public SerialTermClass Comm2;
        public SerialTermClass CmdOutput2;   //Serial Port Class Object for Output
        public SerialTermClass CommTS;
        public SerialTermClass CmdOutputTS;   //Serial Port Class Object for Output
        public OneTouchPresetConfig OTPresetConfig;  //One Touch Config Presets
        public PresetConfig PresetConfigWindow;
        public Presets PresetsWindow;               //Full System One Touch Presets
        public TouchScreen TS;                 //Touch Screen object gets created automatically when config done and TS is present
        public string strOutToTS;                //Serial Port Command strings get prepared here for formatting for touch screen before output
        public Constants Consts;            //constants for hardware type
        /// <summary>
        /// Returns whatever object cfgSet holds at the moment, so callers see the copy loaded from
        /// settings.cfg once the constructor has replaced the initial default.
        /// </summary>
        public ConfigFileSettings ConfigSettings => cfgSet;
        public string strChassisType;       //string for chassis type  ie "Standard", "C Plus", or "D Plus"
        private DqmSerialPort dqmStream;
        public BS_Data bsd = new BS_Data();
        public BS_Data bsd2 = new BS_Data();
        private ConfigFileSettings cfgSet = new ConfigFileSettings();
        // User Functions classes
        public NamingOptions NamingWindow;
        /// <summary>
        /// Each serial port gets a plain Queue plus a Queue.Synchronized wrapper over the same
        /// storage. Adding or clearing through the wrapper changes the plain queue too, and
        /// OnClosing clears the panel's queue that way.
        /// </summary>
        public Queue OutputCmdsQueue;          // Holds Synchronized queue of output commands to be sent
        public Queue SyncdOutputCmdsQueue;     // Holds Synchronized queue of output commands to be sent
        public Queue OutputCmdsQueue2;          // Holds Synchronized queue of output commands to be sent
        public Queue SyncdOutputCmdsQueue2;     // Holds Synchronized queue of output commands to be sent
        public Queue OutputCmdsQueueTS;          // Holds Synchronized queue of output commands to be sent
        public Queue SyncdOutputCmdsQueueTS;     // Holds Synchronized queue of output commands to be sent
        public SystemConfig SysConfig;
        public SystemSettings SystemSetting;
        public int ConfigWindowCounter = new int();
        public bool bSystemUpdated = false;          //bSystemupdated
        public bool bSendingCmds = false;
        public bool bCardConfigDone = false;
        /// <summary>
        /// Index of the next free slot in SystemCards; Bs_NewCard reads it and then increments it.
        /// </summary>
        public int intCardCount = 0;
        /// <summary>
        /// Count of SignalGenerator windows created; LoadSystemSettings walks SigGen only up to
        /// this count.
        /// </summary>
        public int intSigGenCount = 0;
        public bool TouchScreenEnabled;
        public BSBERT bs, bs2;
        public bool bKey = false;
        public int intCmdReturn = new int();
        /// <summary>
        /// One wrapper per device the library reported at startup. OnClosing closes exactly
        /// intNumOfDevs of them.
        /// </summary>
        public VaunixDevice[] VaunixDevices;
        public int intNumOfDevs = 0;
        private FramerCountsDisplay frameCount1;
        private FramerCountsDisplay frameCount2;
        private AutoBERT autoBert;
        private FormDqmCapture dqmLogger;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem Presets;
        private System.Windows.Forms.MenuItem LoadSettings;
        private System.Windows.Forms.MenuItem SystemLoad;
        private System.Windows.Forms.MenuItem SaveSettings;
        private System.Windows.Forms.MenuItem SystemSave;
        private System.Windows.Forms.MenuItem SystemOptions;
        private System.Windows.Forms.MenuItem NamingOptions;
        private System.Windows.Forms.MenuItem PresetConfig;
        private System.Windows.Forms.MenuItem FullSystemPresetConfig;
        private System.Windows.Forms.MenuItem Calibration;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem PresetBar;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem Chan1_to;
        private System.Windows.Forms.MenuItem Ch1_None;
        private System.Windows.Forms.MenuItem Ch1_Chan2;
        private System.Windows.Forms.MenuItem Chan2_to;
        private System.Windows.Forms.MenuItem Ch2_None;
        private System.Windows.Forms.MenuItem Ch2_Chan1;
        private System.Windows.Forms.MenuItem SystemConfig;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSystem;
        private System.Windows.Forms.OpenFileDialog openFileDialogSystem;

        private System.Windows.Forms.MenuItem menuItem4;
        public System.Windows.Forms.MenuItem menuServerAddress;
        public System.Windows.Forms.MenuItem menuRemoteReset;

        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItemAbout;
        public System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Assembly version string, shown by the About box.
        /// </summary>
        public string strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItemStepFunctionWindow;
        public System.Windows.Forms.MenuItem menuItemPowerMeterWindow;
        private System.Windows.Forms.MenuItem menuItemFramerCounter;
        private System.Windows.Forms.MenuItem menuItemFramerCount1;
        private System.Windows.Forms.MenuItem menuItemFramerCount2;
        public System.Windows.Forms.MenuItem menuMultiRay;
        private System.Windows.Forms.MenuItem menuItemAutoBERT;
        private System.Windows.Forms.MenuItem menuItemDqmLog;

        // The cards, the panel and the program's own texts write numbers with a ".", whatever the
        // machine's culture: the program, and the console's Control Windows, read and write them in
        // that form on every thread.
        static SELDAVO()
        {
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        // constructor
        public SELDAVO() 
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Device probing sits in a try with an empty catch. A missing or failing native
            // library leaves intNumOfDevs at 0 and VaunixDevices null, and OnClosing's close loop
            // then runs zero times because it counts to intNumOfDevs.
            intNumOfDevs = 0;
            try
            {
                Vaunix.fnLDA_SetTestMode(false);
                intNumOfDevs = Vaunix.fnLDA_GetNumDevices();
                if (intNumOfDevs > 0)
                {
                    // The library fills one UInt32 per device, and each value becomes one
                    // VaunixDevice; two devices give a two-entry array, for example.
                    UInt32[] intDevInfo = new UInt32[intNumOfDevs];
                    intCmdReturn = Vaunix.fnLDA_GetDevInfo(intDevInfo);
                    VaunixDevices = new VaunixDevice[intNumOfDevs];
                    for (int n = 0; n < intNumOfDevs; n++)
                    {
                        VaunixDevices[n] = new VaunixDevice(intDevInfo[n]);
                    }
                }
            }
            catch { }
            textBox1.Select();
            ErrorWin = new ErrorWindow();       //call here to initialize error window to collect all errors from the start.
            NamingWindow = new NamingOptions(this);
            PresetConfigWindow = new PresetConfig(this);
            bSystemUpdated = false;
            bSendingCmds = false;
            OutputCmdsQueue = new Queue();
            SyncdOutputCmdsQueue = Queue.Synchronized(OutputCmdsQueue);
            OutputCmdsQueue2 = new Queue();
            SyncdOutputCmdsQueue2 = Queue.Synchronized(OutputCmdsQueue2);
            OutputCmdsQueueTS = new Queue();
            SyncdOutputCmdsQueueTS = Queue.Synchronized(OutputCmdsQueueTS);

            // COM1 is both Comm1 and CmdOutput, two names for one SerialTermClass. The Command
            // handler registered on Comm1 therefore sees replies to commands queued through
            // CmdOutput.
            Comm1 = CmdOutput = new SerialTermClass(this, "COM1");

            // The bit-sync boards are optional. Each is created only when its port name is listed,
            // and dropped again when its port could not be opened, so a non-null bs or bs2 means
            // an open link.
            if (System.IO.Ports.SerialPort.GetPortNames().Any(x => x == "COM4"))
            {
                bs = new BSBERT(bsd, "COM4");
                if (!bs.isPortOpen)
                {
                    bs = null;
                }
                else
                {
                    if (CalibrationWindow != null)
                    {
                        CalibrationWindow?.setBSBERT(bs);
                    }
                    // Bs_NewCard unsubscribes itself after its first call, so each board adds at
                    // most one entry to SystemCards.
                    bs.NewCard += Bs_NewCard;
                }
            }
            if (System.IO.Ports.SerialPort.GetPortNames().Any(x => x == "COM5"))
            {
                bs2 = new BSBERT(bsd2, "COM5");
                if (!bs2.isPortOpen)
                {
                    bs2 = null;
                }
                else
                {
                    bs2.NewCard += Bs_NewCard;
                }
            }
            Comm2 = CmdOutput2 = new SerialTermClass(this, "COM2");

            // Commands receives the address string "0170", the same form the slaving handlers
            // assign to SlaveAddr.
            CmdsOut = new Commands(this, "0170"); // Lower Addr is the interface side


            // TouchScreenConfig.cfg holds one serialized bool. When the file is missing, it is
            // created holding true so panel detection runs. When it cannot be read, the message is
            // shown and TouchScreenEnabled keeps its default false, so the panel is skipped for
            // this run.
            if (File.Exists(Application.StartupPath + "\\TouchScreenConfig.cfg"))       //check for file, if found perform touch screen setup routine
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    try
                    {
                        TouchScreenEnabled = (bool)bf.Deserialize(fs);
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Corrupted TouchScreenConfig.cfg File\n" + ex.Message, "Delete TouchScreenConfig.cfg File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else                                       //otherwise enable touch screen setup for next system boot
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\TouchScreenConfig.cfg", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    TouchScreenEnabled = true;
                    bf.Serialize(fs, TouchScreenEnabled);
                    fs.Close();
                }
            }

            if (TouchScreenEnabled)     
            {
                if (strTSType == "NONE")
                {
                    // Panel detection opens COM3 and attaches a TouchScreen with default
                    // constants. It enables line reception, queues four carriage returns and a
                    // version query, starts the output thread and waits one second. If strTSType
                    // still reads "NONE" afterwards, the panel object is dropped and the port
                    // closed.
                    CommTS = CmdOutputTS = new SerialTermClass(this, "COM3");
                    if (CommTS.serialPortTS.IsOpen)
                    {
                        TS = new TouchScreen(this);
                        Consts = new Constants("4.3", "Standard");
                        TS.myConstants = Consts;
    
                        TS.EnableLineReceived();
                        CmdOutputTS.AddToOutputQueue("\r", 100);
                        CmdOutputTS.AddToOutputQueue("\r", 100);
                        CmdOutputTS.AddToOutputQueue("\r", 100);
                        CmdOutputTS.AddToOutputQueue("\r", 100);
                        CmdOutputTS.AddToOutputQueue("vers\r", 100);

                        CommTS.autoEventQueueClear.Reset();      //clear out queue first
                        CommTS.StartSerialOutputThread();   // start the queue handler
                        // Thread.Sleep blocks the UI thread. The DoEvents call after it lets
                        // pending window messages run before strTSType is tested.
                        Thread.Sleep(1000);
                        Application.DoEvents();

                        if (strTSType == "NONE" && CommTS.serialPortTS.IsOpen)
                        {
                            TS.DisableLineReceived();
                            TS = null;
                            CommTS.Close();
                            Thread.Sleep(1000);
                        }
                    }
                }

                // For a "4.3" panel, the startup macro is loaded and a flashing "Obtaining System
                // Config" line replaces any earlier text. Each string is built by TouchScreen and
                // then queued on the panel port.
                if (strTSType == "4.3")
                {
                    CmdOutputTS.AddToOutputQueue("\r", 100);
                    CmdOutputTS.AddToOutputQueue("\r", 100);
                    CmdOutputTS.AddToOutputQueue("\r", 100);
                    CmdOutputTS.AddToOutputQueue("\r", 100);
 
                    // Consts here is still the "4.3"/"Standard" set created during detection; it
                    // is rebuilt once the chassis type is known.
                    strOutToTS = TS.SetupMacro(Consts.StartUp_Macro, strTSVersion);
                    CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

                    strOutToTS = TS.DeleteTextFlashing();
                    CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

                    strOutToTS = TS.ClearText(60, 230, 250);
                    CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

                    strOutToTS = TS.WriteTextFlashing("Obtaining System Config... ", 230, 250);
                    CmdOutputTS.AddToOutputQueue(strOutToTS, 100);
                }
            }
            // Client is created and its events are hooked now, but Connect is called only at the
            // end of the constructor, after the window is shown.
            this.Client = new Client(this);
            //Register for Responses from Command Interface
            Comm1.Command += new CommandEventHandler(Comm1_Command);
            this.Client.TCPCommand += new TCPCommandEventHandler(Client_TCPCommand);
            this.Client.ConnectionStatus += new StringEventHandler(Client_ConnectionStatus);


            //Set up all of the sub windows/classes
            WarningWindow = new Warning(this);
            SetPasswordWindow = new SetPassword(this);
            SysConfig = new SystemConfig(this);
            //find out what hardware is installed
            SysConfig.GetSystemConfig();

            // GetSystemConfig has queued its hardware queries by this point. While the splash is
            // up, OutputData sends the queued commands: COM1, then COM2, then COM1 again, with
            // DoEvents between the steps so replies can be handled.
            SplashWin = new Splash("Obtaining System Configuration.....");
            SplashWin.BringToFront();
            Comm1.OutputData();
            Application.DoEvents();
            Comm2.OutputData_2();
            Application.DoEvents();
            Comm1.OutputData();
            Application.DoEvents();
            // The chassis type comes from strCardName. A name with neither plus-model marker gives
            // "Standard"; otherwise the C marker is tested before the D marker. The rebuilt
            // Constants replace the detection defaults for the panel.
            if (strTSType != "NONE")
            {
                if (!strCardName.Contains("TSS200C+") && !strCardName.Contains("TSS200D+"))
                {
                    strChassisType = "Standard";
                }
                else if (strCardName.Contains("TSS200C+"))
                {
                    strChassisType = "C Plus";
                }
                else if (strCardName.Contains("TSS200D+"))
                {
                    strChassisType = "D Plus";
                }
                Consts = new Constants(this.strTSType, this.strChassisType);
                TS.myConstants = Consts;
                // The button-press handler is attached only when a panel answered.
                TS.TSButtonPress += new StringEventHandler(TS_TSButtonPress);
            }
            //window for each
            CalibrationWindow = new Calibration(this);
            // CalibrationWindow exists only from here on, so the first bit-sync board is handed to
            // it at this point.
            if (bs != null)
            {
                CalibrationWindow.setBSBERT(bs);
            }
            // settings.cfg lives in a fixed folder under the common application-data directory and
            // is read through SettingsFileBinder. Any read error is ignored, and the defaults from
            // the cfgSet initializer stay in use.
            string windowsDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string pathOut = Path.Combine(windowsDataFolder, "MIMEZO\\SGCMS", "settings.cfg");

            if (File.Exists(pathOut))
            {
                using (FileStream cfgstream = new FileStream(pathOut, FileMode.Open))
                {
                    BinaryFormatter cfgformatter = new BinaryFormatter();
                    cfgformatter.Binder = new SettingsFileBinder();
                    try
                    {
                        cfgSet = (ConfigFileSettings)cfgformatter.Deserialize(cfgstream);
                        cfgstream.Close();
                    }
                    catch { }
                }
            }
            CalibrationWindow.ExtAnalog2Installed = cfgSet.ExtAnalogInput2Installed;
            CalibrationWindow.ExtAnalog2Text = cfgSet.ExtAnalogInput2Text;
            // When the calibration window reports new external analog input 2 settings, they are
            // copied into cfgSet and the whole object is rewritten to settings.cfg, creating the
            // folder first. Write errors are swallowed, so the change then lives only in memory.
            CalibrationWindow.ExtAnalog2Event += (Calibration.ExtAnalogEventArgs e, object sender) =>
            {
                cfgSet.ExtAnalogInput2Installed = e.Installed;
                cfgSet.ExtAnalogInput2Text = e.Text;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(pathOut));
                    using (FileStream stream = new FileStream(pathOut, FileMode.Create))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Serialize(stream, cfgSet);
                        stream.Close();
                    }
                }
                catch { };
            };
            // The DQM tester choice made in the calibration window goes straight to
            // chkForDqmTester, which replaces the COM12 stream.
            CalibrationWindow.DqmTesterInstalledEvent += (object sender, bool b) => chkForDqmTester(b);

            PresetsWindow = new Presets(this);

            //call setup routine which creates the signal generator windows and loads the saved options
            SetUpSystem();

            Application.DoEvents();

            if (strTSType == "4.3")
            {
                strOutToTS = TS.DeleteTextFlashing();
                CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

                strOutToTS = TS.ClearText(60, 280, 250);
                CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

                strOutToTS = TS.WriteTextFlashing("Obtaining System Settings... ", 230, 250);
                CmdOutputTS.AddToOutputQueue(strOutToTS, 100);

            }

            SplashWin.ChangeText("Obtaining System Settings.....");
            SplashWin.ChangeText("Please Wait");
            SplashWin.label1.Text = "";
            SplashWin.BringToFront();
            Application.DoEvents();

            // A fresh SystemSettings built from this form serves as the default. It is replaced
            // below when CurrentSettings.chs can be read.
            SystemSetting = new SystemSettings(this);      //global settings info
            bCardConfigDone = true;
            bSystemUpdated = true;

            // The COM1 and COM2 output threads start only now, after the configuration queries and
            // SetUpSystem have run.
            Comm1.autoEventQueueClear.Reset();      //clear out queue first
            Comm1.StartSerialOutputThread();   // start the queue handler

            Comm2.autoEventQueueClear.Reset();      //clear out queue first
            Comm2.StartSerialOutputThread();   // start the queue handler
            //Comm2 is opened second because polling of bit sync is done on SigGen 1 and so all messages are received first on Comm1/Framer
            //let the generators handle their cards' first replies (bands, modes) before the settings are loaded into them
            for (int i = 0; i < 200 && !(Comm1.autoEventQueueClear.WaitOne(0) && Comm2.autoEventQueueClear.WaitOne(0)); i++)
            {
                // The loop polls both queue-clear events without blocking. It runs at most 200
                // times with 50 ms sleeps, so it gives up after about ten seconds even if a port
                // never signals.
                Thread.Sleep(50);
                Application.DoEvents();
            }
            Application.DoEvents();

            //Check for and then back up or restore CurrentSettings
            if (File.Exists(Application.StartupPath + "\\CurrentSettings.chs"))
            {
                // The last session's CurrentSettings.chs is deserialized, sent to the server and
                // applied with isIntialBootLoad true. If it does not match the current types, a
                // message is shown, SystemSetting keeps the defaults, and no settings are applied
                // to the generators.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\CurrentSettings.chs", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    try
                    {
                        SystemSetting = (SystemSettings)bf.Deserialize(fs);
                        fs.Close();

                        Client.Send((byte)Client.CmdType.SYSTEMSETTINGS, SystemSetting);
                        LoadSystemSettings(true);
                    }
                    catch (Exception e12)
                    {
                        MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n" + e12.Message, "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Without a saved file, the defaults are written out first and then broadcast and
                // applied the same way.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\CurrentSettings.chs", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, SystemSetting);
                    fs.Close();
                    Client.Send((byte)Client.CmdType.SYSTEMSETTINGS, SystemSetting);
                    LoadSystemSettings(true);
                }
            }

            if (strTSType != "NONE")
            {
                // Once settings are loaded, the panel is switched to its main-menu macro and the
                // local menu state is set to match.
                CmdOutputTS.AddToOutputQueue("m " + Consts.MainMenu_Macro + "\r", 100);
                TS.CurrentMenuState = TouchScreen.MENUSTATE.MainMenu;
            }

            //find socket for file playback
            try
            {
                // The loop looks for the adapter named "File Playback Connection" and assigns each
                // of its unicast addresses in turn, so the last one listed wins. Any exception
                // clears boolFilePlayback, though an address already stored stays in
                // FilePlaybackIPAddr.
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                System.Collections.IEnumerator ienum = adapters.GetEnumerator();

                for (int i = 0; i < adapters.Count(); i++)
                {
                    ienum.MoveNext();
                    NetworkInterface adapter = (NetworkInterface)ienum.Current;
                    var ipaddresses = adapter.GetIPProperties().UnicastAddresses;
                    var ienum2 = ipaddresses.GetEnumerator();

                    for (int j = 0; j < ipaddresses.Count(); j++)
                    {
                        ienum2.MoveNext();
                        UnicastIPAddressInformation ip = (UnicastIPAddressInformation)ienum2.Current;
                        if (adapter.Name == "File Playback Connection")
                        {
                            FilePlaybackIPAddr = ip.Address;
                            boolFilePlayback = true;
                        }
                    }
                }
            }
            catch
            {
                boolFilePlayback = false;
            }
            SplashWin.Close();
            // Mono leaves the MDI area of an auto-sized form at 1x1 pixels.
            this.AutoSize = false;
            base.Show();
            // Mono keeps MDI children hidden that were shown before their parent.
            foreach (SignalGenerator sg in SigGen) sg?.Show();
            this.BringToFront();
            this.Client.Connect(); // Start the connect procedure
            // A DQM CPU type on either board makes the DQM Test menu visible.
            if (bs != null && bsd.xintCPU == (int)BS_Data.CPU_TYPE.DQM)
            {
                menuItemFramerCounter.Visible = true;
            }
            if(bs2 != null && bsd2.xintCPU == (int)BS_Data.CPU_TYPE.DQM)
            {
                menuItemFramerCounter.Visible = true;
            }
            // Under Mono the menu made visible shows all its items: each Frame Sync item only with its board.
            menuItemFramerCount1.Visible = bs != null && bsd.xintCPU == (int)BS_Data.CPU_TYPE.DQM;
            menuItemFramerCount2.Visible = bs2 != null && bsd2.xintCPU == (int)BS_Data.CPU_TYPE.DQM;
            // Applies the saved DQM tester setting, which opens COM12 when the tester is
            // installed.
            chkForDqmTester(Properties.Settings.Default.DQMTesterInstalled);
        }
        /// <summary>
        /// Shows or hides the DQM log menu item and replaces the COM12 stream. The old stream is
        /// closed first, a new one is opened only when the tester is installed, and any open log
        /// window is closed because it holds the old stream.
        /// </summary>
        private void chkForDqmTester(bool installed)
        {
            string portname = "COM12";
            menuItemDqmLog.Visible = installed;
            dqmStream?.close(this, null);   // COM12 is let go before it is opened again
            dqmStream = installed ? new DqmSerialPort(this, portname) : null;
            dqmLogger?.Close();             // the menu opens a window on the new port
        }
        /// <summary>
        /// Stores the reported card in the next SystemCards slot, then detaches from the sender so
        /// that board's later reports are not recorded. A sender that is not a BSBERT stays
        /// subscribed.
        /// </summary>
        private void Bs_NewCard(object sender, UserTypes.CardInfoType newCard)
        {
            SystemCards[intCardCount++] = newCard;
            BSBERT b = sender as BSBERT;
            if (b != null)
            {
                b.NewCard -= Bs_NewCard;
            }
        }

        /// <summary>
        /// Shutdown runs in this order: close each device handle, release COM12, send
        /// PlaybackTrigger(0), save SystemSetting to CurrentSettings.chs and hard-close each tool
        /// window that exists. With a panel present, pending panel output is discarded and a
        /// carriage return plus the startup macro are queued instead. It then pauses 30 ms before
        /// the base close runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            var msg = "";

            for (int n = 0; n < intNumOfDevs; n++)
            {
                intCmdReturn = VaunixDevices[n].CloseDevice();
            }
            dqmStream?.close(this, null);   // COM12 closed: its read ends and arms no other
            CmdsOut.PlaybackTrigger(0);
            SaveCurrentSettings();
            if (NamingWindow != null) NamingWindow.HardClose();
            if (PresetConfigWindow != null) PresetConfigWindow.HardClose();
            if (WarningWindow != null) WarningWindow.HardClose();
            if (SetPasswordWindow != null) SetPasswordWindow.HardClose();
            if (CalibrationWindow != null) CalibrationWindow.HardClose();
            if (ErrorWin != null) ErrorWin.HardClose();
            if (SysConfig != null) SysConfig.HardClose();
            if (PresetsWindow != null) PresetsWindow.HardClose();
            if (TS != null)
            {

                SyncdOutputCmdsQueueTS.Clear();  // Clear the queue
                CommTS.AddToOutputQueue("\r", 100);
                msg= TS.SetupMacro(Consts.StartUp_Macro, strTSVersion);
                CommTS.AddToOutputQueue(msg, 100);
            }
            Thread.Sleep(30);
            base.OnClosing(e);
        }

        /// <summary>
        /// Reads and writes the form's title text.
        /// </summary>
        public String SystemName
        {
            set { this.Text = value; }
            get { return this.Text; }
        }

        /// <summary>
        /// Serializes SystemSetting to CurrentSettings.chs next to the executable, opening the file
        /// if it exists or creating it. OnClosing calls this so the next startup can restore the
        /// session.
        /// </summary>
        public void SaveCurrentSettings()
        {
            //first check to see if files already exist, and if they do, open them
            //otherwise create new files to populate

            if (File.Exists(Application.StartupPath + "\\CurrentSettings.chs"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\CurrentSettings.chs", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, SystemSetting);
                    fs.Close();
                }
            }
            else
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\CurrentSettings.chs", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, SystemSetting);
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Always creates the channel-1 generator, then scans SystemCards up to the first empty
        /// slot, and a card at upper address 2, lower address 70 adds the channel-2 generator once.
        /// It then restores the naming, slaving and one-touch preset files, creating defaults where
        /// they are missing, and refreshes the preset button names.
        /// </summary>
        public void SetUpSystem()
        {
            int n = 0;
            SigGen[0]= new SignalGenerator(this,0);
            intSigGenCount++;
            SigGen[0].MdiParent = this;
            SigGen[0].Show();

            // With cards in slots 0 and 1, for example, the loop checks those two and stops at
            // slot 2.
            while (SystemCards  [n] != null )
            {
                if (SystemCards[n].UpperAddr == 1)
                {
                    if (SystemCards[n].LowerAddr == 70)
                    {
                        if (SigGen[0] == null)
                        {
                            SigGen[0] = new SignalGenerator(this, 0);
                            intSigGenCount++;
                            SigGen[0].MdiParent = this;
                            SigGen[0].Show();
                        }
                    }
                }
                else if (SystemCards[n].UpperAddr == 2)
                {
                    if (SystemCards[n].LowerAddr == 70)
                    {
                        if (SigGen[1] == null)
                        {
                            SigGen[1] = new SignalGenerator(this, 1);
                            intSigGenCount++;
                            SigGen[1].MdiParent = this;
                            SigGen[1].Show();
                        }
                    }
                }

                n++;
            }
            // Positions and sizes the form around the channel-1 window before the settings files
            // are read.
            PlaceWindows();

            //check if NameOptions.nme file exists. if it does read it. otherwise create it
            if (File.Exists(Application.StartupPath + "\\NameOptions.nme"))
            {
                // If NameOptions.nme cannot be read, a message is shown and the naming window
                // keeps its current names.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Open))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    try
                    {
                        NamingWindow.SysNames = (SystemNaming)bf.Deserialize(fs);
                        fs.Close();
                        NamingWindow.UpdateSystemNames();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("The Name Options file trying to be loaded is not compatible with the current system\n" + ex.Message, "Naming Options Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.CreateNew))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, NamingWindow.SysNames);
                    fs.Close();
                    NamingWindow.UpdateSystemNames();
                }
            }
            //check if SlaveConfig.slv file exists. if it does read it. otherwise use the default.
            if (File.Exists(Application.StartupPath + "\\SlaveConfig.slv"))
            {
                // Reads exactly four booleans, in SlaveConfig order; when the file is missing, the
                // field initializer's defaults stay.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\SlaveConfig.slv", FileMode.Open))
                {
                    BinaryReader br = new BinaryReader(fs);
                    for (int i = 0; i < SlaveConfig.Length; i++)
                    {
                        SlaveConfig[i] = br.ReadBoolean();
                    }
                    br.Close();
                    fs.Close();
                }
            }

            // The one-touch preset list is read when present; otherwise a new empty config is
            // created and saved so later runs find the file.
            if (File.Exists(Application.StartupPath + "\\PresetList.prl"))  //read Preset List File
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\PresetList.prl", FileMode.Open))
                {

                    BinaryFormatter bf = new BinaryFormatter();
                    OTPresetConfig = (OneTouchPresetConfig)bf.Deserialize(fs);
                    fs.Close();
                }
            }
            else
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\PresetList.prl", FileMode.CreateNew))
                {
                    //create a new file if one does not exist
                    BinaryFormatter bf = new BinaryFormatter();
                    OTPresetConfig = new OneTouchPresetConfig();
                    bf.Serialize(fs, OTPresetConfig);
                    fs.Close();
                }
            }
            PresetConfigWindow.UpdatePresetButtonNames();
        }
        /// <summary>
        /// Pins SigGen[0] to the top-left of the MDI area and sizes the main form to it plus 20 px
        /// of width and 50 px of height. A 900x600 child gives a 920x650 form, for example; nothing
        /// changes when no channel-1 window exists.
        /// </summary>
        public void PlaceWindows()
        {

            if (SigGen[0] != null)
            {
                SigGen[0].Left = 0;
                SigGen[0].Top = 0;
                this.Width = SigGen[0].Width + 20;
                this.Height = SigGen[0].Height + 50;
            }

        }


        /// <summary>
        /// Builds a line of month/day/year (no zero padding), the time of day, "//Error:", then the
        /// address, command and data. For address "0190" with command "RFFT", the length of the
        /// data is logged instead of the data itself. The line appears in ErrorWin only when
        /// bShowErrors is set, and it is appended to ErrorLog.txt next to the executable, which is
        /// created if missing.
        /// </summary>
        public void RecordError(CommandEventArgs e)
        {
            //sort through the error types to write a human readable error on the error log dialog row
            String str;

            // Error Reading RF Frequency in the Signal Generator
            if (e.Addr == "0190")
            {
                if (e.Cmd == "RFFT")
                {
                    str = DateTime.Now.Date.Month.ToString() + "/" + DateTime.Now.Date.Day.ToString() + "/" + DateTime.Now.Date.Year.ToString() + " " + DateTime.Now.TimeOfDay.ToString();
                    str += " //Error: " + e.Addr + " " + e.Cmd + " " + e.CmdData.Length.ToString();
                }
                else
                {
                    str = DateTime.Now.Date.Month.ToString() + "/" + DateTime.Now.Date.Day.ToString() + "/" + DateTime.Now.Date.Year.ToString() + " " + DateTime.Now.TimeOfDay.ToString();
                    str += " //Error: " + e.Addr + " " + e.Cmd + " " + e.CmdData;
                }
            }
            else
            {
                str = DateTime.Now.Date.Month.ToString() + "/" + DateTime.Now.Date.Day.ToString() + "/" + DateTime.Now.Date.Year.ToString() + " " + DateTime.Now.TimeOfDay.ToString();
                str += " //Error: " + e.Addr + " " + e.Cmd + " " + e.CmdData;
            }

            if (bShowErrors)
            {
                ErrorWin.lblError.Text = str;
                ErrorWin.Show();
            }
            //Write to the next line
            if (File.Exists(Application.StartupPath + "\\ErrorLog.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\ErrorLog.txt", FileMode.Append))
                using (StreamWriter sw = new StreamWriter(fs)) { sw.WriteLine(str); }
            }
            else
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\ErrorLog.txt", FileMode.CreateNew))
                using (StreamWriter sw = new StreamWriter(fs)) { sw.WriteLine(str); }
            }
        }
        /// <summary>
        /// Applies SystemSetting to each existing generator below intSigGenCount as a system
        /// preset. isIntialBootLoad is passed through so a boot load does not restore the external
        /// amplifier state.
        /// </summary>
        public void LoadSystemSettings(bool isIntialBootLoad = false)
        {
            for (int i = 0; i < intSigGenCount; i++)
            {
                if (SigGen[i] != null)
                {
                    LoadSigGenSettings(SigGen[i], true, isIntialBootLoad);
                }
            }
        }
        /// <summary>
        /// Start and Done bracket the updates. Values are copied from the channel's SigGenSettings,
        /// chosen by the generator's Tag, into the window in separate try blocks, so a preset
        /// missing later fields still applies the earlier groups. The first three groups report
        /// failures with a message box; the later ones fail silently.
        /// </summary>
        public void LoadSigGenSettings(SignalGenerator SigGen, bool IsSystemPreset, bool isIntialBootLoad = false)
        {
            SigGen.Start(IsSystemPreset);

            try
            {
                SigGen.Presets = SystemSetting.GetSigGenSetting((int)SigGen.Tag);

                //calculate effective power
                decimal realGain = SigGen.Presets.OutputGain;
                if (SigGen.Presets.ExtAmpConnected)
                {
                    if (SigGen.Presets.ExtAmpOnOtherConnected == 0)
                    {
                        realGain -= 20;
                    }
                    else if (SigGen.Presets.ExtAmpOnOtherConnected == 1 && SigGen.Presets.ExtAmpOnOff == 1)
                    {
                        realGain -= 37;
                    }
                }
                if (SigGen.ExtAmpConnected)
                {
                    if (SigGen.ExtAmpOtherInstalled == 0)
                    {
                        realGain += 20;
                    }
                    else if (SigGen.ExtAmpOtherInstalled == 1 && SigGen.CboExtAmpOnOff_Value == 1)
                    {
                        realGain += 37;
                    }
                }
                // A preset whose output is 0 sets the reference level to -100 whatever the gain.
                SigGen.numUpDnRefLev_Value = SigGen.Presets.Output == 0 ? -100 : realGain;
                SigGen.numUpDnBitRate_Value = SigGen.Presets.BitRate;
                SigGen.cboOutput_Value = SigGen.Presets.Output;
                SigGen.numUpDnFreq_Value = SigGen.Presets.OutputFreq;//2
            }
            catch (Exception ex)
            {
                MessageBox.Show("The SigGen Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "SigGen Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                SigGen.boolFaderOn_Value = SigGen.Presets.FaderON;//3,4,5,6
                SigGen.numUpDnFaderDepth_Value = SigGen.Presets.FaderDepth;
                SigGen.numUpDnFaderPhase_Value = SigGen.Presets.FaderPhase;
                SigGen.numUpDnFaderRate_Value = SigGen.Presets.FaderRate;
                SigGen.cboReference_Value = SigGen.Presets.Reference;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The SigGen Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "SigGen Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                SigGen.cboPolarity0_Value = SigGen.Presets.Data0Polarity;//7
                SigGen.cboMode_Value = SigGen.Presets.Mode; //8
                SigGen.cboCode0Input_Value = SigGen.Presets.Code0Input;
                SigGen.cboLoopBW_Value = SigGen.Presets.LoopBW;
                SigGen.lblBS0rate_Value = SigGen.Presets.xdecBS0Rate;
                SigGen.cboData0Polarity_Value = SigGen.Presets.Data0Polarity;     //7
                SigGen.cboCode0Input_Value = SigGen.Presets.Code0Input;     //7
                SigGen.cboSource_Value = SigGen.Presets.ModDataSource;
                SigGen.numUpDnDev_Value = SigGen.Presets.Deviation;
                SigGen.cboPatternCode_Value = SigGen.Presets.Pattern;
                SigGen.cboTestPeriod_Value = SigGen.Presets.BERperiod;
                SigGen.cboClk0Phase_Value = SigGen.Presets.xintClk0Phase;
                SigGen.cboViterbi0_Value = SigGen.Presets.xintViterbi0;
                SigGen.cboFS_Pat_value = SigGen.Presets.xstrFS_Pat;
                SigGen.txtFS_WL_Value = SigGen.Presets.xintFS_WordLen;
                SigGen.cboFS_BPW_Value = SigGen.Presets.xintFS_BPW;
                SigGen.cboFS_WPF_Value = SigGen.Presets.xintFS_WPF;
                SigGen.cboFS_Thresh_Value = SigGen.Presets.xintFS_Thresh;
                SigGen.cboPNPattern_Value = SigGen.Presets.xintPNPattern;
                SigGen.cboPNCode_Value = SigGen.Presets.xintPNCode;
                SigGen.cmbDesc_Value = SigGen.Presets.xintDescramb;
                SigGen.chkAGC_Value = SigGen.Presets.xbAGCON;
                SigGen.chkDC_Value = SigGen.Presets.xbDCON;
                SigGen.chkFilt_Value = SigGen.Presets.xbFILTON;
                SigGen.chkHiZ_Value = SigGen.Presets.xbHiZON;
                SigGen.cboCode0Output_Value = SigGen.Presets.Code0Output;
                SigGen.cboFec_value = SigGen.Presets.xintBsGenFec;
                SigGen.chkG2Inv_value = SigGen.Presets.bBsGenG2Inv;

                SigGen.LdpcRate_value = SigGen.Presets.xintLdpcRate;
                SigGen.LdpBlockSize_value = SigGen.Presets.xintLdpcBlockSize;
                SigGen.LdpcRandomizer_value = SigGen.Presets.xintLdpcRandomizer;

                // Reed-Solomon encoder
                SigGen.rsEncCodeRate = SigGen.Presets.RsEncCodeRate;
                SigGen.rsEncAsmEn = SigGen.Presets.RsEncAsmEn;
                SigGen.rsEncAsm = SigGen.Presets.RsEncAsm;

            }
            catch (Exception ex)
            {
                MessageBox.Show("The SigGen Preset trying to be loaded is not compatible with the current system\n" + ex.Message, "SigGen Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                SigGen.nudFmDev_Value = SigGen.Presets.FmDeviation;
                SigGen.SubCarrier1CenterFreq_Value = SigGen.Presets.SubCarrier1CenterFreq;
                SigGen.SubCarrier1Rate_Value = SigGen.Presets.SubCarrier1Rate;
                SigGen.SubCarrier1Deviation_Value = SigGen.Presets.SubCarrier1Deviation;
                SigGen.SubCarrier1Enable_Value = SigGen.Presets.SubCarrier1Enable;
                SigGen.SubCarrier2CenterFreq_Value = SigGen.Presets.SubCarrier2CenterFreq;
                SigGen.SubCarrier2Rate_Value = SigGen.Presets.SubCarrier2Rate;
                SigGen.SubCarrier2Deviation_Value = SigGen.Presets.SubCarrier2Deviation;
                SigGen.SubCarrier2Enable_Value = SigGen.Presets.SubCarrier2Enable;
                SigGen.SubCarrierMainEnable_Value = SigGen.Presets.SubCarrierMainEnable;
                SigGen.nudDemodBalanceI_Value = SigGen.Presets.DemodBalanceI;
                SigGen.nudDemodBalanceQ_Value = SigGen.Presets.DemodBalanceQ;
                SigGen.Scramble = SigGen.Presets.Scramble;
                SigGen.deInterlave_value = SigGen.Presets.xbDeinterleave;
            }
            catch { }

            // Applies only when the generator has a second bit-sync control. FEC, G2 inversion and
            // Reed-Solomon values come from the same fields as the first unit, because the preset
            // keeps one copy of each.
            try //try for second bit sync unit  currently this is for BSBERT only
            {
                if (SigGen.bsbertCtl != null)
                {
                    SigGen.bsbertCtl.numUpDnBitRate_Value = SigGen.Presets.BitRate2;//7
                    SigGen.bsbertCtl.cboPolarity0_Value = SigGen.Presets.Data0Polarity2;     //7

                    SigGen.bsbertCtl.cboCode0Input_Value = SigGen.Presets.Code0Input2;
                    SigGen.bsbertCtl.cboLoopBW_Value = SigGen.Presets.LoopBW2;
                    SigGen.bsbertCtl.lblBS0rate_Value = SigGen.Presets.xdecBS0Rate2;
                    SigGen.bsbertCtl.cboData0Polarity_Value = SigGen.Presets.Data0Polarity2;     //7
                    SigGen.bsbertCtl.cboCode0Input_Value = SigGen.Presets.Code0Input2;     //7
                    SigGen.bsbertCtl.cboPatternCode_Value = SigGen.Presets.Pattern2;
                    SigGen.bsbertCtl.cboTestPeriod_Value = SigGen.Presets.BERperiod2;
                    SigGen.bsbertCtl.cboClk0Phase_Value = SigGen.Presets.xintClk0Phase2;
                    SigGen.bsbertCtl.cboViterbi0_Value = SigGen.Presets.xintViterbi02;
                    SigGen.bsbertCtl.cboFS_Pat_value = SigGen.Presets.xstrFS_Pat2;
                    SigGen.bsbertCtl.txtFS_WL_Value = SigGen.Presets.xintFS_WordLen2;
                    SigGen.bsbertCtl.cboFS_BPW_Value = SigGen.Presets.xintFS_BPW2;
                    SigGen.bsbertCtl.cboFS_WPF_Value = SigGen.Presets.xintFS_WPF2;
                    SigGen.bsbertCtl.cboFS_Thresh_Value = SigGen.Presets.xintFS_Thresh2;
                    SigGen.bsbertCtl.cboPNPattern_Value = SigGen.Presets.xintPNPattern2;
                    SigGen.bsbertCtl.cboPNCode_Value = SigGen.Presets.xintPNCode2;
                    SigGen.bsbertCtl.cmbDesc_Value = SigGen.Presets.xintDescramb2;
                    SigGen.bsbertCtl.chkAGC_Value = SigGen.Presets.xbAGCON2;
                    SigGen.bsbertCtl.chkDC_Value = SigGen.Presets.xbDCON2;
                    SigGen.bsbertCtl.chkFilt_Value = SigGen.Presets.xbFILTON2;
                    SigGen.bsbertCtl.chkHiZ_Value = SigGen.Presets.xbHiZON2;
                    SigGen.bsbertCtl.cboCode0Output_Value = SigGen.Presets.Code0Output2;
                    SigGen.bsbertCtl.cboFec_value = SigGen.Presets.xintBsGenFec;
                    SigGen.bsbertCtl.chkG2Inv_value = SigGen.Presets.bBsGenG2Inv;

                    // Reed-Solomon encoder
                    SigGen.bsbertCtl.rsEncCodeRate = SigGen.Presets.RsEncCodeRate;
                    SigGen.bsbertCtl.rsEncAsmEn = SigGen.Presets.RsEncAsmEn;
                    SigGen.bsbertCtl.rsEncAsm = SigGen.Presets.RsEncAsm;
                }
            }
            catch { }



            // High Power Output
            try
            {
                // Older presets without this field fall back to output setting 0.
                SigGen.cboxHighPowerOutput_Value = SigGen.Presets.HighPowerOutput;
            }
            catch
            {
                SigGen.cboxHighPowerOutput_Value = 0;
            }

            // Multi-Ray
            try
            {
                SigGen.loadMultiRayPresets();
            }
            catch
            {
                
            }
            
            try
            {
                
                // At boot the saved amplifier on/off is not sent; the preset's value is reset to 0
                // instead. On any later load the saved value is applied.
                if (!isIntialBootLoad)
                {
                    SigGen.CboExtAmpOnOff_Value = SigGen.Presets.ExtAmpOnOff;
                }
                else
                {
                    SigGen.Presets.ExtAmpOnOff = 0;
                }
            }
            catch { }
            SigGen.Done();

        }

        /// <summary>
        /// Handlers here re-post themselves through BeginInvoke when called off the UI thread and
        /// return, so their bodies always run on the form's thread; this one stores the panel's
        /// menu state.
        /// </summary>
        private void TS_TSMenuStateChange(object sender, TSMenuStateEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new TSMenuStateEventHandler(TS_TSMenuStateChange), new object[] { sender, e });
                return;
            }
            this.TSMenuState = e.TSMenuState;
        }

        /// <summary>
        /// Only moves the call onto the UI thread; nothing further is done with the button text.
        /// </summary>
        private void TS_TSButtonPress(object sender, StringEventArgs e)        //TS test
        {
            if (InvokeRequired)
            {
                BeginInvoke(new StringEventHandler(TS_TSButtonPress), new object[] { sender, e });
                return;
            }
        }


        /// <summary>
        /// "Connected" loads the green antenna icon and "Disconnected" the red one, both from the
        /// startup folder; any other status leaves the icon unchanged.
        /// </summary>
        private void Client_ConnectionStatus(object sender, StringEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new StringEventHandler(Client_ConnectionStatus), new object[] { sender, e });
                return;
            }
            if (e.Data1 == "Connected")
            {
                this.Icon = new Icon(Application.StartupPath + "\\Antenna Grn.ico");
            }
            else if (e.Data1 == "Disconnected")
            {
                this.Icon = new Icon(Application.StartupPath + "\\Antenna Red.ico");
            }
        }

        
        // Events derived from the Serial Port class, Command Out
        private void Comm1_Command(object sender, CommandEventArgs e)
        {
            // Replies from COM1 are handled on the UI thread, and any exception while handling
            // them is logged through RecordError with the reply's fields.
            if (InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(Comm1_Command), new object[] { sender, e });
                return;
            }

            try
            {
                switch (e.Cmd)
                {
                    case "RREF":   //Read Ref Level
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                RecordError(e);
            }
        }
        // TCP Command returns from the server
        private void Client_TCPCommand(object sender, TCPCommandEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new TCPCommandEventHandler(Client_TCPCommand), new object[] { sender, e });
                return;
            }
            // Request types are answered by sending the current state back through Client. A
            // pushed SYSTEMSETTINGS replaces the whole set and reloads every channel, while
            // SET_SIGGEN_SETTINGS replaces one channel and reloads only SigGen[e.Chan].
            // SET_SYSTEMSETTINGS, SET_TITLE, PRESET_NAME and SLAVEMODE are accepted and ignored.
            switch (e.CmdType)
            {
                case (byte)Client.CmdType.REFRESH:        // Request for Card Settings
                    Client.Send((byte)Client.CmdType.CARD_CONFIG, SystemCards);
                    break;
                case (byte)Client.CmdType.REQ_SLAVEMODE:      // Request for Slaving Mode And Edge Select
                    Client.Send((byte)Client.CmdType.SLAVEMODE, SlaveConfig);
                    break;
                case (byte)Client.CmdType.REQ_NAMINGOPTIONS:
                    Client.Send((byte)Client.CmdType.TCPNAMINGOPTIONS, NamingWindow.SysNames);
                    break;
                case (byte)(Client.CmdType.REQ_CMD_TITLE):  //Request for Title Bar to be displayed.
                    Client.Send((byte)Client.CmdType.CMD_TITLE, NamingWindow.SysNames.SysName);
                    break;
                case (byte)Client.CmdType.REQ_SYSTEMSETTINGS:
                    Client.Send((byte)Client.CmdType.SYSTEMSETTINGS, SystemSetting);
                    break;
                case (byte)Client.CmdType.SET_SYSTEMSETTINGS:
                    break;
                case (byte)Client.CmdType.SET_TITLE:
                    break;
                case (byte)Client.CmdType.PRESET_NAME:
                    break;
                case (byte)Client.CmdType.SLAVEMODE:
                    break;
                case (byte)Client.CmdType.SYSTEMSETTINGS:
                    SystemSetting = (SystemSettings)e.DataObj;
                    LoadSystemSettings(false);
                    break;
                case (byte)Client.CmdType.SET_SIGGEN_SETTINGS:
                    SystemSetting.SetSigGenSetting((SigGenSettings)e.DataObj, e.Chan);
                    LoadSigGenSettings(SigGen[e.Chan], false, false);
                    break;
                case (byte)Client.CmdType.TCPNAMINGOPTIONS:
                    // Naming options from another client are saved with FileMode.Create, which
                    // truncates the old file, and then both the title and the full options are
                    // sent back out.
                    NamingWindow.SysNames = (SystemNaming)e.DataObj;     //Accept new NAMING OPTIONS from other clients
                    NamingWindow.UpdateSystemNames();
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\NameOptions.nme", FileMode.Create))    //save
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(fs, NamingWindow.SysNames);
                        fs.Close();
                    }
                    Client.Send((byte)Client.CmdType.CMD_TITLE, NamingWindow.SysNames.SysName);                 //update Title Bar
                    Client.Send((byte)Client.CmdType.TCPNAMINGOPTIONS, NamingWindow.SysNames);
                    break;
                case (byte)Client.CmdType.REQ_PRESETS:
                    Client.Send((byte)Client.CmdType.PRESETS, OTPresetConfig);
                    break;
                case (byte)Client.CmdType.PRESETS:
                    // Presets from another client replace the local list, refresh the button names
                    // and are written to the preset list file.
                    OTPresetConfig = (OneTouchPresetConfig)e.DataObj;
                    PresetConfigWindow.UpdatePresetButtonNames();
                    PresetConfigWindow.WritePresetListFile();
                    break;

                case (byte)Client.CmdType.REQ_SHUTDOWN:
                    Process process = new Process();
                    process.EnableRaisingEvents = false;
                    // Forces a shutdown of this machine after one second.
                    Process.Start("cmd.exe", "/C shutdown -s -f -t 1");//this will shutdown immediately
                    process.Close();
                    break;
            }
        }


        /// <summary>
        /// Acts only when channel 1 is not already independent. It re-enables slaving channel 2 to
        /// channel 1, sets flags 0 and 1, saves all four flags, takes SigGen[0] out of slave mode
        /// and broadcasts the flags. Chan2_to is re-enabled only when channel 2 is not slaved to
        /// channel 1.
        /// </summary>
        private void Ch1_None_Click(object sender, System.EventArgs e)
        {
            if (!Ch1_None.Checked)
            {
                Ch2_Chan1.Enabled = true;
                if (!Ch2_Chan1.Checked)
                {
                    Chan2_to.Enabled = true;
                }
                Ch1_None.Checked = true;
                Ch1_Chan2.Checked = false;
                SlaveConfig[0] = true;
                SlaveConfig[1] = false;
                // OpenOrCreate without truncation is enough here, because the four one-byte
                // booleans overwrite the same four bytes every time.
                using (FileStream fs = new FileStream(Application.StartupPath + "\\SlaveConfig.slv", FileMode.OpenOrCreate))
                {
                    BinaryWriter bw = new BinaryWriter(fs);
                    for (int i = 0; i < 4; i++)
                    {
                        bw.Write(SlaveConfig[i]);
                    }
                    bw.Close();
                    fs.Close();
                }
                if (SigGen[0] != null)
                {
                    SigGen[0].SlaveMode(false, 0);
                }
                Client.Send((byte)Client.CmdType.SLAVEMODE, SlaveConfig);
            }
        }

        private void Ch1_Chan2_Click(object sender, System.EventArgs e)
        {
            // The second condition stops the channels from following each other: channel 1 can
            // follow channel 2 only while channel 2 is not following channel 1. Channel 2's
            // slaving menu is then locked, and SigGen[0] is pointed at "0270".
            if (!Ch1_Chan2.Checked && !Ch2_Chan1.Checked)
            {
                Ch2_Chan1.Enabled = false;
                Chan2_to.Enabled = false;
                Ch1_None.Checked = false;
                Ch1_Chan2.Checked = true;
                SlaveConfig[0] = false;
                SlaveConfig[1] = true;
                using (FileStream fs = new FileStream(Application.StartupPath + "\\SlaveConfig.slv", FileMode.OpenOrCreate))
                {
                    BinaryWriter bw = new BinaryWriter(fs);
                    for (int i = 0; i < 4; i++)
                    {
                        bw.Write(SlaveConfig[i]);
                    }
                    bw.Close();
                    fs.Close();
                }
                if (SigGen[0] != null)
                {
                    SigGen[0].SlaveAddr = new string[] { "0270" };
                    // Slave mode is switched on only after SlaveAddr is set, paired with channel
                    // number 2.
                    SigGen[0].SlaveMode(true, 2);
                }
                Client.Send((byte)Client.CmdType.SLAVEMODE, SlaveConfig);
            }
        }

        /// <summary>
        /// Mirror of Ch1_None_Click for channel 2, using flags 2 and 3 and SigGen[1].
        /// </summary>
        private void Ch2_None_Click(object sender, System.EventArgs e)
        {
            if (!Ch2_None.Checked)
            {
                Ch1_Chan2.Enabled = true;
                if(!Ch1_Chan2.Checked)
                {
                    Chan1_to.Enabled = true;
                }
                Ch2_None.Checked = true;
                Ch2_Chan1.Checked = false;
                SlaveConfig[2] = true;
                SlaveConfig[3] = false;
                using (FileStream fs = new FileStream(Application.StartupPath + "\\SlaveConfig.slv", FileMode.OpenOrCreate))
                {
                    BinaryWriter bw = new BinaryWriter(fs);
                    for (int i = 0; i < 4; i++)
                    {
                        bw.Write(SlaveConfig[i]);
                    }
                    bw.Close();
                    fs.Close();
                }
                if (SigGen[1] != null)
                {
                    SigGen[1].SlaveMode(false, 0);
                }
                Client.Send((byte)Client.CmdType.SLAVEMODE, SlaveConfig);
            }
        }

        /// <summary>
        /// Mirror of Ch1_Chan2_Click: channel 2 follows channel 1 through address "0170", and
        /// channel 1's slaving menu is locked.
        /// </summary>
        private void Ch2_Chan1_Click(object sender, System.EventArgs e)
        {
            if (!Ch2_Chan1.Checked && !Ch1_Chan2.Checked)
            {
                Ch1_Chan2.Enabled = false;
                Chan1_to.Enabled = false;
                Ch2_None.Checked = false;
                Ch2_Chan1.Checked = true;
                SlaveConfig[2] = false;
                SlaveConfig[3] = true;
                using (FileStream fs = new FileStream(Application.StartupPath + "\\SlaveConfig.slv", FileMode.OpenOrCreate))
                {
                    BinaryWriter bw = new BinaryWriter(fs);
                    for (int i = 0; i < 4; i++)
                    {
                        bw.Write(SlaveConfig[i]);
                    }
                    bw.Close();
                    fs.Close();
                }
                if (SigGen[1] != null)
                {
                    SigGen[1].SlaveAddr = new string[] { "0170" };
                    SigGen[1].SlaveMode(true, 1);
                }

                Client.Send((byte)Client.CmdType.SLAVEMODE, SlaveConfig);
            }
        }



        private void SystemConfig_Click(object sender, System.EventArgs e)
        {
            SysConfig?.Show();
        }

        /// <summary>
        /// The chosen .chs file is deserialized through SettingsFileBinder, broadcast and applied
        /// as a non-boot load, so the amplifier on/off is applied too. If it fails, the message is
        /// shown and the previous SystemSetting stays, because the field is assigned only on
        /// success.
        /// </summary>
        private void SystemLoad_Click(object sender, System.EventArgs e)
        {


            if (openFileDialogSystem.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)openFileDialogSystem.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new SettingsFileBinder();
                    try
                    {
                        SystemSetting = (SystemSettings)bf.Deserialize(fs);
                        fs.Close();

                        Client.Send((byte)Client.CmdType.SYSTEMSETTINGS, SystemSetting);
                        LoadSystemSettings(false);
                    }
                    catch (Exception e12)
                    {
                        MessageBox.Show("The System Preset trying to be loaded is not compatible with the current system\n" + e12.Message, "System Preset Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current SystemSetting to the chosen file; the loader accepts the same format.
        /// </summary>
        private void SystemSave_Click(object sender, System.EventArgs e)
        {
            if (saveFileDialogSystem.ShowDialog() == DialogResult.OK)
            {
                using (FileStream fs = (FileStream)saveFileDialogSystem.OpenFile())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, SystemSetting);
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// The Calibration menu opens the Warning window, not the calibration window directly.
        /// </summary>
        private void Calibration_Click(object sender, System.EventArgs e)
        {
            WarningWindow?.Show();
        }

        private void FullSystemPresetConfig_Click(object sender, System.EventArgs e)
        {
            PresetConfigWindow?.Show();
        }

        private void PresetBar_Click(object sender, System.EventArgs e)
        {
            PresetsWindow?.Show();
        }
        /// <summary>
        /// Opens an AddressChange window seeded with the text of the first item under Server
        /// Address.
        /// </summary>
        public void ServerAddressItems_Click(object sender, System.EventArgs e)
        {
            if (myChassisSocket != null)
                return;     // a Control Window's link is the console's own socket to its system
            System.Collections.IEnumerator ienum = menuServerAddress.MenuItems.GetEnumerator();
            MenuItem mi;
            ienum.MoveNext();
            mi = (MenuItem)ienum.Current;

            AddressChange theAddrChangeWindow = new AddressChange(this, mi.Text);
            theAddrChangeWindow.Show();

        }

        private void menuRemoteReset_Click(object sender, System.EventArgs e)
        {
            // The client connection is reset only when myChassisSocket is null.
            if (myChassisSocket == null)
                Client.Reset();
        }

        private void NamingOptions_Click(object sender, System.EventArgs e)
        {
            NamingWindow.Show();
        }

        private void menuItemAbout_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("MIMEZO SGCMS\n" + strVersion, "Software Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the first of three fixed PDF paths that exists, using the shell's default handler.
        /// If none exists, nothing happens.
        /// </summary>
        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            
            var manuals = new List<string>();
            manuals.Add("C:\\Program Files\\MIMEZO\\MIMEZO SGCMS\\TSS200Man.pdf");
            manuals.Add("C:\\Program Files\\MIMEZO\\MIMEZO SGCMS\\TSS200AMan.pdf");
            manuals.Add("C:\\Program Files\\MIMEZO\\MIMEZO SGCMS\\TSS200BMan.pdf");
            foreach (var manual in manuals)
            {
                if (File.Exists(manual))
                {
                    System.Diagnostics.Process.Start(manual);
                    return;
                }

            }
        }

        /// <summary>
        /// Modal window bound by ref to SigGen[0]'s frequency and reference-level controls.
        /// </summary>
        private void menuItemStepFunctionWindow_Click(object sender, System.EventArgs e)
        {
            autostep Autostep = new autostep(ref SigGen[0].numUpDnFreq, ref SigGen[0].numUpDnRefLev, "1");
            Autostep.ShowDialog();
        }

        /// <summary>
        /// Reuses the power meter window unless it was never made or has been disposed, and builds
        /// it from SigGen[0]'s frequency-band menu items.
        /// </summary>
        private void menuItemPowerMeterWindow_Click(object sender, EventArgs e)
        {
            if (PowerMeterWindow == null || PowerMeterWindow.IsDisposed)
            {
                PowerMeterWindow = new PowerSensor(this, SigGen[0].menuItem_FreqBands.MenuItems);
            }

            PowerMeterWindow.Show();
        }

        private void menuItemFramerCount1_Click(object sender, EventArgs e)
        {
            // The DQM parameters are asked for first. Cancelling leaves the framer unchanged but
            // still opens the counts window, whose title gets "[1]" only when a second board
            // exists.
            configDqm(1);
            if (frameCount1 == null || frameCount1.IsDisposed)
                frameCount1 = new FramerCountsDisplay(bs, bs2 == null? "": "[1]");
            frameCount1.Show();
            frameCount1.BringToFront();
        }

        private void menuItemFramerCount2_Click(object sender, EventArgs e)
        {
            // Same as Frame Sync 1, but the values go to SigGen[0]'s second bit-sync control and
            // the window watches bs2.
            configDqm(2);
            if (frameCount2 == null || frameCount2.IsDisposed)
                frameCount2 = new FramerCountsDisplay(bs2, "[2]");
            frameCount2.Show();
            frameCount2.BringToFront();
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            // The multi-ray form opens only while its menu item is enabled and a channel-1 window
            // exists.
            if (menuMultiRay.Enabled && SigGen[0] != null)
            {
                SigGen[0].showMultiRayForm();
            }
        }

        private void menuItemAutoBERT_Click(object sender, EventArgs e)
        {
            // Keeps one Auto BERT window bound to SigGen[0] and rebuilds it only after it has been
            // disposed.
            if (SigGen[0] != null)
            {
                if (autoBert == null || autoBert.IsDisposed)
                {
                    autoBert = new AutoBERT(SigGen[0]);
                }
                autoBert.Show();
                autoBert.BringToFront();
            }
        }
        /// <summary>
        /// Frame sync is switched off while the framer fields are rewritten and switched on again
        /// afterwards. The threshold is the sync length minus one, so 16 gives 15.
        /// </summary>
        private void updateDqmPharms(FormDqmCapture.FramerConfig c)
        {
            SigGen[0].FrameSyncOn = false;
            SigGen[0].lblBS0rate_Value = c.OverAirBitRate;
            SigGen[0].cboFS_Pat_value = c.FrameSync;
            SigGen[0].cboFS_Thresh_Value = c.FrameSyncLen - 1;
            SigGen[0].txtFS_WL_Value = c.FrameSyncLen;
            SigGen[0].cboFS_BPW_Value = c.Bpw;
            SigGen[0].cboFS_WPF_Value = c.Wpf;
            SigGen[0].FrameSyncOn = true;
        }
        private void menuItemDqmLog_Click(object sender, EventArgs e)
        {
            // A new log window is built only when none is alive. The handlers of a disposed window
            // are detached first so SigGen[0].FrameSyncOnEvent stops calling it. The level event
            // sets SigGen[0]'s reference level directly.
            if (dqmLogger == null || dqmLogger.IsDisposed)
            {
                if (dqmLogger != null)
                {
                    dqmLogger.FramerConfigEvent -= updateDqmPharms;
                    SigGen[0].FrameSyncOnEvent -= dqmLogger.FrameSyncOnChanged;
                }
                dqmLogger = new FormDqmCapture(SigGen[0], dqmStream);
                dqmLogger.FramerConfigEvent += updateDqmPharms;
                dqmLogger.ChangelLevelEvent += (object s, decimal lvl) =>
                {
                    SigGen[0].numUpDnRefLev_Value = lvl;
                };
                SigGen[0].FrameSyncOnEvent += dqmLogger.FrameSyncOnChanged;
            }
            dqmLogger.Show();
            dqmLogger.BringToFront();
        }

        /// <summary>
        /// Parameter bs is the board number, 1 or 2, and hides the field of the same name. It
        /// prompts for payload size and bit rate until both are valid or the user cancels, then
        /// derives the frame layout and sync settings and writes them to the chosen bit-sync
        /// control.
        /// </summary>
        private void configDqm(int bs)
        {
            // ask below and check input validation
            string sizeStr = "";
            uint payLoadSize;
            string rateStr = "";
            decimal bitRate;
            decimal multiply = 1M;
            int idx;
            bool error = false;
            while (true)
            {
                // The prompt repeats with the error text until the payload parses as an unsigned
                // integer from 1024 to 16384 bits; cancel returns with nothing changed.
                sizeStr = PromptDialog.ShowDialog(error ? "Invalide Payload Size Entry [1024 to 16384 bits]" : "Enter Payload Size [1024 to 16384 bits]", "Configure Framer/BitSync-rate for DQM (1 of 2)");
                if (sizeStr == null || sizeStr == PromptDialog.cancelString)
                {
                    return;
                }
                if (uint.TryParse(sizeStr, out payLoadSize) && payLoadSize >= 1024 && payLoadSize <= 16384)
                {
                    break;
                }
                error = true;
            }
            error = false;
            while (true)
            {
                decimal min = 2, max = 40000000;
                rateStr = PromptDialog.ShowDialog(error ? $"Invalid Bit Rate Entry! [{min} to {max}]" : $"Enter Bit Rate [{min} to {max}]", "Configure Framer/BitSync-rate for DQM (2 of 2)");
                if (rateStr == null || rateStr == PromptDialog.cancelString)
                {
                    return;
                }
                multiply = 1M;
                // A K or M after at least one digit is cut off and multiplies the number. "5M"
                // gives 5 × 1,000,000 = 5,000,000, while "k5" keeps its K because the index is 0,
                // so it fails to parse and the prompt repeats.
                if ((idx = rateStr.ToUpper().IndexOf('K')) > 0)
                {
                    rateStr = rateStr.Substring(0, idx);
                    multiply = 1000M;
                }
                else if ((idx = rateStr.ToUpper().IndexOf('M')) > 0)
                {
                    rateStr = rateStr.Substring(0, idx);
                    multiply = 1000000M;
                }
                if (decimal.TryParse(rateStr, out bitRate))
                {
                    bitRate *= multiply;
                    if (bitRate >= min && bitRate <= max)
                    {
                        break;
                    }
                }
                error = true;
            }
            // The frame is the payload plus 32 bits. Bits per word is the largest of 8, 4 or 2
            // that divides it, else 1. A payload of 1024 gives 1056 = 8 × 132, 1030 gives 1062 = 2
            // × 531, and 1025 gives 1 bit per word and 1057 words.
            uint n = payLoadSize + 32;
            uint bpw = 1;
            uint wpf = n;
            for (uint d = 8; d > 1; d >>= 1)
            {
                if ((n & (d-1)) == 0)
                {
                    bpw = d;
                    wpf = n / d;
                    break;
                }
            }
            // The rate is scaled by (48 + payload) / payload after the range check. With 5,000,000
            // and a payload of 1024, the factor is 1072/1024 and the rate becomes 5,234,375. At
            // the 40,000,000 limit the stored rate becomes 41,875,000.
            bitRate *= (48M + payLoadSize) / payLoadSize;
            if (bs == 1 && SigGen[0] != null)
            {
                SigGen[0].lblBS0rate_Value = bitRate;
                SigGen[0].cboFS_Pat_value = "FAC4"; //word sync pattern
                // A 16-bit sync word with a threshold of 15, one less than its length, as in
                // updateDqmPharms.
                SigGen[0].cboFS_Thresh_Value = 15; // word sync threshold (word length - 1)
                SigGen[0].txtFS_WL_Value = 16; // word sync length in bits
                SigGen[0].cboFS_BPW_Value = (int)bpw; //bits per word
                SigGen[0].cboFS_WPF_Value = (int)wpf; //words per frame
            }
            else if (bs == 2)
            {
                if(SigGen[0].bsbertCtl != null)
                {
                    SigGen[0].bsbertCtl.lblBS0rate_Value = bitRate;
                    SigGen[0].bsbertCtl.cboFS_Pat_value = "FAC4"; //word sync pattern
                    SigGen[0].bsbertCtl.cboFS_Thresh_Value = 15; // word sync threshold (word length - 1)
                    SigGen[0].bsbertCtl.txtFS_WL_Value = 16; // word sync length in bits
                    SigGen[0].bsbertCtl.cboFS_BPW_Value = (int)bpw; //bits per word
                    SigGen[0].bsbertCtl.cboFS_WPF_Value = (int)wpf; //words per frame
                }
            }
        }
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SELDAVO));
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.Presets = new System.Windows.Forms.MenuItem();
            this.LoadSettings = new System.Windows.Forms.MenuItem();
            this.SystemLoad = new System.Windows.Forms.MenuItem();
            this.SaveSettings = new System.Windows.Forms.MenuItem();
            this.SystemSave = new System.Windows.Forms.MenuItem();
            this.SystemOptions = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.Chan1_to = new System.Windows.Forms.MenuItem();
            this.Ch1_None = new System.Windows.Forms.MenuItem();
            this.Ch1_Chan2 = new System.Windows.Forms.MenuItem();
            this.Chan2_to = new System.Windows.Forms.MenuItem();
            this.Ch2_None = new System.Windows.Forms.MenuItem();
            this.Ch2_Chan1 = new System.Windows.Forms.MenuItem();
            this.NamingOptions = new System.Windows.Forms.MenuItem();
            this.PresetConfig = new System.Windows.Forms.MenuItem();
            this.FullSystemPresetConfig = new System.Windows.Forms.MenuItem();
            this.Calibration = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.SystemConfig = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.PresetBar = new System.Windows.Forms.MenuItem();
            this.menuItemStepFunctionWindow = new System.Windows.Forms.MenuItem();
            this.menuItemPowerMeterWindow = new System.Windows.Forms.MenuItem();
            this.menuItemFramerCounter = new System.Windows.Forms.MenuItem();
            this.menuItemFramerCount1 = new System.Windows.Forms.MenuItem();
            this.menuItemFramerCount2 = new System.Windows.Forms.MenuItem();
            this.menuItemAutoBERT = new System.Windows.Forms.MenuItem();
            this.menuMultiRay = new System.Windows.Forms.MenuItem();
            this.menuItemDqmLog = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuServerAddress = new System.Windows.Forms.MenuItem();
            this.menuRemoteReset = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.saveFileDialogSystem = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogSystem = new System.Windows.Forms.OpenFileDialog();
            this.textBox1 = new System.Windows.Forms.TextBox();

            this.SuspendLayout();


            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Presets,
            this.SystemOptions,
            this.menuItem3,
            this.menuItem4,
            this.menuItem5});

            //
            //Presets menu & submenu
            //
            this.Presets.Index = 0;
            this.Presets.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.LoadSettings,
            this.SaveSettings});
            this.Presets.Text = "Presets";

            // System/(Presets > Load > System) menu item
            this.LoadSettings.Index = 0;
            this.LoadSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{ this.SystemLoad});
            this.LoadSettings.Text = "Load";
            this.SystemLoad.Index = 0;
            this.SystemLoad.Text = "System";
            this.SystemLoad.Click += new System.EventHandler(this.SystemLoad_Click);

            // System/(Presets > Save > System) MenuItem
            this.SaveSettings.Index = 1;
            this.SaveSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.SystemSave });
            this.SaveSettings.Text = "Save";
            this.SystemSave.Index = 0;
            this.SystemSave.Text = "System";
            this.SystemSave.Click += new System.EventHandler(this.SystemSave_Click);

            //
            // SystemOptions menu & submenu
            //
            this.SystemOptions.Index = 1;
            this.SystemOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.NamingOptions,
            this.PresetConfig,
            this.Calibration});
            this.SystemOptions.Text = "System Config";

            // channel Slaving menu & submenu
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Chan1_to,
            this.Chan2_to});
            this.menuItem1.Text = "Channel Slaving";
            this.menuItem1.Visible = false;

            this.Chan1_to.Enabled = false;
            this.Chan1_to.Index = 0;
            this.Chan1_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Ch1_None,
            this.Ch1_Chan2});
            this.Chan1_to.Text = "Slave SigGen. 1 To";
            this.Ch1_None.Checked = true;
            this.Ch1_None.Enabled = false;
            this.Ch1_None.Index = 0;
            this.Ch1_None.Text = "None";
            this.Ch1_None.Click += new System.EventHandler(this.Ch1_None_Click);
            this.Ch1_Chan2.Enabled = false;
            this.Ch1_Chan2.Index = 1;
            this.Ch1_Chan2.Text = "Chan. 2";
            this.Ch1_Chan2.Click += new System.EventHandler(this.Ch1_Chan2_Click);
            this.Chan2_to.Enabled = false;
            this.Chan2_to.Index = 1;
            this.Chan2_to.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.Ch2_None,
            this.Ch2_Chan1});
            this.Chan2_to.Text = "Slave SigGen. 2 To";
            this.Ch2_None.Checked = true;
            this.Ch2_None.Enabled = false;
            this.Ch2_None.Index = 0;
            this.Ch2_None.Text = "None";
            this.Ch2_None.Click += new System.EventHandler(this.Ch2_None_Click);
            this.Ch2_Chan1.Enabled = false;
            this.Ch2_Chan1.Index = 1;
            this.Ch2_Chan1.Text = "Chan. 1";
            this.Ch2_Chan1.Click += new System.EventHandler(this.Ch2_Chan1_Click);

            // Naming submenu
            this.NamingOptions.Index = 1;
            this.NamingOptions.Text = "Naming Options";
            this.NamingOptions.Click += new System.EventHandler(this.NamingOptions_Click);

            // Preset submenu & submenu
            this.PresetConfig.Index = 2;
            this.PresetConfig.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.FullSystemPresetConfig});
            this.PresetConfig.Text = "One-Touch Presets Configuration";
            this.FullSystemPresetConfig.Index = 0;
            this.FullSystemPresetConfig.Text = "Full System Presets";
            this.FullSystemPresetConfig.Click += new System.EventHandler(this.FullSystemPresetConfig_Click);


            // Calibration Submenu 
            this.Calibration.Index = 3;
            this.Calibration.Text = "Calibration";
            this.Calibration.Click += new System.EventHandler(this.Calibration_Click);

            // Window menu & submenu
            this.menuItem3.Index = 2;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.SystemConfig,
            this.menuItem2,
            this.menuItemStepFunctionWindow,
            this.menuItemPowerMeterWindow,
            this.menuItemFramerCounter,
            this.menuItemAutoBERT,
            this.menuMultiRay,
            this.menuItemDqmLog});
            this.menuItem3.Text = "Windows";

            // Primary Windows
            this.SystemConfig.Index = 0;
            this.SystemConfig.Text = "System Configuration";
            this.SystemConfig.Click += new System.EventHandler(this.SystemConfig_Click);
            this.menuItem2.Index = 1;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.PresetBar});
            this.menuItem2.Text = "One Touch Presets";
            this.PresetBar.Index = 0;
            this.PresetBar.Text = "Full System";
            this.PresetBar.Click += new System.EventHandler(this.PresetBar_Click);

            // Step Function Window
            this.menuItemStepFunctionWindow.Index = 2;
            this.menuItemStepFunctionWindow.Text = "Step Function Window";
            this.menuItemStepFunctionWindow.Click += new System.EventHandler(this.menuItemStepFunctionWindow_Click);

            // Power Meter Window
            this.menuItemPowerMeterWindow.Index = 3;
            this.menuItemPowerMeterWindow.Text = "Power Meter Window";
            this.menuItemPowerMeterWindow.Click += new System.EventHandler(this.menuItemPowerMeterWindow_Click);

            this.menuItemFramerCounter.Index = 4;
            this.menuItemFramerCounter.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFramerCount1, this.menuItemFramerCount2});
            this.menuItemFramerCounter.Text = "DQM Test";
            this.menuItemFramerCounter.Visible = false;
            this.menuItemFramerCount1.Index = 0;
            this.menuItemFramerCount1.Text = "Frame Sync 1";
            this.menuItemFramerCount1.Visible = false;
            this.menuItemFramerCount1.Click += new System.EventHandler(this.menuItemFramerCount1_Click);
            this.menuItemFramerCount2.Index = 1;
            this.menuItemFramerCount2.Text = "Frame Sync 2";
            this.menuItemFramerCount2.Visible = false;
            this.menuItemFramerCount2.Click += new System.EventHandler(this.menuItemFramerCount2_Click);

            this.menuItemAutoBERT.Index = 5;
            this.menuItemAutoBERT.Text = "Auto BERT";
            this.menuItemAutoBERT.Click += new System.EventHandler(this.menuItemAutoBERT_Click);

            //Multi Ray Menu
            this.menuMultiRay.Enabled = false;
            this.menuMultiRay.Index = 6;
            this.menuMultiRay.Text = "Multi-Ray";
            this.menuMultiRay.Visible = false;
            this.menuMultiRay.Click += new System.EventHandler(this.menuItem7_Click);

            this.menuItemDqmLog.Index = 7;
            this.menuItemDqmLog.Text = "DQM Test";
            this.menuItemDqmLog.Visible = false;
            this.menuItemDqmLog.Click += new System.EventHandler(this.menuItemDqmLog_Click);


            this.menuItem4.Index = 3;
            this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuServerAddress,
            this.menuRemoteReset});
            this.menuItem4.Text = "Network Settings";
            this.menuServerAddress.Index = 0;
            this.menuServerAddress.Text = "Server Address";
            this.menuRemoteReset.Index = 1;
            this.menuRemoteReset.Text = "Reset Connection";
            this.menuRemoteReset.Click += new System.EventHandler(this.menuRemoteReset_Click);

            this.menuItem5.Index = 4;
            this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem6,
            this.menuItemAbout});
            this.menuItem5.Text = "Help";
            this.menuItem6.Index = 0;
            this.menuItem6.Text = "Users Manual";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            this.menuItemAbout.Index = 1;
            this.menuItemAbout.Text = "About";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);

            //
            // SaveFileDialog
            //
            this.saveFileDialogSystem.CreatePrompt = true;
            this.saveFileDialogSystem.DefaultExt = "chs";
            this.saveFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
            this.saveFileDialogSystem.RestoreDirectory = true;
            this.saveFileDialogSystem.Title = "Complete System Preset";
            //
            // OpenSystemDialog
            //
            this.openFileDialogSystem.DefaultExt = "chs";
            this.openFileDialogSystem.Filter = "Complete System Presets (*.chs)|*.chs";
            this.openFileDialogSystem.RestoreDirectory = true;
            this.openFileDialogSystem.Title = "Complete System Preset";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(458, 103);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(28, 26);
            this.textBox1.TabIndex = 1;
            this.textBox1.Visible = false;
            // 
            // SELDAVO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1280, 753);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2000, 1000);
            this.Menu = this.mainMenu1;
            this.Name = "SELDAVO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MIMEZO SGCMS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region PromptDialog

        /// <summary>
        /// Modal one-line text prompt built fresh on each call. It returns the typed text on Ok and
        /// cancelString otherwise, including when the window is closed.
        /// </summary>
        public static class PromptDialog
        {
            /// <summary>
            /// This marks cancel, so Ok with an empty box returns "" and stays distinct from a
            /// cancel.
            /// </summary>
            public static string cancelString = "\0";
            public static string ShowDialog(string text, string caption)
            {
                Form prompt = new Form()
                {
                    Width = 500,
                    Height = 170,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    Text = caption,
                    StartPosition = FormStartPosition.CenterScreen
                };
                Label textLabel = new Label() { Left = 50, Top = 20, Text = text, AutoSize = true,  Font = new Font("Times New Roman",11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText };
                TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 400, Font = new Font("Times New Roman", 10.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)))};
                Button confirmation = new Button() { Text = "Ok", Left = 350, Width = 100, Height = 30, Top = 80, DialogResult = DialogResult.OK, Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText};
                Button cancelButon = new Button() { Text = "Cancel", Left = 240, Width = 100, Height = 30, Top = 80, DialogResult = DialogResult.Cancel, Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText };
                // Each button also has its DialogResult set, and that result is what ends
                // ShowDialog and decides the return value.
                confirmation.Click += (sender, e) => { prompt.Close(); };
                cancelButon.Click += (sender, e) => { prompt.Close(); };
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(textLabel);
                prompt.Controls.Add(cancelButon);
                prompt.AcceptButton = confirmation;
                prompt.CancelButton = cancelButon;
                return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : cancelString;
            }
        }
        #endregion
    }
}
