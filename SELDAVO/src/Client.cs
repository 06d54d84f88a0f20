/*
 * Keeps one TCP connection to a server whose address and port come from the first line of
 * Client.ini, and rebuilds framed commands from the received byte stream. Connect starts an
 * asynchronous connect. OnServerConnect then calls WaitForData, and each OnDataReceived appends
 * its bytes to byCommandArray, cuts out every complete frame and posts the next receive. Frames go
 * either to the creator's output queues or to the TCPCommand event. The Send overloads build the
 * same frame shapes from BinaryFormatter output. Failures arm ReConnectTmr, which calls Connect
 * again five seconds later.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Threading;//DQM

namespace SELDAVO
{
    /// <summary>
    /// Passed as the async state of each receive, so the callback finishes the receive on the
    /// socket it was started on and reads that receive's own buffer.
    /// </summary>
    public class SocketPacket
    {
        public System.Net.Sockets.Socket m_currentSocket;
        public string m_serverAddress;
        public string m_serverPort;
        /// <summary>
        /// Each BeginReceive reads at most 2048 bytes, so a longer frame arrives over several
        /// callbacks and is joined in byCommandArray.
        /// </summary>
        public byte[] dataBuffer = new byte[2048];
        // The status console's side of a connection.
        public ChassisSocket m_currentChassisSocket;
        public int m_clientNumber;
        public bool m_GotName;
        public string m_clientName;
        public string m_clientAddress;
        public byte[] m_byCommandArray;
        /// <summary>
        /// Takes the socket from the chassis connection and records the peer's IP address as the
        /// client address.
        /// </summary>
        public SocketPacket(ChassisSocket chsSoc, int clientNumber, bool clientGotName, string clientName, byte[] byCommandArray)
        {
            m_currentChassisSocket = chsSoc;
            m_currentSocket = chsSoc.mySocket;
            m_clientNumber = clientNumber;
            m_GotName = clientGotName;
            m_clientName = clientName;
            m_byCommandArray = byCommandArray;
            m_clientAddress = ((IPEndPoint)m_currentSocket.RemoteEndPoint).Address.ToString();
        }
        /// <summary>
        /// Records the server's address and port from the connected socket, and the disconnect
        /// message in OnDataReceived uses them; the chassis fields stay unset.
        /// </summary>
        public SocketPacket(System.Net.Sockets.Socket socket)
        {
            m_currentSocket = socket;
            m_serverAddress = ((IPEndPoint)m_currentSocket.RemoteEndPoint).Address.ToString();
            m_serverPort = ((IPEndPoint)m_currentSocket.RemoteEndPoint).Port.ToString();
        } 
    } 

    public class Client
    {
        private System.Threading.ManualResetEvent connectDone = new System.Threading.ManualResetEvent(false);
        public event TCPCommandEventHandler TCPCommand;
        public event StringEventHandler ConnectionStatus;
        /// <summary>
        /// Bytes received but not yet used up as a whole frame; it is emptied on each new
        /// connection and whenever parsing throws.
        /// </summary>
        private byte[] byCommandArray = new byte[0];
        public SELDAVO Creater;
        public bool bReset;

        // A request is its reply - 0x80 (Constants' read and save codes).
        public enum CmdType : byte
        {
            /// <summary>
            /// The wire byte for these members comes from Constants, so changing a constant there
            /// changes what is sent and matched here.
            /// </summary>
            REFRESH = Constants.rSYSCFG,
            CARD_CONFIG = Constants.sSYSCFG,
            REQ_SLAVEMODE = Constants.rSLVCFG,
            SLAVEMODE = Constants.sSLVCFG,
            REQ_NAMINGOPTIONS = Constants.rSYSNAMES,
            TCPNAMINGOPTIONS = Constants.sSYSNAMES,
            REQ_CMD_TITLE = Constants.rSYSNME,
            CMD_TITLE = Constants.sSYSNME,
            REQ_PRESETS = Constants.rOTPCFGS,
            PRESETS = Constants.sOTPCFGS,
            REQ_SHUTDOWN = Constants.rRMTSHDN,
            REQ_SYSTEMSETTINGS = Constants.rSYSSETT,
            SYSTEMSETTINGS = Constants.sSYSSETT,
            SET_SIGGEN_SETTINGS = Constants.sSGNSETT,
            // Codes that no other message uses.
            SET_SYSTEMSETTINGS = 0x91,
            SET_TITLE = 0x93,
            PRESET_NAME = 0x94
        }

        //DQM
        public TimerCallback timerDelegate;
        /// <summary>
        /// Used as a one-shot retry: each Change(5000, 5000) makes it fire after five seconds, and
        /// the handler turns it off before it reconnects.
        /// </summary>
        public System.Threading.Timer ReConnectTmr;
        public AutoResetEvent autoEventReConnect;
        //DQM
        private System.IAsyncResult m_result;
        public AsyncCallback m_pfnCallBack;
        public System.Net.Sockets.Socket m_serverSocket;
        private string strServerAddress;
        private string strServerPort;

        public bool IsConnected
        {
            // Socket.Connected reflects the state after the last socket operation, so a silently
            // dropped link can still read true until a send or receive fails.
            get { return m_serverSocket != null && m_serverSocket.Connected; }
        }
        public string ServerAddress
        {
            get { return strServerAddress; }
            set { strServerAddress = value; }
        }

        /// <summary>
        /// Declared but never created or started in this class.
        /// </summary>
        private System.Timers.Timer tmrResetDelay;

        public Client(SELDAVO myCreater)
        {
            Creater = myCreater;
            string strFileClntSettings = System.Windows.Forms.Application.StartupPath + "\\Client.ini";
            char[] delimiter = new char[1] { ':' };
            string line, field;
            string[] parts;
            
            autoEventReConnect = new AutoResetEvent(false);
            timerDelegate = new TimerCallback(ReConnectTmrHandler);
            // A due time of Infinite means the timer does not fire until some failure path calls
            // Change.
            ReConnectTmr = new System.Threading.Timer(timerDelegate, autoEventReConnect, Timeout.Infinite, 5000);//DQM ReConnectTmrHandler

            try
            {
                // When the file is missing, no address or port is set, and a later Connect fails
                // at the lock on a null string.
                if (File.Exists(strFileClntSettings))
                {
                    StreamReader objReader = new StreamReader(strFileClntSettings);
                    line = objReader.ReadLine();

                    if (line != null)
                    {
                        // A line of the form ServerAddress:host:port splits into three parts,
                        // field name, address and port; any further ':' would add parts that are
                        // ignored.
                        parts = line.Split(delimiter);
                        field = parts[0];

                        if (field.Equals("ServerAddress"))
                        {
                            strServerAddress = parts[1];
                            strServerPort = parts[2];
                            UpdateServerAddress(strServerAddress);
                        }
                    }
                    objReader.Close();
                }
            }
            catch (SocketException se)
            {
                // Only SocketException is caught, so a read error or a ServerAddress line with
                // fewer than three fields leaves the constructor as an exception.
                System.Windows.Forms.MessageBox.Show(se.Message + "1");
            }
        }

        //DQM
        #region UDP Connection
        private void ReConnectTmrHandler(Object stateInfo)
        {
            // Turning the timer off first stops it from calling Connect again every five seconds
            // while this attempt is still pending.
            ReConnectTmr.Change(Timeout.Infinite, 5000);
            Connect();
        }
        #endregion
        //DQM

        #region Event Fire
        protected virtual void OnTCPCommand(TCPCommandEventArgs e)
        {
            if (TCPCommand != null)
                TCPCommand(this, e);
        }
        protected virtual void OnConnectionStatus(StringEventArgs e)
        {
            if (ConnectionStatus != null)
                ConnectionStatus(this, e);
        }
        #endregion

        /// <summary>
        /// Does not raise ConnectionStatus or arm the reconnect timer; a receive still pending on
        /// the closed socket ends in the ObjectDisposedException branch of OnDataReceived.
        /// </summary>
        public void SocketClose()
        {
            if (m_serverSocket != null)
            {
                m_serverSocket.Close();
                m_serverSocket = null;
            }
        }

        #region Connection
        public void Connect()
        {
            try
            {
                //DQM
                if (m_serverSocket == null)
                {
                    // A Socket cannot connect again after a failed or closed connect, so each
                    // attempt works on a fresh one.
                    m_serverSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
                else
                {
                    // a socket whose connect failed or that was closed connects no more either
                    if (m_serverSocket.Connected)
                        m_serverSocket.Disconnect(false);
                    m_serverSocket.Close();
                    m_serverSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                }
                IPAddress ipAddress;
                int _port;

                // With no address loaded the field is null, so the lock throws
                // ArgumentNullException; the general catch then clears the socket and no retry is
                // scheduled.
                lock (strServerAddress)
                {
                    ipAddress = IPAddress.Parse(strServerAddress);
                }
                lock (strServerPort)
                {
                    _port = Convert.ToInt32(strServerPort);
                }
                IPEndPoint ipEnd = new IPEndPoint(ipAddress, _port);

                // The socket goes along as the async state, so OnServerConnect ends the connect on
                // the socket that began it.
                m_serverSocket.BeginConnect(ipEnd, new AsyncCallback(OnServerConnect), m_serverSocket);
            }
            catch (ObjectDisposedException)//DQM
            {
                ReConnectTmr.Change(5000, 5000);//DQM
            }
            catch (System.Exception se)
            {
                m_serverSocket = null;
                // Only this parse message is shown to the user; any other failure here is silent
                // and arms no retry, so reconnecting then depends on a new call to Connect or
                // Reset.
                if (se.Message == "An invalid IP address was specified.")
                    System.Windows.Forms.MessageBox.Show(se.Message);
            }
        }

        public void OnServerConnect(IAsyncResult asyn)
        {
            try
            {
                m_serverSocket = (System.Net.Sockets.Socket)asyn.AsyncState;
                // EndConnect throws SocketException when the server refuses or cannot be reached,
                // which leads to another attempt in five seconds.
                m_serverSocket.EndConnect(asyn);
                byCommandArray = new byte[0];  // what a closed connection left unfinished is no part of this one

                OnConnectionStatus(new StringEventArgs("Connected"));
                String ServerAddress = ((IPEndPoint)m_serverSocket.RemoteEndPoint).Address.ToString();
                String ServerPort = ((IPEndPoint)m_serverSocket.RemoteEndPoint).Port.ToString();
                String LocalAddress = ((IPEndPoint)m_serverSocket.LocalEndPoint).Address.ToString();
                String LocalPort = ((IPEndPoint)m_serverSocket.LocalEndPoint).Port.ToString();

                // Starts the receive chain; from here each OnDataReceived posts the next receive
                // itself.
                WaitForData();//DQM
            }
            catch (ObjectDisposedException)//DQM
            {
                ReConnectTmr.Change(5000, 5000);//DQM
            }
            catch(SocketException)
            {
                ReConnectTmr.Change(5000, 5000);//DQM
            }
        }
        #endregion

        public void WaitForData()
        {
            try
            {
                // One callback delegate is built once and reused for every receive.
                if (m_pfnCallBack == null)
                {
                    m_pfnCallBack = new AsyncCallback(OnDataReceived);
                }
                // A new packet per receive gives each read its own buffer, so a later receive
                // cannot overwrite bytes the callback has not yet copied.
                SocketPacket theSocPkt = new SocketPacket(m_serverSocket);
                m_result = m_serverSocket.BeginReceive(theSocPkt.dataBuffer, 0, theSocPkt.dataBuffer.Length, SocketFlags.None, m_pfnCallBack, theSocPkt);
            }
            catch (SocketException)
            {
                ReConnectTmr.Change(5000, 5000);
            }
        }

        public void OnDataReceived(IAsyncResult asyn)
        {
            SocketPacket theSockId = (SocketPacket)asyn.AsyncState;
            try
            {
                // EndReceive returns the number of bytes now in dataBuffer; zero means the peer
                // shut down its sending side.
                int iRx = theSockId.m_currentSocket.EndReceive(asyn);
                if (iRx == 0)
                {
                    // the server closed its side: the connection is lost, as below
                    theSockId.m_currentSocket.Close();
                    m_serverSocket = null;
                    OnConnectionStatus(new StringEventArgs("Disconnected"));
                    ReConnectTmr.Change(5000, 5000);
                    return;
                }

                byte[] byData = new byte[iRx];
                for (int i = 0; i < iRx; i++)
                    byData[i] = theSockId.dataBuffer[i];

                byte[] byCommand;

                // Appends the new bytes after the leftover ones; for example, 3 bytes held and 10
                // received make a 13-byte buffer.
                byCommand = new byte[byCommandArray.Length + iRx];
                byCommandArray.CopyTo(byCommand, 0);
                byData.CopyTo(byCommand, byCommandArray.Length);
                byCommandArray = new byte[byCommandArray.Length + iRx];
                byCommandArray = byCommand;

                // A single frame needs 5 bytes before its length can be read: one type byte and a
                // 4-byte length.
                while (byCommandArray.Length > 4)
                {
                    int CmdLength;
                    byte Cmd1 = byCommandArray[0];// Base "Single" Commands
                    // An extended frame opens with a 4-byte command whose first byte is 0x06, and
                    // its length sits in bytes 4 to 7.
                    if (Cmd1 == 0x06)// Extended "Double" Commands have 1st byte = 0x06
                    {
                        if (byCommandArray.Length > 7)// if 8 bytes received, process Double commands
                            CmdLength = BitConverter.ToInt32(byCommandArray, 4);
                        else
                            break;// wait for more bytes, 8 must come for length
                    }
                    else
                        CmdLength = BitConverter.ToInt32(byCommandArray, 1);// include length

                    // A frame not yet fully received stays in the buffer until more bytes arrive.
                    if (byCommandArray.Length < CmdLength)
                        break;

                    // A frame counts as whole when its last byte repeats the type byte, or for an
                    // extended frame when its last four bytes repeat the first four.
                    bool complete = false;
                    if (Cmd1 != 0x06)
                        complete = ((byCommandArray[0] == byCommandArray[CmdLength - 1]));
                    else
                        complete = ((byCommandArray[0] == byCommandArray[CmdLength - 4]) &&
                              (byCommandArray[1] == byCommandArray[CmdLength - 3]) &&
                              (byCommandArray[2] == byCommandArray[CmdLength - 2]) &&
                              (byCommandArray[3] == byCommandArray[CmdLength - 1]));

                    if (complete)
                    {
                        byCommand = new byte[CmdLength];
                        for (int i = 0; i < CmdLength; i++)
                            byCommand[i] = byCommandArray[i];

                        TCPCommandEventArgs e = new TCPCommandEventArgs(byCommand);
                        // Type 0 goes only to CmdOutput's queue, type 0xc0 goes to CmdOutput2's
                        // queue and also to the event, and every other type, extended frames
                        // included, goes only to the event.
                        if (Cmd1 == 0)
                        {
                            Creater.CmdOutput.AddToOutputQueue(e.StringCmd, e.SerCmdDelay);
                        }
                        else if (Cmd1 == 0xc0)
                        {
                            Creater.CmdOutput2.AddToOutputQueue(e.StringCmd, e.SerCmdDelay);
                            OnTCPCommand(e);
                        }
                        else
                        {
                            OnTCPCommand(e);
                        }
                    }
                    // The frame's bytes are dropped even when the end marker did not match, so a
                    // damaged frame is skipped without any event. For example, a 20-byte buffer
                    // and a 16-byte frame leave 4 bytes, and the loop waits for more.
                    byCommand = new byte[byCommandArray.Length - CmdLength];
                    for (int i = CmdLength; i < byCommandArray.Length; i++)
                        byCommand[i - CmdLength] = byCommandArray[i];
                    byCommandArray = new byte[byCommand.Length];
                    byCommandArray = byCommand;
                }

                // Posts the next receive only after all complete frames are handled, so frames
                // reach the handlers in arrival order.
                WaitForData();
            }
            catch (ObjectDisposedException)
            {
                // Reached after a local Close, as in SocketClose, Reset or Connect; no receive is
                // posted and no retry is armed, so reconnecting is left to whoever closed the
                // socket.
                System.Diagnostics.Debugger.Log(0, "1", "\nOnDataReceived: Socket has been closed\n");
            }
            catch (SocketException)
            {
                // A reset or broken connection clears the socket, reports Disconnected and tries
                // again in five seconds.
                string str = "Server at " + theSockId.m_serverAddress + " Disconnected\n";
                theSockId.m_currentSocket = null;
                m_serverSocket = null;
                OnConnectionStatus(new StringEventArgs("Disconnected"));
                ReConnectTmr.Change(5000, 5000);
            }
            catch (System.Exception)
            {
                // Any other failure, such as one thrown by a handler or while cutting a frame,
                // throws away all buffered bytes and, while a socket is still held, keeps
                // receiving.
                byCommandArray = new byte[0];
                if (m_serverSocket != null)
                    WaitForData();
            }
        }

        #region Comunicacion data TCP/IP Copmuter-FPGA
        /// <summary>
        /// Frames a serialized object as a single frame: type byte, 4-byte total length, payload,
        /// then the type byte again. Nothing is sent while disconnected.
        /// </summary>
        public void Send(byte byCmdtype, object obj)
        {
            if ((m_serverSocket != null) && m_serverSocket.Connected)
            {
                try
                {
                    BinaryFormatter formattermem = new BinaryFormatter();
                    MemoryStream memStr = new MemoryStream();
                    formattermem.Serialize(memStr, obj);

                    // The total length counts the 5-byte header and the 1-byte trailer; a 100-byte
                    // payload gives a 106-byte frame with 106 in bytes 1 to 4.
                    byte[] strCommand = new byte[5 + memStr.ToArray().Length + 1];
                    strCommand[0] = byCmdtype;
                    BitConverter.GetBytes(strCommand.Length).CopyTo(strCommand, 1);
                    memStr.ToArray().CopyTo(strCommand, 5);
                    strCommand[strCommand.Length - 1] = byCmdtype;
                    m_serverSocket.Send(strCommand);
                }
                catch (SocketException)
                {
                    // A failed send arms a retry but leaves the socket in place, so Connect closes
                    // it and opens a new one.
                    ReConnectTmr.Change(5000, 5000);
                }
            }
        }
        public void Send(byte byCmdtype, int intChan, object obj)
        {
            if ((m_serverSocket != null) && m_serverSocket.Connected)
            {
                try
                {
                    BinaryFormatter formattermem = new BinaryFormatter();
                    MemoryStream memStr = new MemoryStream();
                    // The channel is serialized before the object in the same stream, so the
                    // reader has to deserialize them in that order.
                    formattermem.Serialize(memStr, intChan);
                    formattermem.Serialize(memStr, obj);
                    byte[] strCommand = new byte[5 + memStr.ToArray().Length + 1];
                    strCommand[0] = byCmdtype;
                    BitConverter.GetBytes(strCommand.Length).CopyTo(strCommand, 1);
                    memStr.ToArray().CopyTo(strCommand, 5);
                    strCommand[strCommand.Length - 1] = byCmdtype;
                    m_serverSocket.Send(strCommand);
                }
                catch (SocketException)
                {
                    ReConnectTmr.Change(5000, 5000);
                }
            }
        }

        public void Send(byte byCmdtype, int intDelay, string Cmd)
        {
            if ((m_serverSocket != null) && m_serverSocket.Connected)
            {
                try
                {
                    BinaryFormatter formattermem = new BinaryFormatter();
                    MemoryStream memStr = new MemoryStream();
                    // The delay goes first and the command string second in one serialized stream.
                    formattermem.Serialize(memStr, intDelay);
                    formattermem.Serialize(memStr, Cmd);

                    byte[] strCommand = new byte[5 + memStr.ToArray().Length + 1];
                    strCommand[0] = byCmdtype;
                    BitConverter.GetBytes(strCommand.Length).CopyTo(strCommand, 1);
                    memStr.ToArray().CopyTo(strCommand, 5);
                    strCommand[strCommand.Length - 1] = byCmdtype;
                    m_serverSocket.Send(strCommand);
                }
                catch (SocketException)
                {
                    ReConnectTmr.Change(5000, 5000);
                }
            }
        }

        public void Send(uint ExtCmdtype, object obj)
        {
            if ((m_serverSocket != null) && m_serverSocket.Connected)
            {
                try
                {
                    BinaryFormatter formattermem = new BinaryFormatter();
                    MemoryStream memStr = new MemoryStream();
                    formattermem.Serialize(memStr, obj);

                    // An extended frame has an 8-byte header (4-byte command, 4-byte length) and a
                    // 4-byte trailer; a 100-byte payload gives 112.
                    byte[] strCommand = new byte[8 + memStr.ToArray().Length + 4];
                    // The command is written high byte first; the receive path above treats a
                    // frame as extended only when that high byte is 0x06.
                    strCommand[3] = (byte)(ExtCmdtype);
                    strCommand[2] = (byte)(ExtCmdtype >> 8);
                    strCommand[1] = (byte)(ExtCmdtype >> 16);
                    strCommand[0] = (byte)(ExtCmdtype >> 24);
                    BitConverter.GetBytes(strCommand.Length).CopyTo(strCommand, 4);
                    memStr.ToArray().CopyTo(strCommand, 8);
                    strCommand[strCommand.Length - 4] = strCommand[0];
                    strCommand[strCommand.Length - 3] = strCommand[1];
                    strCommand[strCommand.Length - 2] = strCommand[2];
                    strCommand[strCommand.Length - 1] = strCommand[3];
                    m_serverSocket.Send(strCommand);
                }
                catch (SocketException)
                {
                    ReConnectTmr.Change(5000, 5000);
                }
            }
        }
        #endregion

        #region Client.ini
        public void UpdateServerAddress(string IPAddr)
        {
            // The menu ends up with one item, the current server address.
            Creater.menuServerAddress.MenuItems.Clear();
            Creater.menuServerAddress.MenuItems.Add(IPAddr, new System.EventHandler(Creater.ServerAddressItems_Click));

        }

        /// <summary>
        /// Drops the current connection, reports Disconnected and reloads the address and port from
        /// Client.ini, then schedules a connect five seconds later.
        /// </summary>
        public void Reset()
        {
            string strFileClntSettings = System.Windows.Forms.Application.StartupPath + "\\Client.ini";
            char[] delimiter = new char[1] { ':' };
            string line, field;
            string[] parts;

            try
            {
                if(m_serverSocket != null)
                {
                    m_serverSocket.Close();
                    m_serverSocket = null;
                }
                
                OnConnectionStatus(new StringEventArgs("Disconnected"));
       
                // This read has no existence check; a missing file throws FileNotFoundException,
                // which the SocketException catch does not handle, so no reconnect is scheduled.
                StreamReader objReader = new StreamReader(strFileClntSettings);
                line = objReader.ReadLine();

                if (line != null)
                {
                    parts = line.Split(delimiter);
                    field = parts[0];
   
                    if (field.Equals("ServerAddress"))
                    {
                        lock (strServerAddress)
                        {
                            strServerAddress = parts[1];
                            UpdateServerAddress(strServerAddress);
                        }
                        lock (strServerPort)
                        {
                            strServerPort = parts[2];
                        }
                    }
                }
                objReader.Close();
                // The connect happens from the timer five seconds later, not at once.
                ReConnectTmr.Change(5000, 5000);
            }
            catch (SocketException se)
            {
                System.Windows.Forms.MessageBox.Show(se.Message + "1");
            }
        }
        #endregion

    }
}
