// Stand-in for the I/Q modulator card on COM2 (no real hardware). It takes STX (0x02) + text + EOT
// (0x04). ENQ (0x05) is answered with "Version NN" + EOT, NN its version from the SELDAVO_IQCARD
// setting (Devices.cs); a lone CR (the program's flush) with ACK (0x06); a setting, two capital
// letters and a value ("MR1000", "SC2,1500": the slot runs to the comma), is kept in Held and
// acknowledged with ACK; anything else gets NAK (0x15).
// File playback data comes by UDP to port 11004 of PlaybackAddress (for the program's
// FilePlaybackAddress setting): 127.0.0.1, or 127.1.x.y from the process id when another run on
// this machine, or another start in this process, holds that. Packets of "SN" + 8-digit number +
// 1024 data bytes + 0x55: one in that form is kept in Playback under its number and answered ACK
// (0x06) + its number's low byte to the sender's port 11003, any other NAK (0x15); "ST4" clears
// Playback.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SerialStandIn
{
    public class IqCard : Device
    {
        public readonly string Version;
        /// <summary>Settings by slot, e.g. "MR" or "SC2".</summary>
        public readonly Dictionary<string, string> Held = new Dictionary<string, string>();
        private readonly List<byte> rx = new List<byte>();
        /// <summary>File playback data by packet number.</summary>
        public readonly SortedDictionary<int, byte[]> Playback = new SortedDictionary<int, byte[]>();
        public readonly IPAddress PlaybackAddress = IPAddress.Loopback;
        private readonly UdpClient udp = new UdpClient { ExclusiveAddressUse = true };

        public IqCard(string version)
        {
            Version = version;
            try
            {
                udp.Client.Bind(new IPEndPoint(PlaybackAddress, 11004));
            }
            catch (SocketException)
            {
                int id = System.Diagnostics.Process.GetCurrentProcess().Id;
                for (int n = 0; PlaybackAddress.Equals(IPAddress.Loopback); n++)
                {
                    IPAddress next = new IPAddress(new byte[] { 127, 1, (byte)(id >> 8), (byte)((id + n) % 254 + 1) });
                    try
                    {
                        udp.Client.Bind(new IPEndPoint(next, 11004));
                        PlaybackAddress = next;
                    }
                    catch (SocketException) when (n < 8)
                    {
                    }
                }
            }
            udp.BeginReceive(Packet, null);
        }

        private void Packet(IAsyncResult ar)
        {
            IPEndPoint from = null;
            byte[] p = udp.EndReceive(ar, ref from);
            int n = -1;
            bool ok = p.Length == 1035 && p[0] == 'S' && p[1] == 'N' && p[1034] == 0x55 && int.TryParse(Text(p.ToList(), 2, 8), out n);
            lock (this)
            {
                if (ok)
                    Playback[n] = p.Skip(10).Take(1024).ToArray();
            }
            udp.Send(new byte[] { (byte)(ok ? 0x06 : 0x15), (byte)n }, 2, new IPEndPoint(from.Address, 11003));
            udp.BeginReceive(Packet, null);
        }

        public override void Receive(byte[] bytes)
        {
            lock (this)
            {
                rx.AddRange(bytes);
                int start, end;
                while ((start = rx.IndexOf(0x02)) >= 0 && (end = rx.IndexOf(0x04, start)) >= 0)
                {
                    string text = Text(rx, start + 1, end - start - 1);
                    rx.RemoveRange(0, end + 1);
                    Log(text);
                    Send(Answer(text));
                }
                if (start < 0)
                    rx.Clear();
            }
        }

        private string Answer(string text)
        {
            if (text == "\x05")
                return "Version " + Version + "\x04";
            if (text == "\r")
                return "\x06";
            if (text == "ST4")
                Playback.Clear();
            if (text.Length < 2 || !text.Take(2).All(c => c >= 'A' && c <= 'Z'))
                return "\x15";
            int comma = text.IndexOf(',');
            Held[comma < 0 ? text.Substring(0, 2) : text.Substring(0, comma)] = text.Substring(comma < 0 ? 2 : comma + 1);
            return "\x06";
        }
    }
}
