using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Frame layout constants shared by the parser: a frame is 138 bytes, a start marker, 136
    /// payload bytes and an end marker.
    /// </summary>
    public class Constants_DQM
    {
        public const int FramesPerLoad = 64;
        public const int FrameLength = 138;
        public const int BerStartIndex = 128;
    }

    public class DqmSerialPort : IDqmStream
    {
        #region State

        private SerialPort port; // Serial Port

        byte[] bufferFrameByte; //Frame Buffer Byte
        const int PortBufferSize = 65536; //Frame Buffer Byte Size
        const byte frameStart = 0xA5; //Frame Start Flag
        const byte frameEnd = 0x5A; //Frame End Flag

        // Statistics
        public int frameFoundCnt;
        public int frameLossCnt;
        SELDAVO Creater;

        public event FrameAvailableEvent FrameRecieved;

        public bool Active { get; set; }

        public bool serverActive { get; set; }

        private event SerialDataEvent SerialDataRx;

        #endregion

        #region :) Lifecycle

        /// <summary>
        /// If the port fails to open, ErrorOpening is set and no read loop is started, so no frames
        /// are ever raised.
        /// </summary>
        public DqmSerialPort(SELDAVO creater, string comName = "COM12")
        {
            Creater = creater;
            port = new SerialPort(comName);
            port.Encoding = Encoding.UTF8;
            port.BaudRate = 924092;
            port.ReceivedBytesThreshold = 1;
            port.RtsEnable = true;
            port.ReadBufferSize = PortBufferSize;
            // Holds bytes left over from the previous read that did not yet form a full frame; it
            // starts large, and the first parse replaces it with the real leftover.
            bufferFrameByte = new byte[PortBufferSize];
            frameFoundCnt = 0;
            frameLossCnt = 0;

            // Subscribed before the port opens so the first completed read already has a parser
            // attached.
            SerialDataRx += ParseFrame;

            try
            {
                port.Open();
                startPortRead();
            }
            catch (System.Exception)
            {
                // Notify user
                ErrorOpening = true;
            }
        }

        private IAsyncResult ar; //asynchronous ref
       

        /// <summary>
        /// Meant to be wired to FormClosing; any exception during shutdown is swallowed so the form
        /// can still close.
        /// </summary>
        public void close(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closed first: a read still waiting for bytes then ends, so EndRead cannot block.
                port.Close();
                port.BaseStream.EndRead(ar);
            }
            catch (Exception o)
            { }
        }

        /// <summary>
        /// Detaching the parser stops frame decoding and counting, while the read loop keeps
        /// draining the port.
        /// </summary>
        public void resetDataRx(object sender, FormClosingEventArgs e)
        {
            SerialDataRx -= ParseFrame;
        }

        public void setDataRx()
        {
            SerialDataRx -= ParseFrame; // the constructor attached it already; parsed once only
            SerialDataRx += ParseFrame;
        }

        #endregion


        #region :? Ops

        /// <summary>
        /// Runs a self-restarting asynchronous read loop: each completed read raises the data event
        /// and then issues the next read.
        /// </summary>
        private void startPortRead()
        {
            byte[] recieveData = new Byte[PortBufferSize];
            // The delegate is declared as null first so its own body can refer to it when
            // re-arming the read.
            Action kickoffRead = null;                          //this means the that the lambda can call the code fro the parent method after the method returns its execution context 
            kickoffRead = delegate
            {
                try
                {
                    //Asyncrhnous .NET code is required so that it allows the main .NET threads to do their stuff on the UI 
                    ar = this.port.BaseStream.BeginRead(recieveData, 0, recieveData.Length, delegate (IAsyncResult ar2)
                    {
                        try
                        {
                            int actualLength = this.port.BaseStream.EndRead(ar2);
                            // The receive buffer is reused by the next read, so exactly the bytes
                            // read are copied into a fresh array before they are handed on.
                            byte[] received = new byte[actualLength];
                            Array.Copy(recieveData, received, actualLength);
                            this.RaiseAppSerialDataEvent(received);
                        }
                        catch (System.Exception)
                        {
                            // ignored
                        }
                        // A read failure is ignored and the loop continues; it stops only when
                        // BeginRead itself throws, which nulls the delegate below.
                        kickoffRead?.Invoke();
                    }, null);
                }
                catch (System.Exception)
                {
                    recieveData = null;
                    kickoffRead = null;
                }

            };
            kickoffRead();

        }

        /// <summary>
        /// Raises an event on UART Rx
        /// </summary>
        /// <param name="buf"></param>
        private void RaiseAppSerialDataEvent(byte[] buf)
        {
            SerialDataRx?.Invoke(buf);
        }

        /// <summary>
        /// Wrapper for FrameParser
        /// </summary>
        /// <param name="data"></param>
        void ParseFrame(byte[] data)
        {
            // Passes the fields by ref so the leftover buffer and both counters persist across
            // reads.
            FrameParser(data, ref bufferFrameByte ,ref frameLossCnt, ref frameFoundCnt, FrameRecieved);
        }

        private enum FrameState
        {
            idle,     // state for waiting for 0xA5 byte
            go,       // state after header 0xA5 was found
        };

        /// <summary>
        /// Parses DqmFrames 
        /// </summary>
        /// <param name="data">Data stream</param>
        /// <param name="frameLossCnt">Count Frame Losses</param>
        /// <param name="frameFoundCnt">Count Frames Found</param>
        /// <param name="dataEvent">Frame RX</param>
        public void FrameParser(byte[] data, ref byte[] buffer, ref int frameLossCnt, ref int frameFoundCnt, FrameAvailableEvent dataEvent)
        {
            int i = 0;
            // Index of the last end marker in this call; -1 lets a frame starting at index 0 count
            // as contiguous.
            int lastframe = -1;
            FrameState state = FrameState.idle;                                             //we assume the frame is idle until proven otherwise

            byte[] packetData = new Byte[buffer.Length + data.Length];
            buffer.CopyTo(packetData, 0);
            data.CopyTo(packetData, buffer.Length);

            // This function gets called on each new packet from the serial port
            // We must first parse this for enough for a complete data frame
            // Then check for: Correct header and 
            for (; packetData.Length >= (i + Constants_DQM.FrameLength - 1); i++)
            {
                switch (state)
                {
                    case FrameState.idle:
                        {
                            if (packetData[i] == frameStart)
                            {
                                state = FrameState.go;
                            }
                            break;
                        }
                    // Here i is the first payload byte, one past the 0xA5 start marker.
                    case FrameState.go:
                        {
                            //Measure Frame to Frame Distance, if not 1 then a frame has beend missed
                            if ((i - 1 - lastframe) != 1)
                            {
                                ++frameLossCnt;
                            }

                            //Check if End FLag is 0x5A for frame integrity
                            if (packetData[i + Constants_DQM.FrameLength - 2] == frameEnd)      //This seem redundant but actually helps identify trash data, we can do better but this works
                            {
                                //One Frame Found
                                ++frameFoundCnt;

                                //Copy the subframes data into out message parser 
                                byte[] frame = new byte[Constants_DQM.FrameLength - 2];     //Copy only Subframe Data


                                try
                                {
                                    // Copies the 136 payload bytes; the start marker (i-1) and end
                                    // marker (i+136) are left out.
                                    Array.Copy(packetData, i, frame, 0, Constants_DQM.FrameLength - 2);   //Start and End are not included in Decode
                                    dataEvent?.Invoke(frame);                                             //Pass DQM Frame to Forms for further decode and Display
                                }
                                catch { }

                                // Runs outside the try, so an exception here reaches the read
                                // callback and drops the remainder of this packet.
                                Creater.Client.Send(Constants.sDQMDATA, frame);
                               
                            }

                            //Don't forget to tell the state machine that we have finished counting this frame and move onto the next
                            i = lastframe = i + Constants_DQM.FrameLength - 2;
                            state = FrameState.idle;

                            break;
                        }
                }
            }

            //Check to see if any of the packetData is left over (i.e not enough for a full frame) 
            //and store it in a buffer for the next iteration
            if (state == FrameState.go)
                i--;    // a frame not yet whole keeps its start marker
            if (i <= (packetData.Length - 1))
            {
                buffer = packetData.Skip(i).Take(packetData.Length - i).ToArray();
            }
            else //we have no data left over, clear the buffer
            {
                buffer = new byte[0];
            }
        }

        public bool ErrorOpening { get; }

        public int FrameFoundCount { get { return frameFoundCnt; } }

        public int FrameLossCount { get { return frameLossCnt; } }


        #endregion

        #region :( Data

        private delegate void SerialDataEvent(byte[] data);

        #endregion
    }
}
