using System;
using System.Collections;

namespace SELDAVO
{
    /// <summary>
    /// The status console's Control Window of one connected system: this window with that system's
    /// cards, names and settings. Its card commands wait in its output queue, which OutputTimer sends
    /// to the system through the console's server; the system passes its card replies back through
    /// the chassis socket.
    /// </summary>
    public partial class SELDAVO
    {
        public ChassisSocket myChassisSocket;
        public int ClientNumber;
        private OutputTimer RemoteOutput;

        public SELDAVO(Chassis chassis)
        {
            InitializeComponent();
            myChassisSocket = chassis.myChassisSocket;
            ClientNumber = chassis.ClientNumber;
            SystemCards = chassis.MySystem.SysCardConfig;
            SystemSetting = chassis.MySystem.SysSett;
            ErrorWin = new ErrorWindow();
            NamingWindow = new NamingOptions(this);
            OutputCmdsQueue = new Queue();
            SyncdOutputCmdsQueue = Queue.Synchronized(OutputCmdsQueue);
            OutputCmdsQueue2 = new Queue();
            SyncdOutputCmdsQueue2 = Queue.Synchronized(OutputCmdsQueue2);
            Comm1 = CmdOutput = new ChassisPort(this);
            Comm2 = CmdOutput2 = new SerialTermClass(this, "COM2");
            CmdsOut = new Commands(this, "0170");
            Client = new ChassisClient(this);

            for (int i = 0; i < 2; i++)
            {
                if (chassis.SigGen[i] != null)
                {
                    SigGen[i] = new SignalGenerator(this, i);
                    intSigGenCount++;
                    SigGen[i].MdiParent = this;
                    SigGen[i].Show();
                }
            }
            PlaceWindows();
            NamingWindow.SysNames = chassis.SystemNames;
            NamingWindow.UpdateSystemNames();
            bCardConfigDone = true;
            bSystemUpdated = true;

            RemoteOutput = new OutputTimer(this);
            RemoteOutput.StartOutputTimer();
            // The console's copy of the settings is the one of the last preset load: once the card's
            // bands, modes and fader (which its generator windows ask for) came back, the window asks
            // the system for its current settings and is filled from them.
            myChassisSocket.Command += AskSettings;
            chassis.SysSettRcvd += Fill;
            FormClosed += (s, e) => { RemoteOutput.StopOutputTimer(); myChassisSocket.Command -= AskSettings; chassis.SysSettRcvd -= Fill; };
            // Mono leaves the MDI area of an auto-sized form at 1x1 pixels.
            AutoSize = false;
            Show();
            // Mono keeps MDI children hidden that were shown before their parent.
            foreach (SignalGenerator sg in SigGen) sg?.Show();
        }

        private void AskSettings(object sender, CommandEventArgs e)
        {
            if (e.Cmd != "RFDS")
                return;
            myChassisSocket.Command -= AskSettings;
            Globals.Server.Send(ClientNumber, Globals.TCPCMDSYSSETT, "Requesting System Settings");
        }

        /// <summary>
        /// Fills the window from the system's settings without driving its cards: what filling it
        /// queues is dropped before OutputTimer can send it. Only then is its Client joined to the
        /// system.
        /// </summary>
        private void Fill(object sender, EventArgs e)
        {
            ((Chassis)sender).SysSettRcvd -= Fill;
            SystemSetting = ((Chassis)sender).MySystem.SysSett;
            lock (SyncdOutputCmdsQueue.SyncRoot)
            {
                LoadSystemSettings();
                SyncdOutputCmdsQueue.Clear();
            }
            ((ChassisClient)Client).Join();
            // the card's values its read-back timer compares the window with
            CmdsOut.RFDC();
            CmdsOut.ROUT();
            CmdsOut.RREF();
            CmdsOut.RFDD(1);
            CmdsOut.RFDP();
            CmdsOut.RFDR(1);
        }
    }

    /// <summary>
    /// The Control Window's card port (COM1's queue): OutputTimer sends what is queued, and the card
    /// replies the system passes back through the chassis socket come out as its Command events.
    /// </summary>
    public class ChassisPort : SerialTermClass
    {
        public ChassisPort(SELDAVO creater) : base(creater, "COM1")
        {
            creater.myChassisSocket.Command += Reply;
            creater.FormClosed += (s, e) => creater.myChassisSocket.Command -= Reply;
        }

        private void Reply(object sender, CommandEventArgs e)
        {
            OnCommand(e);
        }
    }

    /// <summary>
    /// The Control Window's Client, joined to the system once the window is filled: its messages
    /// (e.g. the RF level an attenuator sets) go out on the chassis socket, as its card commands
    /// do, and the system's messages come back as its TCPCommand events, so its windows follow the
    /// system's as they do the card replies.
    /// </summary>
    public class ChassisClient : Client
    {
        public ChassisClient(SELDAVO creater) : base(creater)
        {
        }

        public void Join()
        {
            m_serverSocket = Creater.myChassisSocket.mySocket;
            Creater.myChassisSocket.TCPCommand += Reply;
            Creater.FormClosed += (s, e) => Creater.myChassisSocket.TCPCommand -= Reply;
        }

        private void Reply(object sender, TCPCommandEventArgs e)
        {
            OnTCPCommand(e);
        }
    }
}
