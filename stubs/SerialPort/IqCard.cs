// Stand-in for the I/Q modulator card on COM2 (no real hardware). It takes STX (0x02) + text + EOT
// (0x04). ENQ (0x05) is answered with "Version NN" + EOT, NN its version from the SELDAVO_IQCARD
// setting (Devices.cs); a lone CR (the program's flush) with ACK (0x06); a setting, two capital
// letters and a value ("MR1000", "SC2,1500": the slot runs to the comma), is kept in Held and
// acknowledged with ACK; anything else gets NAK (0x15).
using System.Collections.Generic;
using System.Linq;

namespace SerialStandIn
{
    public class IqCard : Device
    {
        public readonly string Version;
        /// <summary>Settings by slot, e.g. "MR" or "SC2".</summary>
        public readonly Dictionary<string, string> Held = new Dictionary<string, string>();
        private readonly List<byte> rx = new List<byte>();

        public IqCard(string version)
        {
            Version = version;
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
            if (text.Length < 2 || !text.Take(2).All(c => c >= 'A' && c <= 'Z'))
                return "\x15";
            int comma = text.IndexOf(',');
            Held[comma < 0 ? text.Substring(0, 2) : text.Substring(0, comma)] = text.Substring(comma < 0 ? 2 : comma + 1);
            return "\x06";
        }
    }
}
