// Stand-in for the DQM tester on COM12 (no real hardware). It only sends, at 924092 baud, frames of
// 138 bytes: 0xA5, 136 payload bytes, 0x5A. It frames the data it receives as the bit-sync/framer
// board on COM4 is set (its frame-sync lock, bits a word times words a frame, bit rate) and sends one
// frame for each 64 of those frames (a load): bytes 0-127 the DQM of each of the 64, 16 bits
// big-endian in 0.1 dB (-100 log10 of the bit error probability, at most 1200), bytes 128-131 the
// bits and 132-135 the bit errors of the load, big-endian. The bit error probability is that of the
// RF level reaching it, 0.5 exp(-Eb/N0) with Eb/N0 = level + 168 dB - 10 log10(bit rate) (-174 dBm/Hz
// and a 6 dB noise figure); the level is the first card's on COM1 (its CLVL level of channel 1, or,
// never levelled by command, +10 dBm, 0 dBm in the C bands) less the first attenuator's setting.
// Errors are counted as that probability gives them, fractions carried over. Without frame-sync lock
// it sends nothing; loads beyond what the line carries are dropped.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace SerialStandIn
{
    public class DqmTester : Device
    {
        private const int Baud = 924092, FrameLength = 138;

        [DllImport("./VNX_atten64.dll")]
        private static extern int fnLDA_GetAttenuationHR(uint id);

        public DqmTester()
        {
            new Thread(Run) { IsBackground = true, Name = "DQM tester" }.Start();
        }

        /// <summary>The program never writes to the tester.</summary>
        public override void Receive(byte[] bytes)
        {
        }

        private void Run()
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0, loads = 0, errors = 0;
            while (true)
            {
                Thread.Sleep(20);
                double now = clock.Elapsed.TotalSeconds, rate = 0, frameBits = 0;
                BertBoardDevice framer = Devices.Get("COM4") as BertBoardDevice;
                if (framer != null && framer.FrameSyncLock)
                {
                    rate = framer.Held[12] | (uint)framer.Held[13] << 16;
                    frameBits = framer.Held[100] * framer.Held[101];
                    loads = Math.Min(loads + (now - last) * rate / frameBits / 64, 1 + (now - last) * Baud / 10 / FrameLength);
                }
                last = now;
                SerialPort port = Port;
                if (port == null || loads < 1)
                    continue;
                double bep = 0.5 * Math.Exp(-Math.Pow(10, (Level() + 168 - 10 * Math.Log10(rate)) / 10));
                int dqm = (int)Math.Min(1200, Math.Round(-100 * Math.Log10(bep)));
                byte[] bytes = new byte[(int)loads * FrameLength];
                for (int at = 0; at < bytes.Length; at += FrameLength)
                {
                    bytes[at] = 0xA5;
                    for (int k = 0; k < 64; k++)
                    {
                        bytes[at + 1 + 2 * k] = (byte)(dqm >> 8);
                        bytes[at + 2 + 2 * k] = (byte)dqm;
                    }
                    uint bits = (uint)(frameBits * 64), count = (uint)(errors += bits * bep);
                    errors -= count;
                    Put(bytes, at + 129, bits);
                    Put(bytes, at + 133, count);
                    bytes[at + FrameLength - 1] = 0x5A;
                }
                loads -= (int)loads;
                port.Arrive(bytes);
            }
        }

        private static void Put(byte[] bytes, int at, uint value)
        {
            for (int i = 0; i < 4; i++)
                bytes[at + i] = (byte)(value >> 24 - 8 * i);
        }

        /// <summary>The RF level reaching the tester, in dBm.</summary>
        private static double Level()
        {
            CardChassis chassis = Devices.Get("COM1") as CardChassis;
            Card card = chassis?.Cards.FirstOrDefault();
            if (card == null)
                return double.NegativeInfinity;
            double level, f;
            lock (chassis)
            {
                string held;
                if (card.Held.TryGetValue("LVL1", out held))
                    level = double.Parse(held, CultureInfo.InvariantCulture);
                else
                    level = double.TryParse(card.Held["FDC"], NumberStyles.Number, CultureInfo.InvariantCulture, out f)
                        && (f >= 4400 && f <= 4940 || f >= 5090 && f <= 5250) ? 0 : 10;
            }
            try
            {
                level -= Math.Max(0, fnLDA_GetAttenuationHR(1)) / 20.0;
            }
            catch (Exception)
            {
                // no attenuator library: nothing between the card and the tester
            }
            return level;
        }
    }
}
