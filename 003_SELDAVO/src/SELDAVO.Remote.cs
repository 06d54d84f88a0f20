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
            Client = new Client(this);  // never connected: the window's own reports go nowhere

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
            LoadSystemSettings();

            RemoteOutput = new OutputTimer(this);
            RemoteOutput.StartOutputTimer();
            FormClosed += (s, e) => RemoteOutput.StopOutputTimer();
            // Mono leaves the MDI area of an auto-sized form at 1x1 pixels.
            AutoSize = false;
            Show();
            // Mono keeps MDI children hidden that were shown before their parent.
            foreach (SignalGenerator sg in SigGen) sg?.Show();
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
}
