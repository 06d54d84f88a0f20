/*
 * Drives one serial link for each SerialTermClass instance, chosen by the port name given to the
 * constructor (COM1, COM2 or COM3). The file also defines two serializable value holders that pass
 * status between forms. Callers put commands into queues owned by the creator. A background thread
 * started by StartSerialOutputThread drains the matching queue and frames each command for its
 * link. On COM1 and COM2 it then blocks on autoEventOutput until the port's DataReceived handler
 * finds a complete reply or TimeOutTmr fires after the command's delay. The receive handlers
 * gather bytes into buffer and strInput, cut out complete replies, raise events and forward copies
 * through Creater.Client, while the shared field CT tells the COM1 handler whether to parse at
 * all.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// DraratiaStatusEventArgs class is used to transfer Error Rate status between forms when needed
    /// </summary>
    [Serializable]
    public class DraratiaStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Each field is filled once by the constructor and read or replaced through the matching
        /// property below; no value is checked or converted.
        /// </summary>
        private string strBERstatus;
        private string strBERseconds;
        private string strBERcurrent;
        private string strBERAvg;
        private string strBERerrors;
        private string strTotalErrors;
        private string strBSstatus;
        private string strBSrate;
        private bool bBERLoss;
        private string strFSLock;
        /// <summary>
        /// Arguments are positional and do not follow the field order: the bool loss flag sits
        /// between the BS status and the BS rate, and the average BER comes fourth although it is
        /// assigned last.
        /// </summary>
        public DraratiaStatusEventArgs(string strStatusBER, string strSecondsBER, string strCurrentBER, string strAvgBER, string strErrorsBER, string strErrorsTotal,
                                    string strStatusBS, bool bLossBER, string strRateBS, string strLockFS)
        {
            strBERstatus = strStatusBER;
            strBERseconds = strSecondsBER;
            strBERcurrent = strCurrentBER;
            strBERerrors = strErrorsBER;
            strTotalErrors = strErrorsTotal;
            strBSstatus = strStatusBS;
            strBSrate = strRateBS;
            bBERLoss = bLossBER;
            strFSLock = strLockFS;
            strBERAvg = strAvgBER;
        }
        public string BERstatus
        {
            get { return strBERstatus; }
            set { strBERstatus = value; }
        }
        public string BERseconds
        {
            get { return strBERseconds; }
            set { strBERseconds = value; }
        }
        public string BERcurrent
        {
            get { return strBERcurrent; }
            set { strBERcurrent = value; }
        }
        public string BERerrors
        {
            get { return strBERerrors; }
            set { strBERerrors = value; }
        }
        public string TotalErrors
        {
            get { return strTotalErrors; }
            set { strTotalErrors = value; }
        }
        public string BSstatus
        {
            get { return strBSstatus; }
            set { strBSstatus = value; }
        }
        public string BSrate
        {
            get { return strBSrate; }
            set { strBSrate = value; }
        }
        public bool BERLoss
        {
            get { return bBERLoss; }
            set { bBERLoss = value; }
        }
        public string BERAvg
        {
            get { return strBERAvg; }
            set { strBERAvg = value; }
        }
    }

    /// <summary>
    /// RefCalArgs class is used to transfer Reference Cal results between forms when needed
    /// </summary>
    [Serializable]
    public class RefCalArgs
    {
        private int intCounter;
        private int intCalState;
        private UInt32 uintDataSample;
        private string strUpperRef;
        private string strLowerRef;
        private int intRefVoltage;
        private string strMessage;
        private Color colorMessage;

        /// <summary>
        /// Stores all eight values as given, with no range or null checks; DataSample is unsigned,
        /// so it cannot hold a negative reading.
        /// </summary>
        public RefCalArgs(int Counter, int CalState, UInt32 DataSample, string UpperRef, string LowerRef, int RefVoltage, string Message, System.Drawing.Color MessageColor)
        {
            intCounter = Counter;
            intCalState = CalState;
            uintDataSample = DataSample;
            strUpperRef = UpperRef;
            strLowerRef = LowerRef;
            intRefVoltage = RefVoltage;
            strMessage = Message;
            colorMessage = MessageColor;
        }

        public int Counter
        {
            get { return intCounter; }
            set { intCounter = value; }
        }
        public int CalState
        {
            get { return intCalState; }
            set { intCalState = value; }
        }
        public UInt32 DataSample
        {
            get { return uintDataSample; }
            set { uintDataSample = value; }
        }
        public string UpperRef
        {
            get { return strUpperRef; }
            set { strUpperRef = value; }
        }
        public string LowerRef
        {
            get { return strLowerRef; }
            set { strLowerRef = value; }
        }
        public int RefVoltage
        {
            get { return intRefVoltage; }
            set { intRefVoltage = value; }
        }
        public string Message
        {
            get { return strMessage; }
            set { strMessage = value; }
        }
        public Color MessageColor
        {
            get { return colorMessage; }
            set { colorMessage = value; }
        }
    }

    public class SerialTermClass
    {
        public int intXlxRespCntr = 0;

        /// <summary>
        /// Owner form that supplies the three command queues, the splash window, the Client used to
        /// forward traffic and the SigGen array read by OutputData and the COM2 handler.
        /// </summary>
        public SELDAVO Creater;

        private bool Frame_Start_found;

        /// <summary>
        /// Every port-dependent branch compares this with exactly "COM1", "COM2" or "COM3", so any
        /// other name opens no port and enqueues nothing.
        /// </summary>
        private string strCommPortName;

        /// <summary>
        /// spclcntr counts complete frames parsed on COM1, and Totalcntr counts DataReceived events
        /// on COM1 and COM2.
        /// </summary>
        private int spclcntr = 0;
        private int Totalcntr = 0;
        private int rcvCount = 0;
        /// <summary>
        /// intCount is the byte count of the latest read. intIndex is the next free slot in buffer,
        /// and intLastIndex is the first byte not yet copied into strInput. Both indices return to
        /// 0 when strInput is fully consumed or an error occurs.
        /// </summary>
        public int intCount = 0;
        public int intIndex = 0;
        public int intLastIndex = 0;
        /// <summary>
        /// Scratch frame rebuilt by the output loops for every command and then written to the
        /// port.
        /// </summary>
        public byte[] byteArray;
        /// <summary>
        /// Running 8-bit sum of a COM1 command's bytes, wrapping modulo 256, sent as the frame's
        /// last byte.
        /// </summary>
        public byte byteCheckSum = 0;
        private byte[] scopedata = new byte[0];
        private Int16[] DataCount = new Int16[256];

        /// <summary>
        /// Command most recently dequeued by this instance's output thread. The COM1 receive
        /// handler reads its CardType from another thread to decide whether to parse replies, and
        /// OutputData may rewrite its Command and Delay for a follow-up write.
        /// </summary>
        private UserTypes.CommandType CT;

        /// <summary>
        /// Both timers are created stopped (due time -1) and carry their AutoResetEvent as state.
        /// Arming TimeOutTmr with a delay therefore releases the output thread's wait when no reply
        /// comes in time. TimeOutTmrTS paces the one-second retries of the COM3 open loop.
        /// </summary>
        private System.Threading.TimerCallback timerDelegate;
        private System.Threading.Timer TimeOutTmr;
        private System.Threading.TimerCallback timerDelegateTS;
        private System.Threading.Timer TimeOutTmrTS;

        private string strGDPAddr = "0";
        private string strGDPCmd = "ZZZZ";

        /// <summary>
        /// Only the port matching strCommPortName is created; the other two stay null in this
        /// instance.
        /// </summary>
        public SerialPort serialPort1;
        public SerialPort serialPort2;
        public SerialPort serialPortTS;

        /// [Output Event handling stuff]
        public Thread SerialOutputThread;
        /// <summary>
        /// manualEventStopOutput starts signaled, so OutputData runs at once, and resetting it
        /// holds OutputData before its next pass. Each loop sets autoEventQueueClear when its queue
        /// empties and sets autoEventAbort when it ends from an abort.
        /// </summary>
        public ManualResetEvent manualEventStopOutput;
        /// <summary>
        /// Set by the reply handlers or by TimeOutTmr. As an AutoResetEvent, each Set releases one
        /// wait, and a Set with no waiter stays pending so the next WaitOne returns at once.
        /// </summary>
        private AutoResetEvent autoEventOutput;
        private AutoResetEvent autoEventOutputTS;
        public AutoResetEvent autoEventAbort;
        public AutoResetEvent autoEventQueueClear;

        /// [Input Data Handling stuff]
        public event EventHandler DataReady;
        /// <summary>
        /// Command carries parsed COM1 replies plus synthesized ones for CLVL, CFDP and CFDR.
        /// CommandXlx carries raw COM2 reply text, CommandQ echoes queued COM1 status commands,
        /// CommandNP carries each received COM1 byte, Slaving each COM1 command before writing, and
        /// LineReceived touch-screen lines. Handlers run on the serial event thread or the output
        /// thread, not the UI thread.
        /// </summary>
        public event CommandEventHandler Command;
        public event StringEventHandler CommandXlx;
        public event CommandEventHandler CommandQ;
        public event ByteEventHandler CommandNP;
        public event SlavingEventHandler Slaving;
        public event ByteArrayEventHandler CommandSDI;
        public event StringEventHandler LineReceived;

        /// <summary>
        /// Receive area shared by this instance's COM1 or COM2 handler; reads land at intIndex, and
        /// a read that would pass its 3000 bytes throws into the handler's catch block.
        /// </summary>
        public byte[] buffer = new byte[3000];
        /// <summary>
        /// Received text not yet consumed by a frame parser; each byte becomes the char with the
        /// same code, 0 to 255.
        /// </summary>
        public string strInput = "";
        public string dbgString = "";

        /// <summary>
        /// The events and stopped timers are created before any port because the COM3 open loop
        /// below already waits on TimeOutTmrTS.
        /// </summary>
        public SerialTermClass(SELDAVO myCreater, string CommPortName)
        {
            Creater = myCreater;
            manualEventStopOutput = new ManualResetEvent(true);
            autoEventQueueClear = new AutoResetEvent(false);
            autoEventOutput = new AutoResetEvent(false);
            autoEventAbort = new AutoResetEvent(false);
            timerDelegate = new System.Threading.TimerCallback(TimeOutTmrHandler);
            TimeOutTmr = new System.Threading.Timer(timerDelegate, autoEventOutput, -1, -1);
            autoEventOutputTS = new AutoResetEvent(false);
            timerDelegateTS = new System.Threading.TimerCallback(TimeOutTmrHandlerTS);
            TimeOutTmrTS = new System.Threading.Timer(timerDelegateTS, autoEventOutputTS, -1, -1);

            strCommPortName = CommPortName;

            // A threshold of one byte raises DataReceived for every arrival. A failed Open is
            // ignored, so the port stays closed with its handler still attached.
            if (CommPortName == "COM1")
            {
                serialPort1 = new SerialPort(CommPortName);
                serialPort1.Encoding = System.Text.Encoding.UTF8;
                serialPort1.BaudRate = 115200;
                serialPort1.ReceivedBytesThreshold = 1;
                serialPort1.DataReceived += new
                    SerialDataReceivedEventHandler(serialPort1_DataReceived);
                serialPort1.RtsEnable = true;
                try
                {
                    serialPort1.Open();
                }
                catch (Exception)
                {

                }
            }
            else if (CommPortName == "COM2")
            {
                serialPort2 = new SerialPort(CommPortName);
                serialPort2.StopBits = StopBits.One;
                serialPort2.BaudRate = 115200;
                serialPort2.Parity = Parity.None;
                serialPort2.DataReceived += new
                    SerialDataReceivedEventHandler(serialPort2_DataReceived);
                try
                {
                    serialPort2.Open();
                }
                catch (Exception)
                {
                    // A new delegate for the same method and target compares equal, so this
                    // removes the handler added above.
                    serialPort2.DataReceived -= new
                        SerialDataReceivedEventHandler(serialPort2_DataReceived);
                }
            }
            else if (CommPortName == "COM3")
            {
                serialPortTS = new SerialPort(CommPortName);
                serialPortTS.StopBits = StopBits.One;
                // ReadLine in the touch-screen handler splits on this carriage return, and
                // XOn/XOff flow control lets the device pause the sender.
                serialPortTS.BaudRate = 460800;
                serialPortTS.Parity = Parity.None;
                serialPortTS.NewLine = "\r";
                serialPortTS.Handshake = Handshake.XOnXOff;
                // Each pass waits one second on the timer's event and pumps UI messages so the
                // splash stays live, then tries Open. i drops only on failure, so the loop ends
                // after a successful open or after 60 failed tries, leaving the port closed. The
                // handler is attached only after a successful Open.
                int i = 60; //60 secs to load FW
                Creater.SplashWin = new Splash("Looking for Touch Screen.....");

                while (!serialPortTS.IsOpen && i > 0)
                {
                    Creater.SplashWin.label1.Text = i.ToString();
                    TimeOutTmrTS.Change(1000, -1);
                    autoEventOutputTS.WaitOne();
                    Application.DoEvents();
                    try
                    {
                        serialPortTS.Open();
                        serialPortTS.DataReceived += new
                                                    SerialDataReceivedEventHandler(serialPortTS_DataReceived);
                    }
                    catch (Exception)
                    {
                        i--;
                    }
                }
                Creater.SplashWin.Close();
            }
        }

        /// <summary>
        /// Acts only when an output thread was started. The thread is aborted before any port
        /// closes, and each handler is detached before its port's Close.
        /// </summary>
        public void Close()
        {
            if (SerialOutputThread != null)
            {
                if (SerialOutputThread.IsAlive)
                {
                    SerialOutputThread.Abort();
                }
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    serialPort1.DataReceived -= new
                                            SerialDataReceivedEventHandler(serialPort1_DataReceived);
                    serialPort1.Close();
                }
                if (serialPort2 != null && serialPort2.IsOpen)
                {
                    serialPort2.DataReceived -= new
                                            SerialDataReceivedEventHandler(serialPort2_DataReceived);
                    serialPort2.Close();
                }
                if (serialPortTS != null && serialPortTS.IsOpen)
                {
                    serialPortTS.DataReceived -= new
                                            SerialDataReceivedEventHandler(serialPortTS_DataReceived);
                    serialPortTS.Close();
                }
            }
        }

        /// <summary>
        /// Each On method raises its event only when at least one handler is attached, passing this
        /// instance as sender.
        /// </summary>
        protected virtual void OnDataReady(EventArgs e)
        {
            if (this.DataReady != null)
            {
                this.DataReady(this, e);
            }
        }
        protected virtual void OnSlaving(SlavingEventArgs e)
        {
            if (this.Slaving != null)
            {
                this.Slaving(this, e);
            }
        }
        protected virtual void OnCommandSDI(byte[] e)
        {
            if (this.CommandSDI != null)
            {
                this.CommandSDI(this, e);
            }
        }
        protected virtual void OnCommand(CommandEventArgs e)
        {
            if (this.Command != null)
            {
                this.Command(this, e);
            }
        }
        protected virtual void OnCommandXlx(StringEventArgs e)
        {
            if (this.CommandXlx != null)
            {
                this.CommandXlx(this, e);
            }
        }
        protected virtual void OnCommandQ(CommandEventArgs e)
        {
            if (this.CommandQ != null)
            {
                this.CommandQ(this, e);
            }
        }
        protected virtual void OnCommandNP(ByteEventArgs e)
        {
            if (this.CommandNP != null)
            {
                this.CommandNP(this, e);
            }
        }
        protected virtual void OnLineReceived(StringEventArgs e)
        {
            if (this.LineReceived != null)
            {
                this.LineReceived(this, e);
            }
        }

        /// <summary>
        /// The four- and three-argument forms enqueue only for COM1 and drop the command for any
        /// other port.
        /// </summary>
        public void AddToOutputQueue(string Cmd, int DelayTime, int CardType, string Address)
        {
            if (strCommPortName == "COM1")
            {
                // Locks on the queue object itself, the same lock the output loops take around
                // Dequeue.
                lock (Creater.SyncdOutputCmdsQueue)
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new UserTypes.CommandType(Cmd, DelayTime, CardType, Address));
                }
            }
        }

        public void AddToOutputQueue(string Cmd, int DelayTime, int CardType)
        {
            if (strCommPortName == "COM1")
            {
                lock (Creater.SyncdOutputCmdsQueue)
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new UserTypes.CommandType(Cmd, DelayTime, CardType));
                }
            }
        }

        /// <summary>
        /// The touch-screen callers queue their panel commands with this form, at the delay the
        /// others give the panel.
        /// </summary>
        public void AddToOutputQueue(string Cmd)
        {
            // For COM3 a delay only matters when it is -1, so 100 gives back-to-back touch-screen
            // writes; on COM1 and COM2 it caps the wait for a reply at 100 ms.
            AddToOutputQueue(Cmd, 100);
        }

        /// <summary>
        /// Routes by port name to the creator's COM1, COM2 or touch-screen queue, each under its
        /// own lock.
        /// </summary>
        public void AddToOutputQueue(string Cmd, int DelayTime)
        {
            if (strCommPortName == "COM1")
            {
                lock (Creater.SyncdOutputCmdsQueue)
                {
                    Creater.SyncdOutputCmdsQueue.Enqueue(new UserTypes.CommandType(Cmd, DelayTime));
                }
            }
            else if (strCommPortName == "COM2")
            {
                lock (Creater.SyncdOutputCmdsQueue2)
                {
                    Creater.SyncdOutputCmdsQueue2.Enqueue(new UserTypes.CommandType(Cmd, DelayTime));
                }
            }
            else if (strCommPortName == "COM3")
            {
                lock (Creater.SyncdOutputCmdsQueueTS)
                {
                    Creater.SyncdOutputCmdsQueueTS.Enqueue(new UserTypes.CommandType(Cmd, DelayTime));
                }
            }
        }

        /// <summary>
        /// Picks the drain loop for this port and runs it on a background thread, which keeps the
        /// loop polling instead of returning after one pass.
        /// </summary>
        public void StartSerialOutputThread()
        {
            if (strCommPortName == "COM1")
            {
                SerialOutputThread = new System.Threading.Thread(new ThreadStart(OutputData));
            }
            else if (strCommPortName == "COM2")
            {
                SerialOutputThread = new System.Threading.Thread(new ThreadStart(OutputData_2));
            }
            else if (strCommPortName == "COM3")
            {
                SerialOutputThread = new System.Threading.Thread(new ThreadStart(OutputData_TS));
            }
            SerialOutputThread.IsBackground = true;
            SerialOutputThread.Start();
        }

        /// <summary>
        /// Abort raises ThreadAbortException inside the running loop. That loop resets
        /// autoEventQueueClear and sets autoEventAbort so a waiter can tell the thread has ended.
        /// </summary>
        public void AbortSerialOutputThread()
        {
            SerialOutputThread.Abort();
        }

        /// <summary>
        /// Timer callback whose state is the event given when the timer was built, so a timeout
        /// ends the output wait exactly as a reply would.
        /// </summary>
        private void TimeOutTmrHandler(Object stateInfo)
        {
            AutoResetEvent TimeOutEvent = (AutoResetEvent)stateInfo;
            TimeOutEvent.Set();
        }

        private void TimeOutTmrHandlerTS(Object stateInfo)
        {
            AutoResetEvent TimeOutEvent = (AutoResetEvent)stateInfo;
            TimeOutEvent.Set();
        }

        /// <summary>
        /// ReadLine waits for the carriage return set as NewLine, so a partial line holds this
        /// handler until its end arrives. The prompt "&gt;" and bare carriage returns are dropped,
        /// and other lines go to LineReceived. autoEventOutput is set after every line read, and
        /// any error ends the read with the rest left in the port.
        /// </summary>
        void serialPortTS_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string input = "";

            try
            {
                while (serialPortTS.BytesToRead > 0)
                {
                    input = serialPortTS.ReadLine();
                    if (input != ">" && input != "\r")
                    {
                        OnLineReceived(new StringEventArgs(input));
                    }
                    autoEventOutput.Set();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes each touch-screen command's chars as single bytes (low 8 bits), with no checksum,
        /// framing or wait for a reply. Only a Delay of -1 adds a 5 ms pause after the write.
        /// </summary>
        public void OutputData_TS()
        {
            bool MainLoop = true;
            int i = 0;
            while (MainLoop)
            {
                try
                {
                    // Count is read outside the lock. A Dequeue or Write that fails with
                    // InvalidOperationException, such as on a closed port, drops to the catch and
                    // the loop tries again.
                    while (Creater.SyncdOutputCmdsQueueTS.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueueTS)
                        {
                            CT = (UserTypes.CommandType)Creater.SyncdOutputCmdsQueueTS.Dequeue();
                        }
                        byteArray = new byte[CT.Command.Length];
                        for (i = 0; i < CT.Command.Length; i++)
                        {
                            byteArray[i] = (byte)CT.Command[i];
                        }
                        serialPortTS.Write(byteArray, 0, CT.Command.Length);
                        if (CT.Delay == -1)
                        {
                            Thread.Sleep(5);
                        }
                    }
                    // On a background thread the loop signals an empty queue and polls every 20
                    // ms; run directly on a foreground thread it drains once and returns.
                    if (Thread.CurrentThread.IsBackground)
                    {
                        autoEventQueueClear.Set();
                        Thread.Sleep(20);
                    }
                    else
                    {
                        MainLoop = false;
                    }
                }
                catch (System.InvalidOperationException)
                {
                    ;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // ThreadAbortException is raised again at the end of this block unless reset,
                    // so the thread ends here in any case; the abort event tells waiters it is
                    // gone.
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (System.Threading.ThreadStateException)
                {
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (Exception)
                {
                }
                catch
                {
                    ;
                }
            }
        }

        void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string strXlxStatus, strXlxResp;
            int ePos = -1;
            int EorT = -1;

            try
            {
                Totalcntr++;
                // Drains everything the port holds, appending at intIndex; every new byte is
                // raised on its own through CommandNP before any text parsing.
                while ((intCount = serialPort1.BytesToRead) > 0)
                {
                    serialPort1.Read(buffer, intIndex, intCount);

                    intIndex += intCount; //intIndex points to the next empty location

                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        OnCommandNP(new ByteEventArgs(buffer[i]));
                    }

                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        strInput = strInput + Convert.ToChar(buffer[i]);
                    }
                    intLastIndex = intIndex;

                    // Replies are parsed only while the current command has CardType 0; otherwise
                    // text keeps piling up in strInput.
                    if (CT.CardType == 0)
                    {
                        while (true)
                        {
                            // A frame is "[", a 4-char status, a 4-char response, data, then
                            // "]\r". For "[ABCDRESPxyz]\r", ePos is 0 and EorT is 12, giving
                            // status ABCD, response RESP and data xyz (12 - 9 = 3 chars).
                            ePos = strInput.IndexOf("[");

                            // The close is searched from the open bracket onward, so a "]\r"
                            // before it does not end a frame.
                            if (ePos != -1)
                                EorT = strInput.IndexOf("]\r", ePos);

                            if ((ePos != -1) && (strInput.Length > 0) && (EorT != -1) && (strInput.Length > 0))
                            {
                                // Stops the timeout so it cannot fire later and release the next
                                // command's wait early.
                                TimeOutTmr.Change(-1, -1);

                                spclcntr++;

                                strXlxStatus = strInput.Substring(ePos + 1, 4);

                                strXlxResp = strInput.Substring(ePos + 5, 4);

                                string dataStr = strInput.Substring(ePos + 9, EorT - (ePos + 9));

                                OnCommand(new CommandEventArgs(strXlxStatus, strXlxResp, dataStr));

                                // Forwards the frame with its brackets restored and without the
                                // carriage return.
                                Creater.Client.Send(Commands.Command, 0, "[" + strXlxStatus + strXlxResp + dataStr + "]");

                                // Releases OutputData's wait so the next queued command can go
                                // out.
                                autoEventOutput.Set();

                                // Keeps only what follows "]\r", so any text before "[" is dropped
                                // with the frame. Buffer indices reset only when nothing is left
                                // over.
                                if ((strInput.Length > (EorT + 2)) && (strInput.Length > 0))
                                    strInput = strInput.Substring((EorT + 2), (strInput.Length - (EorT + 2)));
                                else
                                {
                                    if (strInput.Length > 0)
                                    {
                                        strInput = "";
                                    }

                                    intIndex = 0;
                                    intLastIndex = 0;
                                    break;
                                }
                            }
                            else
                            {
                                // No complete frame: the bytes wait in strInput for the next read.
                                break;
                            }
                        }
                    }

                }
            }
            catch (System.Exception)
            {
                // Any error, such as a frame too short for the fixed substrings or a read past the
                // end of buffer, throws away unread port data and all pending text.
                serialPort1.ReadExisting();
                intIndex = 0;
                intLastIndex = 0;
                strInput = "";
            }
        }

        /// [Output Event handling stuff]
        public void OutputData()
        {
            int i;
            bool MainLoop = true;
            string strSendCmd;
            // While false (after a STRT PRESET and until a DONE), Slaving is not raised for
            // outgoing commands.
            bool bNotGetSDIData = true;

            while (MainLoop)
            {
                try
                {
                    // The gate is checked once per pass, so resetting it pauses before the next
                    // batch, not partway through one already being drained.
                    manualEventStopOutput.WaitOne();
                    while (Creater.SyncdOutputCmdsQueue.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueue)
                        {
                            CT = (UserTypes.CommandType)Creater.SyncdOutputCmdsQueue.Dequeue();
                        }

                        // Only CardType 0 entries are written. Any other entry sends nothing but
                        // still waits below for its Delay, since the receive handler parses
                        // replies only for CardType 0.
                        if (CT.CardType == 0)
                        {
                            if (bNotGetSDIData)
                            {
                                OnSlaving(new SlavingEventArgs(CT));
                            }
                            // The frame is the command's bytes plus one checksum byte. For "[AB]"
                            // the bytes 91 + 65 + 66 + 93 = 315 wrap to 59 (0x3B).
                            byteCheckSum = 0;

                            byteArray = new byte[CT.Command.Length + 1];
                            for (i = 0; i < CT.Command.Length; i++)
                            {
                                byteCheckSum = (byte)(byteCheckSum + (byte)CT.Command[i]);
                                byteArray[i] = (byte)CT.Command[i];
                            }
                            byteArray[CT.Command.Length] = byteCheckSum;
                            serialPort1.Write(byteArray, 0, CT.Command.Length + 1);
                        }
                        // The wait ends at the first of a reply or the delay; a Delay of -1 leaves
                        // the timer off, so only a reply ends it.
                        TimeOutTmr.Change(CT.Delay, -1);
                        if (Thread.CurrentThread.IsBackground)
                        {
                            autoEventOutput.WaitOne();
                        }
                        else
                        {
                            // Run on the UI thread, the splash shows how many commands remain.
                            // Messages are pumped only after each wait ends.
                            Creater.SplashWin.label1.Text = Creater.SyncdOutputCmdsQueue.Count.ToString();
                            autoEventOutput.WaitOne();
                            Application.DoEvents();
                        }
                        if (CT.CardType == 0)
                        {
                            try
                            {
                                // The command is read as "[", 4 chars at 1, a 4-char op at 5 and 6
                                // chars at 9. For these five ops the parts are echoed to CommandQ
                                // and to the client after the wait.
                                if ((CT.Command.Substring(5, 4) == "STRT") || (CT.Command.Substring(5, 4) == "DONE") || (CT.Command.Substring(5, 4) == "CLVL") ||
                                     (CT.Command.Substring(5, 4) == "CFDP") || (CT.Command.Substring(5, 4) == "CFDR"))
                                {
                                    // STRT with PRESET data turns Slaving events off until a DONE
                                    // passes through.
                                    if ((CT.Command.Substring(5, 4) == "STRT") && (CT.Command.Substring(9, 6) == "PRESET"))
                                    {
                                        bNotGetSDIData = false;
                                    }
                                    else if (CT.Command.Substring(5, 4) == "DONE")
                                    {
                                        bNotGetSDIData = true;
                                    }
                                    OnCommandQ(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));
                                    Creater.Client.Send(Commands.Command, 0, "[" + CT.Command.Substring(1, 4) + CT.Command.Substring(5, 4) + CT.Command.Substring(9, 6) + "]");
                                    if ((CT.Command.Substring(5, 4) == "CLVL") || (CT.Command.Substring(5, 4) == "CFDP") || (CT.Command.Substring(5, 4) == "CFDR"))
                                    {
                                        /// these commands are only replied once
                                        OnCommand(new CommandEventArgs(CT.Command.Substring(1, 4), CT.Command.Substring(5, 4), CT.Command.Substring(9, 6)));
                                    }
                                }
                            }
                            catch
                            {
                                // expected when Command Length = 0
                            }
                            try
                            {
                                // An op beginning with C gets a second command: C becomes R, or M
                                // for CVAL when the first signal generator's firmware name
                                // contains SS600. "[0001CVAL123456]" becomes "[0001RVAL123456]",
                                // and anything past index 14 is replaced by one "]".
                                if (CT.Command.Substring(5, 1) == "C")
                                {
                                    if (CT.Command.Substring(5, 4) == "CVAL")
                                    {
                                        if (Creater.SigGen[0].strSigGenFirmwareName.Contains("SS600")) //( do this command maually)
                                        {
                                            strSendCmd = "M" + CT.Command.Substring(6, 3);
                                        }
                                        else
                                        {
                                            strSendCmd = "R" + CT.Command.Substring(6, 3);
                                        }
                                    }
                                    else
                                    {
                                        strSendCmd = "R" + CT.Command.Substring(6, 3);
                                    }
                                    CT.Command = "[" + CT.Command.Substring(1, 4) + strSendCmd + CT.Command.Substring(9, 6) + "]";
                                    CT.Delay = 1000; //to get response since we changed to same cmd as the one asked for
                                    byteCheckSum = 0;

                                    // Uses the same checksum framing and wait as the first write;
                                    // Slaving is not raised for this follow-up.
                                    byteArray = new byte[CT.Command.Length + 1];
                                    for (i = 0; i < CT.Command.Length; i++)
                                    {
                                        byteCheckSum = (byte)(byteCheckSum + (byte)CT.Command[i]);
                                        byteArray[i] = (byte)CT.Command[i];
                                    }
                                    byteArray[CT.Command.Length] = byteCheckSum;
                                    serialPort1.Write(byteArray, 0, CT.Command.Length + 1);
                                    TimeOutTmr.Change(CT.Delay, -1);
                                    if (Thread.CurrentThread.IsBackground)
                                    {
                                        autoEventOutput.WaitOne();
                                    }
                                    else
                                    {
                                        Creater.SplashWin.label1.Text = Creater.SyncdOutputCmdsQueue.Count.ToString();
                                        autoEventOutput.WaitOne();
                                        Application.DoEvents();
                                    }
                                }
                            }
                            catch
                            {
                                //this is expected
                            }
                        }
                    }
                    // Same end-of-queue handling as the other loops: signal and poll on a
                    // background thread, return after one pass otherwise.
                    if (Thread.CurrentThread.IsBackground)
                    {
                        autoEventQueueClear.Set();
                        Thread.Sleep(20);
                    }
                    else
                    {
                        MainLoop = false;
                    }
                }
                catch (System.InvalidOperationException)
                {
                    ;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // The abort is raised again after this block, so the thread ends; waiters
                    // learn of it through autoEventAbort.
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (System.Threading.ThreadStateException)
                {
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (Exception)
                {
                }
            }
        }

        void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int ePos = -1;

            try
            {
                Totalcntr++;
                // Accumulates like the COM1 handler, but intLastIndex moves only after parsing and
                // stays at 0 when a reply consumed everything.
                while ((intCount = serialPort2.BytesToRead) > 0)
                {
                    serialPort2.Read(buffer, intIndex, intCount);

                    intIndex += intCount; //intIndex points to the next empty location

                    for (int i = intLastIndex; i < intIndex; i++)
                    {
                        strInput = strInput + Convert.ToChar(buffer[i]);
                    }

                    while (true)
                    {
                        // The search covers the whole of strInput.
                        ePos = strInput.IndexOf(Convert.ToChar(4));
                        // A reply ends at EOT (0x04), or counts as complete whenever ACK (0x06) or
                        // NAK (0x15) appears anywhere; with no EOT the whole text is taken as one
                        // reply.
                        if ((ePos != -1) || (strInput.Contains("\u0006")) || (strInput.Contains("\u0015")))
                        {
                            if (ePos == -1)
                                ePos = strInput.Length - 1;

                            TimeOutTmr.Change(-1, -1);

                            // The event and the client forward carry all of strInput, including
                            // any bytes after the EOT that are kept for the next round.
                            OnCommandXlx(new StringEventArgs(strInput));

                            Creater.Client.Send(0x40, strInput);

                            autoEventOutput.Set();
                            // Also releases the first signal generator's own output wait, when one
                            // exists.
                            if (Creater.SigGen[0] != null)
                            {
                                Creater.SigGen[0].autoEventOutput.Set();
                            }
                            // Skips the terminator and one more character. With STX, O, K, EOT,
                            // ePos is 3 and a length of 4 is not above 5, so the text clears and
                            // the indices reset.
                            if ((strInput.Length > (ePos + 2)) && (strInput.Length > 0))
                                strInput = strInput.Substring((ePos + 2), (strInput.Length - (ePos + 2)));
                            else
                            {
                                if (strInput.Length > 0)
                                {
                                    strInput = "";
                                }

                                intIndex = 0;
                                intLastIndex = 0;
                                break;
                            }
                        }
                        else
                        {
                            break; 
                        }
                    }

                    // Marks the leftover bytes as already copied so the next read appends only new
                    // ones.
                    if (strInput.Length > 0)
                    {
                        intLastIndex = intIndex;
                    }
                }
            }
            catch (System.Exception)
            {
                // Any failure throws away unread port data and pending text and restarts framing
                // from an empty buffer.
                serialPort2.ReadExisting();
                intIndex = 0;
                intLastIndex = 0;
                strInput = "";
            }
        }

        public void OutputData_2()
        {
            bool MainLoop = true;
            int i = 0;
            while (MainLoop)
            {
                try
                {
                    while (Creater.SyncdOutputCmdsQueue2.Count != 0)
                    {
                        lock (Creater.SyncdOutputCmdsQueue2)
                        {
                            CT = (UserTypes.CommandType)Creater.SyncdOutputCmdsQueue2.Dequeue();
                        }
                        // Wraps each command in STX (0x02) and EOT (0x04) with no checksum: "ABC"
                        // goes out as 02 41 42 43 04.
                        byteArray = new byte[CT.Command.Length + 2];

                        byteArray[0] = 0x02;
                        for (i = 0; i < CT.Command.Length; i++)
                        {
                            byteArray[i + 1] = (byte)CT.Command[i];
                        }
                        byteArray[CT.Command.Length + 1] = 0x04;
                        serialPort2.Write(byteArray, 0, CT.Command.Length + 2);
                        
                        // The command and its delay go to the client before the wait, which ends
                        // on a COM2 reply or after Delay.
                        Creater.Client.Send(0xC0, CT.Delay, CT.Command);

                        TimeOutTmr.Change(CT.Delay, -1);
                        if (Thread.CurrentThread.IsBackground)
                        {
                            autoEventOutput.WaitOne();
                        }
                        else
                        {
                            autoEventOutput.WaitOne();
                            Application.DoEvents();
                        }
                    }
                    // Signals an empty queue and polls every 20 ms on a background thread; a
                    // foreground run drains once and returns.
                    if (Thread.CurrentThread.IsBackground)
                    {
                        autoEventQueueClear.Set();
                        Thread.Sleep(20);
                    }
                    else
                    {
                        MainLoop = false;
                    }
                }
                catch (System.InvalidOperationException)
                {
                    ;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // The loop ends here because the abort is raised again after this block;
                    // autoEventAbort tells waiters.
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (System.Threading.ThreadStateException)
                {
                    MainLoop = false;
                    autoEventQueueClear.Reset();
                    autoEventAbort.Set();
                }
                catch (Exception)
                {
                }
                catch
                {
                    ;
                }
            }
        }

        public void Output(String s)
        {
            byte[] byteArray = new byte[17];
            byte sum = 0;
    
            for (int i = 0; i < s.Length; i++)
            {
                sum += (byte)s[i];
                byteArray[i] = (byte)s[i];
            }
            byteArray[16] =  sum;
        }

        public void Output(byte[] data)
        {
        }

        public void Output(byte data)
        {
        }
    }
}
