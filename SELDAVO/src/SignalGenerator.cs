/*
 * Builds one signal-generator window for card slot Index and fits it to the hardware the owning
 * form has found. The constructor first subscribes to the owner's serial, command-queue, TCP and
 * TS events. It then restores the step-size menus from saved settings, picks the card address from
 * Index, and reads the firmware name and version from the owner's card list. That name and
 * version, together with whether Creater.bs2 exists, decide the screen layout and which controls
 * are shown. It then queues the first readbacks through CmdsOut and sets up the FEC panel
 * according to bsd.xintFPGA. CmdsOut, bsd and the firmware name must be set before the steps that
 * read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using UserTypes;

namespace SELDAVO
{
    public partial class SignalGenerator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds no file name until one is loaded; it starts as an empty string, not null.
        /// </summary>
        private string strLoadedFile = "";

        // Global variable below tells up front if readbacks not to be performed ( 6.0.4.0)
        public bool boolReadBackTmrON = true;

        // Reflects the current value in the ref level text box
        // 
        // 6.0.3.0 added next 2 variables (List below)
        public decimal CurrentnumUpDnFreq = 1414.8M;
        /// <summary>
        /// Like the other Current fields below, this mirror starts at a fixed value and keeps it
        /// until code elsewhere assigns a new one.
        /// </summary>
        public decimal CurrentnumUpDnRefLev = -100.1M;
        public decimal CurrentFaderDepth = 31;
        public decimal CurrentFaderPhase = 360;
        public decimal CurrentFaderRate = 100000;
        /// <summary>
        /// Reference and output start at -1, the ComboBox.SelectedIndex value for no selection, so
        /// they match no list item until they are set.
        /// </summary>
        public int CurrentReference = -1;
        public int CurrentOutput = -1;
        /// <summary>
        /// Name and version stay at N/A and 0.00 unless the constructor finds a card whose name
        /// contains SS. If none is found, the firmware-name checks below match nothing and the
        /// version compare sees 0.00.
        /// </summary>
        public string strSigGenFirmwareName = "N/A";
        public decimal decSigGenCardVersion = 0.00M;

        // 6.0.6.0
        public MenuItem[] FreqBands = new MenuItem[] { new MenuItem("None") };
        // Added for Block IV/V+
        public string strC1 = "C1 : 5250.0 - 5090.0, 4940.0 - 4400.0";
        public string strS1 = "S1 : 2485.0 - 2185.0";
        public string strL2 = "L2 : 1850.0 - 1650.0";
        public string strL1 = "L1 : 1585.0 - 1415.0";
        public string strP1 = "P1 : 1150.0 - 610.0, 500.0 - 200.0";
        /// <summary>
        /// Starts true, and is forced true again for SS600 firmware at or below version 1.52, where
        /// the reference box is locked to its first entry.
        /// </summary>
        public bool boolS1Band = true;
        // 6.0.9.0
        private object modTypeCheckLock = new object();
        //
        private decimal extAmpGain = EXT_AMP_1_GAIN;

        // 6.0.9.0 - BS2
        private string[] strBoth = new String[]{
              "NRZ-L",
              "NRZ-M",
              "NRZ-S",
              "BiP-L",
              "BiP-M",
              "BiP-S"};
        /// <summary>
        /// Holds the first three entries of strBoth, which are the NRZ codes without the BiP ones.
        /// </summary>
        private string[] strNRZ = new String[]{
              "NRZ-L",
              "NRZ-M",
              "NRZ-S"};

        // 6.0.9.3 add
        Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// One FEC helper per window, built with an empty string. The constructor hooks its change
        /// events to this form and, depending on the FPGA level, adds the LDPC and Reed-Solomon
        /// options.
        /// </summary>
        ForwardErrorCorrection fec = new ForwardErrorCorrection("");
        // 6.2.9.4
        private int cboExtAmpOnOffIndexPrev = -1;
        /// <summary>
        /// Previous and current index of cboExtAmpOnOff both start at -1, the no-selection index,
        /// so any real selection differs from both.
        /// </summary>
        private int cboExtAmpOnOffIndexCurr = -1;

        //----------------------------------------------------------------
        public SignalGenerator(SELDAVO myCreater, int Index)

        {
            // The designer controls must exist before any line below touches them, so this call
            // comes first.
            InitializeComponent();
            // Mono makes no handle for an MDI child until its parent shows, and without one
            // InvokeRequired is false: the serial replies below would run on the serial threads.
            CreateHandle();

            // Initialize any SystemCard (i.e. card not in the TSS200C+) vars here in the Constructor

            // 6.0.6.0 - D+ defaults to baseband
            cboSource.Items.Add(new ControlsMisc.ComboItemStrIndex("Internal", 1));
            // The source items carry the numbers 1, 2 and 3, while the list positions start at 0,
            // so an item's number is one higher than its position.
            cboSource.Items.Add(new ControlsMisc.ComboItemStrIndex("File Playback", 2));
            cboSource.Items.Add(new ControlsMisc.ComboItemStrIndex("External", 3));
            // 6.2.9.4
            lblFecOn.Visible = false;

            // Creater is the owning form. Everything below that reaches hardware, settings or
            // other windows goes through it, so it must be set before the event hookups that
            // follow.
            Creater = myCreater;
            bsd = Creater.bsd;
            // Tag keeps the slot index on the form itself; 0 and 1 are the values that get a card
            // address below.
            Tag = Index;
            // TimerBER starts ticking at this point, before the layout and hardware checks further
            // down have finished.
            TimerBER.Enabled = true;

            Creater.CmdOutput2.AddToOutputQueue('\r' + "", 150);  // Flush /inits command string in SigGenProcessor2.
            Creater.CmdOutput2.AddToOutputQueue("\x05", 150);   // required for C+ and anything <> V3.0

            // Only the Tick handler is attached here; the timer's Enabled state is not changed in
            // this constructor.
            ReadBackTmr.Tick += ReadBackTmrHandler; // 6.0.6.4

            // Connect SigGen COM1 Command Events to handlers
            Creater.Comm1.Command += new CommandEventHandler(Comm1_Command);
            // CommandXlx gets two handlers from this form, this one and the version check a few
            // lines down. A multicast event calls them in the order they were added.
            Creater.Comm2.CommandXlx += new StringEventHandler(Comm2_CmdHandlerXlx);

            // Connect SigGen's CommandOutput Events to handlers
            Creater.CmdOutput.CommandQ += new CommandEventHandler(CmdOutput_Command);
            Creater.Comm2.CommandXlx += new StringEventHandler(Comm2_CmdHandlerXlx_IQChkVersion);  // 6.0.9.5.9.1 - Connect us to this handler.

            // Each SignalGenerator instance adds its own handler to this event, and the
            // second-board control adds another one further down.
            Creater.Client.TCPCommand += new TCPCommandEventHandler(Client_TCPCommand);

            // 6.2.9.2 or earlier reference save
            Consts = myCreater.Consts;

            // When TS is null, no TS events are wired and TwoBsBerts is left unchanged.
            if (Creater.TS != null)
            {
                Creater.TS.TSMenuStateChange += new TSMenuStateEventHandler(TS_TSMenuStateChange);
                Creater.TS.TSButtonPress += new StringEventHandler(TS_TSButtonPress);
                // TwoBsBerts is true exactly when Creater.bs2 exists.
                Creater.TS.TwoBsBerts = (Creater.bs2 != null);
            }

            configsettings = Creater.ConfigSettings;  // 5.4.3.0

            // A null or empty ExtAnalogInput2Text is replaced with PAL; any other text is kept as
            // it is.
            if (configsettings.ExtAnalogInput2Text == null || configsettings.ExtAnalogInput2Text == "")
            {
                configsettings.ExtAnalogInput2Text = "PAL";  // Default on a reset.
            }

            // Created non-signaled, so the first wait on it blocks until Set is called. It then
            // resets itself after releasing one waiter.
            autoEventOutput = new AutoResetEvent(false);
            // Create the ToolTip and associate with the Form container.
            tt = new ToolTip();
            // The tooltip takes whatever text the file box holds right now; this line does not
            // update it when the text changes later.
            tt.SetToolTip(txtFileName, txtFileName.Text);

            // ContextMenu's
            // can only assign one per mouse event or control event...not both
            // (are mutually exclusive for the same payload of any control).

            lblInputFreq.ContextMenu = contextMenu_Freq;
            // The reference level box keeps the designer strip contextMenuStripRefLev. Its step
            // size is restored by the switch further down, not by SelectMenuItem.
            numUpDnRefLev.ContextMenuStrip = contextMenuStripRefLev;

            // The data-rate label uses a classic ContextMenu, separate from the strip that is
            // attached to numUpDnBitRate below.
            Label31.ContextMenu = contextMenu_DataRates;

            // Setup class ContextMenuStripFromList to handle menu stuff...
            // Note passing the list of items of type decimal as T-value component
            // for the string items....

            contextMenuStripDev = new ControlsMisc.ContextMenuStripFromList<decimal>(
                      // Option list:    <option><item>[decimal step size value]</item>
                      //   step size value component  [Decimal]  
                      //</option>
                      new System.Collections.Generic.List<decimal>
                       {
                            .001M,
                            .01M,
                            .1M,
                            1M
                       },
                            //  Handler - captures clicked item and passes 
                            //            to ContextMenuOptionClicked
                            (o, e, item, index) =>
                            {


                                // Each click sets the control's Increment and saves the settings
                                // file at once, so the choice survives a restart. Every step menu
                                // below follows the same pattern with its own setting.
                                numUpDnDev.Increment = item;                       // increment value => decimal object
                                Properties.Settings.Default.StepSizeDev = item;    // save off
                                Properties.Settings.Default.Save();

                            },
                            //  Initial (Entry point) parent menu item title name    
                            "contextStripDeviation"

                        );

            // FM deviation steps run in powers of ten from 1 to 1000000, the same list the
            // data-rate menu uses.
            contextMenuStripFmDev = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // option List

                   new System.Collections.Generic.List<decimal>
                    {
                            1M,
                            10M,
                            100M,
                            1000M,
                            10000M,
                            100000M,
                            1000000M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                         (o, e, item, index) =>
                         {

                             nudFmDev.Increment = item;                       // increment value => decimal object
                             Properties.Settings.Default.StepSizeFmDev = item;    // save off
                             Properties.Settings.Default.Save();

                         },
                         //  Initial (Entry point) parent menu item title name    
                         "contextStripFMDeviation"


                    );
            // The chosen data-rate step goes to numUpDnBitRate, whose value is later copied into
            // the bit-rate mirror before PN_RATE is sent.
            contextMenuStripDataRate = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // Option list 
                   new System.Collections.Generic.List<decimal>
                    {
                        1M,
                        10M,
                        100M,
                        1000M,
                        10000M,
                        100000M,
                        1000000M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                        (o, e, item, index) =>
                        {

                            numUpDnBitRate.Increment = item;                       // increment value => decimal object
                            Properties.Settings.Default.StepSizeDataRate = item;    // save off
                            Properties.Settings.Default.Save();

                        },
                        //  Initial (Entry point) parent menu item title name    
                        "contextStripDataRate"


                    );
            // Fader depth and fader phase both offer only steps of 1 and 10.
            contextMenuFaderStripDepth = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // Option list
                   new System.Collections.Generic.List<decimal>
                    {
                        1M,
                        10M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                        (o, e, item, index) =>
                        {


                            numUpDnFaderDepth.Increment = item;                       // increment value => decimal object
                            Properties.Settings.Default.StepSizeFaderDepth = item;    // save off
                            Properties.Settings.Default.Save();

                        },
                        //  Initial (Entry point) parent menu item title name    
                        "contextStripFaderDepth"


                    );
            contextMenuStripFaderPhase = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // Option list
                   new System.Collections.Generic.List<decimal>
                    {
                        1M,
                        10M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                        (o, e, item, index) =>
                        {


                            numUpDnFaderPhase.Increment = item;                       // increment value => decimal object
                            Properties.Settings.Default.StepSizeFaderPhase = item;    // save off
                            Properties.Settings.Default.Save();

                        },
                        //  Initial (Entry point) parent menu item title name    
                        "contextStripFaderPhase"


                    );
            // Fader rate steps go from 1 to 1000 in powers of ten.
            contextMenuStripFaderRate = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // Option list
                   new System.Collections.Generic.List<decimal>
                    {
                        1M,
                        10M,
                        100M,
                        1000M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                        (o, e, item, index) =>
                        {


                            numUpDnFaderRate.Increment = item;                       // increment value => decimal object
                            Properties.Settings.Default.StepSizeFaderRate = item;    // save off
                            Properties.Settings.Default.Save();

                        },
                        //  Initial (Entry point) parent menu item title name    
                        "contextStripFaderRate"


                    );
            // Apart from deviation, this is the only list here with a step below 1.
            contextMenuStripFreq = new ControlsMisc.ContextMenuStripFromList<decimal>(
                   // Option list
                   new System.Collections.Generic.List<decimal>
                    {
                       0.1M,
                       1M,
                       10M,
                       100M
                    },
                         //  Handler - captures clicked item and passes 
                         //            to ContextMenuOptionClicked
                        (o, e, item, index) =>
                        {

                            numUpDnFreq.Increment = item;                       // increment value => decimal object
                            Properties.Settings.Default.StepSizeFreq = item;    // save off
                            Properties.Settings.Default.Save();

                        },
                        //  Initial (Entry point) parent menu item title name    
                        "contextStripFreq"


                    );

            // Each helper builds its own strip, and it appears on right-click only once it is
            // assigned to the control's ContextMenuStrip.
            numUpDnDev.ContextMenuStrip = contextMenuStripDev.menuStrip;
            nudFmDev.ContextMenuStrip = contextMenuStripFmDev.menuStrip;
            numUpDnBitRate.ContextMenuStrip = contextMenuStripDataRate.menuStrip;
            numUpDnFaderDepth.ContextMenuStrip = contextMenuFaderStripDepth.menuStrip;
            numUpDnFaderPhase.ContextMenuStrip = contextMenuStripFaderPhase.menuStrip;
            numUpDnFaderRate.ContextMenuStrip = contextMenuStripFaderRate.menuStrip;
            numUpDnFreq.ContextMenuStrip = contextMenuStripFreq.menuStrip;

            // Each menu is given its saved step value, so it shows the last choice the user made.
            contextMenuStripDev.SelectMenuItem(Properties.Settings.Default.StepSizeDev);
            contextMenuStripFmDev.SelectMenuItem(Properties.Settings.Default.StepSizeFmDev);
            contextMenuStripDataRate.SelectMenuItem(Properties.Settings.Default.StepSizeDataRate);
            contextMenuFaderStripDepth.SelectMenuItem(Properties.Settings.Default.StepSizeFaderDepth);
            contextMenuStripFaderPhase.SelectMenuItem(Properties.Settings.Default.StepSizeFaderPhase);
            contextMenuStripFaderRate.SelectMenuItem(Properties.Settings.Default.StepSizeFaderRate);
            contextMenuStripFreq.SelectMenuItem(Properties.Settings.Default.StepSizeFreq);

            // 5.4.4.0
            switch (Properties.Settings.Default.StepSizeRFLevel)  // saved off from 5.4.3.0.
            {
                // Decimal comparison ignores trailing zeros, so a saved 1M matches 1.0M. A saved
                // value other than 0.1, 0.5, 1 or 10 matches no case and leaves the designer
                // default in place.
                case 0.1M: toolStripMenuItem0_1_Click(this, new EventArgs()); break;
                case 0.5M: toolStripMenuItem0_5_Click(this, new EventArgs()); break;
                case 1.0M: toolStripMenuItem1_0_Click(this, new EventArgs()); break;
                case 10.0M: toolStripMenuItem10_0_Click(this, new EventArgs()); break;
            }

            // Only Index 0 and 1 set CmdsOut and CardAddress: slot 0 uses address 0170 and slot 1
            // uses 0270.
            if (Index == 0)
            {
                CmdsOut = new Commands(Creater, "0170");
                CardAddress = new string[] { "0170" };
            }
            else if (Index == 1)
            {
                CmdsOut = new Commands(Creater, "0270");
                CardAddress = new string[] { "0270" };
            }



            // Set up the SigGenerator Controls as if it was a real SELDAVO card

            for (int i = 0; Creater.SystemCards[i] != null; i++)   // 6.0.5.5 - stop at the first empty card slot

            {
                // The first card whose name contains SS is taken as the signal-generator card. Its
                // name is copied to the owner and to strSigGenFirmwareName, and the scan stops
                // there.
                if (Creater.SystemCards[i].Name.Contains("SS"))
                {
                    Creater.strCardName = Creater.SystemCards[i].Name;

                    //6.0.2.0 - Record the Card name
                    strSigGenFirmwareName = Creater.SystemCards[i].Name;
                    // The version string loses its first character before it is parsed; for
                    // example V1.52 becomes 1.52M.
                    decSigGenCardVersion = Convert.ToDecimal(Creater.SystemCards[i].Version.Substring(1));
                    break;
                }
            }

            // For example, SS600 at version 1.52 takes this branch, while 1.53 does not and leaves
            // the reference box usable.
            if (strSigGenFirmwareName.Contains("SS600") && (decSigGenCardVersion <= 1.52M))
            {
                // The handler is removed before SelectedIndex is set, so forcing index 0 does not
                // run cboReference_SelectedIndexChanged. It is not attached again anywhere in this
                // constructor.
                cboReference.SelectedIndexChanged -= cboReference_SelectedIndexChanged;
                cboReference.SelectedIndex = 0;   // Only one BS-band supported...
                cboReference.Enabled = false;     // and it's the fixed S1 band. /
                boolS1Band = true;
            }


            // Becomes true if any listed device reports a 0.1 step size, and that decides whether
            // the 0.1 level step stays in the menu.
            bool boolStepOfPoint1Present = false;
            for (int i = 0; i < Creater.intNumOfDevs; i++)
            {
                // convert Vaunix serial number (NNDDDD...) to model (NN) and id (rest of the digits)
                int model;
                int id;

                // The first two digits of the serial number give the model and the rest give the
                // id; for example serial 123456 yields model 12 and id 3456.
                model = (Convert.ToInt16(Creater.VaunixDevices[i].SerialNum.ToString().Substring(0, 2)));
                id = (Convert.ToInt16(Creater.VaunixDevices[i].SerialNum.ToString().Substring(2)));

                // Each device is appended to SystemCards at intCardCount, after the cards scanned
                // above, and the count is then advanced.
                Creater.SystemCards[Creater.intCardCount] = new CardInfoType(model, id,
                                                                             Creater.VaunixDevices[i].ModelName);
                Creater.intCardCount++;

                if (Creater.VaunixDevices[i].isPt1_StepSize)
                    boolStepOfPoint1Present = true;

            }

            // When the 0.1 item is hidden but was checked, the 0.5 handler runs so that a visible
            // step is selected.
            if (!boolStepOfPoint1Present)     // No 0.1 steps available
            {
                toolStripMenuItem0_1.Visible = false;
                if (toolStripMenuItem0_1.Checked)
                    toolStripMenuItem0_5_Click(this, new EventArgs());  // Go back to the first default
            }

            //============================================================================
            // 5.3.4.6 : Put up the right screen if only one bert bd is active

            // Singlebert bd configuration:

            if (Creater.bs2 == null)
            {
                // Records that this layout is in use. The FEC block further down reads it to move
                // the error buttons and the FEC panel.
                _origScreenLayout = true;
                BackColor = System.Drawing.SystemColors.Control;

                // The chained assignment sets the colour of gbInternalData and hands the same
                // value to the other group boxes.
                Color foreColor = (gbInternalData.ForeColor = SystemColors.ControlText);
                GroupBox5.ForeColor = foreColor;
                GroupBox1.ForeColor = foreColor;
                grpFilePlayback.ForeColor = foreColor;
                grpboxBitSync.ForeColor = foreColor;
                GroupBoxFader.ForeColor = foreColor;
                grpboxBER.ForeColor = foreColor;
                groupBox2.ForeColor = foreColor;

                // Both panels hold second-board controls, which are only added when Creater.bs2
                // exists, so they are hidden in this layout.
                panelAsyncInternalData.Visible = false;
                panelBS2.Visible = false;

                GroupBox5.Location = new Point(12, 12);
                GroupBox5.Size = new Size(402, 146);
                lblHighPowerOutput.Location = new Point(310, 67);
                lblHighPowerOutput.Size = new Size(87, 41);
                cboxHighPowerOutput.Location = new Point(313, 110);
                cboxHighPowerOutput.Size = new Size(67, 27);
                // Placed at the same point as cboxHighPowerOutput, so in this layout the two boxes
                // share one spot.
                cboExtAmpOnOff.Location = new Point(313, 110);
                panel5.Location = new Point(309, 7);
                panel5.Size = new Size(4, 38);
                panel2.Location = new Point(309, 41);
                panel2.Size = new Size(93, 4);
                lblSynthStatus.Location = new Point(324, 22);
                lblSynthStatus.Size = new Size(71, 16);
                Label18.Location = new Point(203, 90);
                Label18.Size = new Size(61, 17);
                cboOutput.Location = new Point(188, 110);
                cboOutput.Size = new Size(101, 27);
                Label17.Location = new Point(31, 90);
                Label17.Size = new Size(110, 17);
                cboReference.Location = new Point(34, 110);
                cboReference.Size = new Size(101, 27);
                Label15.Location = new Point(338, 7);
                Label15.Size = new Size(42, 15);
                Label3.Location = new Point(190, 33);
                Label3.Size = new Size(91, 17);
                numUpDnRefLev.Location = new Point(190, 40);
                numUpDnRefLev.Size = new Size(101, 35);
                lblInputFreq.Location = new Point(27, 33);
                lblInputFreq.Size = new Size(124, 17);
                numUpDnFreq.Location = new Point(31, 40);
                numUpDnFreq.Size = new Size(107, 35);
                // The fixed coordinates that follow lay out the sections for this layout, with the
                // Fader box at the right of the top row.
                GroupBoxFader.Location = new Point(734, 12);
                GroupBoxFader.Size = new Size(166, 308);
                numUpDnFaderPhase.Location = new Point(31, 132);
                numUpDnFaderPhase.Size = new Size(101, 35);
                Label13.Location = new Point(27, 112);
                Label13.Size = new Size(117, 17);
                numUpDnFaderDepth.Location = new Point(30, 55);
                numUpDnFaderDepth.Size = new Size(101, 35);
                btnFade.Location = new Point(32, 268);
                btnFade.Size = new Size(99, 24);
                Label9.Location = new Point(38, 186);
                Label9.Size = new Size(71, 17);
                numUpDnFaderRate.Location = new Point(32, 206);
                numUpDnFaderRate.Size = new Size(101, 35);
                Label10.Location = new Point(38, 35);
                Label10.Size = new Size(81, 17);
                gbInternalData.Location = new Point(463, 12);
                gbInternalData.Size = new Size(265, 202);
                btn103Errors.Location = new Point(178, 132);
                btn103Errors.Size = new Size(61, 48);
                btnError.Location = new Point(183, 80);
                btnError.Size = new Size(51, 42);
                cboPNCode.Location = new Point(37, 95);
                cboPNCode.Size = new Size(101, 28);
                label6.Location = new Point(48, 74);
                label6.Size = new Size(77, 17);
                cboPNPattern.Location = new Point(17, 153);
                cboPNPattern.Size = new Size(143, 28);
                label40.Location = new Point(41, 132);
                label40.Size = new Size(95, 17);
                numUpDnBitRate.Location = new Point(68, 35);
                numUpDnBitRate.Size = new Size(154, 35);
                Label31.Location = new Point(97, 15);
                Label31.Size = new Size(76, 17);
                // GroupBox1 sits under GroupBox5, and grpFilePlayback sits under gbInternalData.
                GroupBox1.Location = new Point(12, 164);
                GroupBox1.Size = new Size(442, 156);
                grpFilePlayback.Location = new Point(463, 217);
                grpFilePlayback.Size = new Size(264, 103);
                txtPercentage.Location = new Point(207, 55);
                txtPercentage.Size = new Size(40, 13);
                txtFileName.Location = new Point(125, 20);
                txtFileName.Size = new Size(114, 23);
                chkLoopPlybck.Location = new Point(88, 80);
                chkLoopPlybck.Size = new Size(85, 21);
                btnSelectFile.Location = new Point(16, 21);
                btnSelectFile.Size = new Size(94, 22);
                btnStopPlybck.Location = new Point(134, 49);
                btnStopPlybck.Size = new Size(67, 24);
                btnStartPlybck.Location = new Point(35, 49);
                btnStartPlybck.Size = new Size(67, 25);
                groupBox2.Location = new Point(12, 533);
                groupBox2.Size = new Size(888, 67);
                cboFS_In.Location = new Point(663, 34);
                cboFS_In.Size = new Size(74, 27);
                label37.Location = new Point(673, 13);
                label37.Size = new Size(53, 17);
                label25.Location = new Point(33, 12);
                label25.Size = new Size(48, 17);
                lblFSLock.Location = new Point(6, 31);
                lblFSLock.Size = new Size(71, 31);
                btnFS.Location = new Point(760, 28);
                btnFS.Size = new Size(69, 32);
                cboFS_Thresh.Location = new Point(542, 34);
                cboFS_Thresh.Size = new Size(105, 28);
                label23.Location = new Point(539, 12);
                label23.Size = new Size(108, 17);
                cboFS_WPF.Location = new Point(430, 34);
                cboFS_WPF.Size = new Size(95, 28);
                label21.Location = new Point(427, 12);
                label21.Size = new Size(96, 17);
                cboFS_BPW.Location = new Point(337, 34);
                cboFS_BPW.Size = new Size(75, 28);
                label19.Location = new Point(338, 12);
                label19.Size = new Size(74, 17);
                txtFS_WL.Location = new Point(231, 34);
                txtFS_WL.Size = new Size(81, 26);
                label1.Location = new Point(228, 12);
                label1.Size = new Size(89, 17);
                cboFSPat.Location = new Point(94, 34);
                cboFSPat.Size = new Size(115, 28);
                label4.Location = new Point(111, 12);
                label4.Size = new Size(89, 17);
                grpboxBER.Location = new Point(13, 410);
                grpboxBER.Size = new Size(887, 117);
                txtLoss.Location = new Point(33, 76);
                txtLoss.Size = new Size(67, 20);
                lblAccErrors.Location = new Point(368, 82);
                lblAccErrors.Size = new Size(96, 26);
                label33.Location = new Point(372, 62);
                label33.Size = new Size(104, 17);
                lblBERAvg.Location = new Point(228, 84);
                lblBERAvg.Size = new Size(96, 26);
                label26.Location = new Point(242, 64);
                label26.Size = new Size(74, 17);
                btnRestart.Location = new Point(737, 64);
                btnRestart.Size = new Size(51, 32);
                cboBERperiod.Location = new Point(526, 32);
                cboBERperiod.Size = new Size(115, 28);
                cboBitSyncSource.Location = new Point(647, 52);
                cboBitSyncSource.Size = new Size(74, 27);
                Label34.Location = new Point(541, 10);
                Label34.Size = new Size(84, 17);
                Label32.Location = new Point(657, 31);
                Label32.Size = new Size(53, 17);
                cboPattern.Location = new Point(521, 85);
                cboPattern.Size = new Size(125, 28);
                lblBERstatus.Location = new Point(33, 40);
                lblBERstatus.Size = new Size(49, 24);
                Label20.Location = new Point(20, 23);
                Label20.Size = new Size(48, 17);
                Label30.Location = new Point(536, 64);
                Label30.Size = new Size(95, 17);
                lblBERerrors.Location = new Point(368, 29);
                lblBERerrors.Size = new Size(96, 26);
                Label14.Location = new Point(382, 9);
                Label14.Size = new Size(84, 17);
                lblBERcurrent.Location = new Point(229, 29);
                lblBERcurrent.Size = new Size(96, 26);
                lblBERseconds.Location = new Point(119, 58);
                lblBERseconds.Size = new Size(84, 26);
                label2.Location = new Point(244, 9);
                label2.Size = new Size(73, 17);
                label11.Location = new Point(130, 38);
                label11.Size = new Size(62, 17);
                btnBER.Location = new Point(729, 23);
                btnBER.Size = new Size(69, 32);
                // From top to bottom in this layout the lower sections are grpboxBitSync at y 321,
                // grpboxBER at 410 and groupBox2 at 533.
                grpboxBitSync.Location = new Point(13, 321);
                grpboxBitSync.Size = new Size(887, 90);
                cboLoopBW.Location = new Point(156, 49);
                cboLoopBW.Size = new Size(87, 28);
                label24.Location = new Point(83, 54);
                label24.Size = new Size(71, 17);
                label16.Location = new Point(88, 30);
                label16.Size = new Size(41, 17);
                lblBS0rate.Location = new Point(138, 15);
                lblBS0rate.Size = new Size(106, 29);
                cmbDescramble.Location = new Point(323, 52);
                cmbDescramble.Size = new Size(87, 24);
                label45.Location = new Point(250, 54);
                label45.Size = new Size(70, 17);
                label44.Location = new Point(439, 64);
                label44.Size = new Size(33, 17);
                label43.Location = new Point(594, 66);
                label43.Size = new Size(43, 17);
                chkHiZ.Location = new Point(756, 32);
                chkHiZ.Size = new Size(74, 17);
                chkFilter.Location = new Point(756, 70);
                chkFilter.Size = new Size(62, 17);
                chkAGC.Location = new Point(756, 13);
                chkAGC.Size = new Size(84, 17);
                chkDCOffset.Location = new Point(756, 51);
                chkDCOffset.Size = new Size(72, 17);
                cboViterbi0.Location = new Point(647, 14);
                cboViterbi0.Size = new Size(99, 24);
                label7.Location = new Point(591, 19);
                label7.Size = new Size(52, 17);
                cboClk0Phase.Location = new Point(497, 49);
                cboClk0Phase.Size = new Size(87, 28);
                label8.Location = new Point(419, 47);
                label8.Size = new Size(75, 17);
                cboPolarity0.Location = new Point(323, 15);
                cboPolarity0.Size = new Size(87, 28);
                lblPolarity.Location = new Point(250, 20);
                lblPolarity.Size = new Size(67, 17);
                cboCode0Output.Location = new Point(647, 49);
                cboCode0Output.Size = new Size(98, 28);
                lblCodeOutput.Location = new Point(590, 49);
                lblCodeOutput.Size = new Size(54, 17);
                lblBSstatus0.Location = new Point(17, 35);
                lblBSstatus0.Size = new Size(49, 24);
                cboCode0Input.Location = new Point(497, 11);
                cboCode0Input.Size = new Size(87, 28);
                Label22.Location = new Point(33, 14);
                Label22.Size = new Size(48, 17);
                Label29.Location = new Point(412, 17);
                Label29.Size = new Size(61, 17);
                Label27.Location = new Point(90, 13);
                Label27.Size = new Size(39, 17);
            }


            // Adjust controls based on card version
            if (strSigGenFirmwareName.Contains("TSS200C+"))  // 6.2.9.4
            {
                // This firmware gets no BER, bit-sync or fader sections, a two-entry output list
                // and a reference level capped at 18.1.
                grpboxBER.Visible = false;
                grpboxBitSync.Visible = false;
                cboOutput.Items.Clear();
                numUpDnRefLev.Maximum = 18.1M;  // 6.0.0.8
                // The calibration window's grpCSWX group is shown only on this path.
                Creater.CalibrationWindow.grpCSWX.Visible = true;

                // 6.0.6.0
                cboOutput.Items.AddRange(new object[] { "OFF", "CH 1" });
                // The numbered items added at the start are replaced by plain strings. On this
                // path SelectedItem is therefore a string, and the list starts with None at index
                // 0.
                cboSource.Items.Clear(); //Added in version 5.0
                // 6.0.6.0 - Change the order to allow PCMSIM = 0, FPLBCK = 1.
                cboSource.Items.AddRange(new object[] { "None", "PCM Sim", "File Plybck", "External" });
                GroupBoxFader.Visible = false;
                // This checks for single bert bd below

                if (Creater.bs2 == null)
                {
                    // Without Creater.bs2 the window is shrunk, but SigGenHeight and SigGenWidth
                    // are not set on this path. With Creater.bs2 present, they record the designer
                    // size.
                    Height = 373;// to fit in ~ 750 PC Window
                    Width = 707; // 6.0.6.2
                }
                else
                {
                    SigGenHeight = Height;
                    SigGenWidth = Width;
                }
                // Blocks the thread running the constructor for 2.5 seconds before InitPcmCard, so
                // the window cannot respond during that time.
                Thread.Sleep(2500);//2.5 sec
                InitPcmCard();  // 6.0.6.0
            }
            else
            {
                if (strSigGenFirmwareName.Contains("TSS200D+"))  // 6.2.9.4
                {
                    // Only firmware names containing TSS200D+ show the high-power output label and
                    // box.
                    lblHighPowerOutput.Visible = true;
                    cboxHighPowerOutput.Visible = true;
                }
                // 5.3.4.6
                if (Creater.bs2 == null)

                {
                    // Without Creater.bs2 the window gets a fixed size of 929 by 682, and
                    // SigGenWidth and SigGenHeight record it. Otherwise they record the designer
                    // size.
                    Height = SigGenHeight = 682;
                    Width = SigGenWidth = 929;
                }
                else
                {
                    SigGenHeight = Height;
                    SigGenWidth = Width;
                }
            }       // End of specific SigGen Card version stuff


            // This code constructs our base (custom user) Presets

            Presets = new SigGenSettings(Index);   // 6.0.6.4

            // Get initial settings
            CmdsOut.RFRD();
            // These readbacks are queued only after all the event handlers above were attached, so
            // each reply finds a handler already in place.
            CmdsOut.RMTD();
            CmdsOut.RFDS();
            CmdsOut.RLCK();
            CmdsOut.RAMP();


            // BERT BD - After A/C (since the BD might not be installed).
            // Setup the Binary Source control again -for the case of an active BS Card in the system.
            if (Creater.bs != null)
            {
                // Version is read first and defaults are applied next. After that, the bit-rate
                // mirror is set from the box before PN_RATE and BS0_Rate are sent with empty
                // values.
                Creater.bs.Read("Version"); // Flushes MUI Screen/MSG at start up
                Creater.bs.setDefaults();
                Creater.bsd.xintPNRATE = (int)numUpDnBitRate.Value; // set mirror var 1st
                Creater.bs?.Send("PN_RATE", "");
                Creater.bs?.Send("BS0_Rate", "");

                // boolBER_ON decides whether the restart button and the accumulated BER readouts
                // are enabled. The current error and BER labels are disabled in either case.
                if (boolBER_ON)
                {
                    btnRestart.Enabled = true;
                    lblBERseconds.Enabled = true;
                    lblBERAvg.Enabled = true;
                    lblAccErrors.Enabled = true;
                }
                else
                {
                    lblBERseconds.Enabled = false;
                    btnRestart.Enabled = false;
                    lblBERAvg.Enabled = false;
                    lblAccErrors.Enabled = false;
                }
                lblBERerrors.Enabled = false;
                lblBERcurrent.Enabled = false;

            }

            // 6.0.9.0 Q
            // Setup Internal data/BER section for the second BERT board
            if (Creater.bs2 != null && Creater.bsd2 != null)  // 5.4.3.2 - Added test for bsd2. null
            {

                // Presets is passed as a lambda, so bsbertCtl reads the field each time it calls
                // it and sees any later replacement of Presets.
                bsbertCtl = new SELDAVO_Controls.BsBertCtrl(Creater,
                                                           () => { return Presets; },
                                                           Creater.Consts,
                                                           strSigGenFirmwareName);

                panelBS2.Controls.Add(bsbertCtl);

                // intdata
                GroupBox gb = bsbertCtl.GroupBoxInternalData();
                // Adding the group box to panelAsyncInternalData makes that panel its parent and
                // moves it out of any container that held it. Its location is then set relative to
                // the panel.
                panelAsyncInternalData.Controls.Add(gb);
                gb.Location = new Point(2, 2);
                gb.Text = "Internal Data Q";

                // set new suffixes to the labels containing Bit Sync to BER
                grpboxBitSync.Text = grpboxBitSync.Text + " 1";
                // The first board's sections get a 1 suffix, which tells them apart from the Q
                // group box added above.
                grpboxBER.Text = grpboxBER.Text + " 1";
                groupBox2.Text = groupBox2.Text + " 1";  // "Binary Source" section.

                // ts events
                if (Creater.TS != null)
                {
                    // bsbertCtl gets its own TS and TCP handlers beside this form's, so a single
                    // TS or TCP event reaches both.
                    Creater.TS.TSMenuStateChange +=
                             new TSMenuStateEventHandler(bsbertCtl.TsMenuChange);
                    Creater.TS.TSButtonPress +=
                             new StringEventHandler(bsbertCtl.TsButtonPress);
                }

                //tcp events
                Creater.Client.TCPCommand += new TCPCommandEventHandler(bsbertCtl.Client_TCPCommand);
                //comm2 events
                Creater.bs2.Read("Version"); // Flushes MUI Screen/MSG at start up
            }
            //--------------------------------------

            fec.FecChanged += new EventHandler(cboFec_SelectedIndexChanged);
            // The fec events are routed to the same methods the form's controls use.
            // cboFec_SelectedIndexChanged and chkG2Inv_CheckedChanged therefore also run for
            // changes raised by fec.
            fec.G2InvChanged += new EventHandler(chkG2Inv_CheckedChanged);
            fec.LdpcBlockSizeChanged += new EventHandler(Fec_LdpcBlockSizeChanged);
            fec.LdpcRateChanged += new EventHandler(Fec_LdpcRateChanged);
            fec.LdpcRandomizerChanged += new EventHandler(Fec_LdpcRandomizerChanged);
            fec.RsEncCodeChanged += new EventHandler(Fec_RsEncCodeChanged);
            fec.RsEncAsmEnChanged += new EventHandler(Fec_RsEncAsmEnChanged);
            fec.RsEncAsmChanged += new EventHandler(Fec_RsEncAsmChanged);

            //--------------------------------------
            // Display the FEC group box if we are targeting FPGA v6.7.0.0+ and
            // add the LDPC / Reed-Solomon options the FPGA supports.
            if (bsd.xintFPGA >= 670)
            {
                // The thresholds on bsd.xintFPGA work like this: 670 or more shows the panel, 673
                // or more adds LDPC, and 765 or more adds Reed-Solomon. For example, 700 gives the
                // panel and LDPC but not Reed-Solomon.
                panelFec.Visible = fec.Available = true;

                // Only when _origScreenLayout was set above are the error buttons resized and the
                // FEC panel moved to fit beside them.
                if (_origScreenLayout)  // Slide down gb to match SimpData.
                {
                    btn103Errors.Location = new Point(198, 81);
                    btn103Errors.Size = new Size(51, 48);
                    btnError.Location = new Point(144, 81);
                    btnError.Size = new Size(51, 48);
                    panelFec.Location = new Point(164, 150);
                    btnFec.Size = new Size(93, 29);
                }

                if (bsd.xintFPGA >= 673)
                    fec.addLdpc();

                if (bsd.xintFPGA >= 765)
                    fec.addReedSolomon();
            }
            else
            {
                // Below 670 the panel is hidden and fec.Available is false, so no LDPC or
                // Reed-Solomon options are added.
                panelFec.Visible = fec.Available = false;
            }

            Label lblab = lblBERAvg;
            Label lblbc = lblBERerrors;
            Label lblbcur = lblBERcurrent;
            // The chained assignment puts the same dash placeholder into all five BER readouts.
            lblBERseconds.Text = lblbcur.Text = lblbc.Text = lblab.Text = lblAccErrors.Text = "------------";

            // Each entry control is registered with ControlsMisc.EntryStyle; lblBS0rate is the
            // only label in the list.
            ControlsMisc.EntryStyle.AddStyle(this.nudBalance_I);
            ControlsMisc.EntryStyle.AddStyle(this.nudBalance_Q);
            ControlsMisc.EntryStyle.AddStyle(this.nudFmDev);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnBitRate);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnDev);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnFaderDepth);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnFaderPhase);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnFaderRate);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnFreq);
            ControlsMisc.EntryStyle.AddStyle(this.numUpDnRefLev);
            ControlsMisc.EntryStyle.AddStyle(this.cboBERperiod);
            ControlsMisc.EntryStyle.AddStyle(this.cboFS_BPW);
            ControlsMisc.EntryStyle.AddStyle(this.cboFSPat);
            ControlsMisc.EntryStyle.AddStyle(this.cboFS_Thresh);
            ControlsMisc.EntryStyle.AddStyle(this.cboFS_WPF);
            ControlsMisc.EntryStyle.AddStyle(this.txtFS_WL);
            ControlsMisc.EntryStyle.AddStyle(this.lblBS0rate);

        }
    }
}
