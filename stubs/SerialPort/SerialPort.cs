// Stand-in for the framework's System.IO.Ports.SerialPort. On Linux the SELDAVO build compiles this
// file in place of Mono's port (which neither raises DataReceived nor lets ReceivedBytesThreshold be
// set). No hardware is touched: behind each port name sits a stand-in device from
// SerialStandIn.Devices (Devices.cs), which computes its answers from what it was sent and holds.
// Bytes take the wire time of the baud rate (10 bits a byte) to arrive, and DataReceived is raised
// from the port's own thread once ReceivedBytesThreshold bytes wait. Only the members the program
// uses are here.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort
    {
        private readonly object sync = new object();
        private readonly List<byte> input = new List<byte>();                       // arrived, not yet read
        private readonly Queue<KeyValuePair<long, byte[]>> wire = new Queue<KeyValuePair<long, byte[]>>(); // on the way, with arrival time
        private long arrived, raisedAt, sentUntil, wireUntil;
        private int opened;                                                          // counts Opens, so an old event thread ends
        private SerialStandIn.Device device;
        private Stream stream;

        public int BaudRate { get; set; } = 9600;
        public Parity Parity { get; set; } = Parity.None;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Handshake Handshake { get; set; } = Handshake.None;
        public bool RtsEnable { get; set; }
        public Encoding Encoding { get; set; } = Encoding.ASCII;
        public int ReadTimeout { get; set; } = -1;
        public int WriteTimeout { get; set; } = -1;
        public int ReceivedBytesThreshold { get; set; } = 1;
        public int ReadBufferSize { get; set; } = 4096;
        public string NewLine { get; set; } = "\n";
        public string PortName { get; set; }
        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort() : this("COM1")
        {
        }

        public SerialPort(string portName)
        {
            PortName = portName;
        }

        public bool IsOpen { get; private set; }

        public static string[] GetPortNames()
        {
            return SerialStandIn.Devices.Names();
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            device = SerialStandIn.Devices.Attach(PortName, this);
            int generation;
            lock (sync)
            {
                IsOpen = true;
                generation = ++opened;
            }
            new Thread(() => Pump(generation)) { IsBackground = true, Name = PortName + " events" }.Start();
        }

        public void Close()
        {
            if (!IsOpen)
                return;
            SerialStandIn.Devices.Detach(device);
            lock (sync)
            {
                IsOpen = false;
                input.Clear();
                wire.Clear();
                Monitor.PulseAll(sync);
            }
        }

        public Stream BaseStream
        {
            get
            {
                CheckOpen();
                return stream ?? (stream = new PortStream(this));
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (sync)
                {
                    CheckOpen();
                    return input.Count;
                }
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(buffer, offset, bytes, 0, count);
            lock (sync)
            {
                CheckOpen();
                sentUntil = Math.Max(Stopwatch.GetTimestamp(), sentUntil) + WireTime(count);
            }
            device.Receive(bytes);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (sync)
            {
                WaitFor(1, Deadline());
                count = Math.Min(count, input.Count);
                input.CopyTo(0, buffer, offset, count);
                input.RemoveRange(0, count);
                return count;
            }
        }

        public int ReadByte()
        {
            byte[] one = new byte[1];
            Read(one, 0, 1);
            return one[0];
        }

        public string ReadExisting()
        {
            lock (sync)
            {
                CheckOpen();
                string text = Encoding.GetString(input.ToArray());
                input.Clear();
                return text;
            }
        }

        public string ReadLine()
        {
            byte[] end = Encoding.GetBytes(NewLine);
            lock (sync)
            {
                int at;
                long deadline = Deadline();
                for (int seen = 0; (at = IndexOf(end)) < 0; seen = input.Count)
                    WaitFor(seen + 1, deadline);
                string line = Encoding.GetString(input.GetRange(0, at).ToArray());
                input.RemoveRange(0, at + end.Length);
                return line;
            }
        }

        public void DiscardInBuffer()
        {
            lock (sync)
            {
                CheckOpen();
                input.Clear();
            }
        }

        public void DiscardOutBuffer()
        {
            CheckOpen();    // a write has already reached the device, so nothing waits to go out
        }

        /// <summary>Called by the device: its bytes start once the line and the last write are done.</summary>
        internal void Arrive(byte[] bytes)
        {
            lock (sync)
            {
                if (!IsOpen)
                    return;
                wireUntil = Math.Max(Math.Max(Stopwatch.GetTimestamp(), sentUntil), wireUntil) + WireTime(bytes.Length);
                wire.Enqueue(new KeyValuePair<long, byte[]>(wireUntil, bytes));
                Monitor.PulseAll(sync);
            }
        }

        private long WireTime(int bytes)
        {
            return bytes * 10L * Stopwatch.Frequency / BaudRate;
        }

        private int IndexOf(byte[] end)
        {
            for (int i = 0; i + end.Length <= input.Count; i++)
            {
                int j = 0;
                while (j < end.Length && input[i + j] == end[j])
                    j++;
                if (j == end.Length)
                    return i;
            }
            return -1;
        }

        private long Deadline()
        {
            return ReadTimeout < 0 ? long.MaxValue : Stopwatch.GetTimestamp() + ReadTimeout * Stopwatch.Frequency / 1000;
        }

        /// <summary>Waits, inside the lock, until count bytes wait; the deadline ends it with a TimeoutException.</summary>
        private void WaitFor(int count, long deadline)
        {
            while (true)
            {
                CheckOpen();
                if (input.Count >= count)
                    return;
                long left = deadline - Stopwatch.GetTimestamp();
                if (left <= 0)
                    throw new TimeoutException("The operation has timed out.");
                Monitor.Wait(sync, deadline == long.MaxValue ? Timeout.Infinite : (int)(left * 1000 / Stopwatch.Frequency) + 1);
            }
        }

        private void CheckOpen()
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
        }

        /// <summary>The port's event thread: moves bytes off the wire when due and raises DataReceived.</summary>
        private void Pump(int generation)
        {
            lock (sync)
            {
                while (IsOpen && opened == generation)
                {
                    long time = Stopwatch.GetTimestamp();
                    while (wire.Count > 0 && wire.Peek().Key <= time)
                    {
                        byte[] bytes = wire.Dequeue().Value;
                        input.AddRange(bytes);
                        arrived += bytes.Length;
                        Monitor.PulseAll(sync);
                    }
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (arrived > raisedAt && input.Count >= ReceivedBytesThreshold && handler != null)
                    {
                        raisedAt = arrived;
                        Monitor.Exit(sync);
                        try
                        {
                            handler(this, new SerialDataReceivedEventArgs());
                        }
                        finally
                        {
                            Monitor.Enter(sync);
                        }
                        continue;
                    }
                    Monitor.Wait(sync, wire.Count == 0 ? Timeout.Infinite : (int)Math.Max(1, (wire.Peek().Key - time) * 1000 / Stopwatch.Frequency));
                }
            }
        }

        /// <summary>BaseStream: reads and writes go through the port; BeginRead/EndRead are Stream's own.</summary>
        private class PortStream : Stream
        {
            private readonly SerialPort port;

            public PortStream(SerialPort port)
            {
                this.port = port;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

            public override int Read(byte[] buffer, int offset, int count)
            {
                return port.Read(buffer, offset, count);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                port.Write(buffer, offset, count);
            }

            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }
        }
    }
}
