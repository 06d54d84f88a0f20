// Stand-in for the chassis of signal-generator cards on COM1 (no real hardware). It takes frames
// '[' + address(4) + command(4) + data + ']' + checksum (sum of '[' .. ']' mod 256) and answers
// "[" + address + command + data + "]\r". RNME is answered by every card with its name; each other
// frame by the card at its address, if there is one, from what the card holds: its identity (RVER,
// RPNM, RRNM, RSNM), its fitted parts (RAMP amplifier, RMTD modes, RFDS fader, RFRD band code), its
// synthesizer lock (RLCK: the frequency lies in a band it holds), and every value a C command set,
// read back by the matching R (or M) command in the form the program's parsers take. C, STRT and
// DONE frames are echoed, but for CLVL, CFDP and CFDR, which the card answers only once (through
// their read-back; the program raises their events itself from what it sent). Frames with a bad
// checksum, for no card, or of no known command get no answer. The cards come from the
// SELDAVO_CHASSIS setting (Devices.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SerialStandIn
{
    public class CardChassis : Device
    {
        public readonly List<Card> Cards;
        private readonly List<byte> rx = new List<byte>();

        public CardChassis(string setting)
        {
            Cards = setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(card => new Card(card)).ToList();
        }

        public override void Receive(byte[] bytes)
        {
            lock (this)
            {
                rx.AddRange(bytes);
                int open, close;
                while ((open = rx.IndexOf((byte)'[')) >= 0 && (close = rx.IndexOf((byte)']', open)) >= 0 && close + 1 < rx.Count)
                {
                    string frame = Text(rx, open, close - open + 1);
                    bool sumOk = (byte)frame.Sum(c => c) == rx[close + 1];
                    rx.RemoveRange(0, close + 2);
                    if (sumOk && frame.Length >= 10)
                        Answer(frame.Substring(1, 4), frame.Substring(5, 4), frame.Substring(9, frame.Length - 10));
                }
                if (open < 0)
                    rx.Clear();
            }
        }

        private void Answer(string addr, string cmd, string data)
        {
            Log("[" + addr + cmd + data + "]");
            if (cmd == "RNME")
            {
                Send(string.Concat(Cards.Select(card => "[" + card.Addr + cmd + card.Name + "]\r")));
                return;
            }
            Card to = Cards.FirstOrDefault(card => card.Addr == addr);
            string reply = null;
            try
            {
                reply = to?.Answer(cmd, data);
            }
            catch (Exception)
            {
                // data too short for its command: a card ignores such a frame
            }
            if (reply != null)
                Send("[" + addr + cmd + reply + "]\r");
        }
    }

    /// <summary>One signal-generator card and what it holds.</summary>
    public class Card
    {
        // A band window in MHz and the band's bit in a two-digit band code (less one) and in a
        // one-digit code (the older family's, which has no C or P band).
        private static readonly (int Bit, int Digit, decimal Low, decimal High)[] Windows =
        {
            (16, 0, 4400, 4940), (16, 0, 5090, 5250), (8, 4, 2185, 2485), (4, 2, 1650, 1850),
            (2, 1, 1415, 1585), (1, 0, 200, 500), (1, 0, 610, 1150),
        };
        // Set command (without its C) -> characters of its data that pick the slot, and the value
        // taken after them: n > 0 the next n characters, n <= 0 the rest but its last -n.
        private static readonly Dictionary<string, int[]> Layout = new Dictionary<string, int[]>
        {
            { "FDC", new[] { 0, 0 } }, { "FPB", new[] { 0, 0 } }, { "CLK", new[] { 0, 0 } }, { "LVL", new[] { 1, 0 } },
            { "FDR", new[] { 1, 0 } }, { "VAL", new[] { 2, 0 } }, { "PBF", new[] { 0, -5 } }, { "MIX", new[] { 0, -5 } },
            { "REF", new[] { 0, -5 } }, { "OUT", new[] { 0, -5 } }, { "BYP", new[] { 0, -5 } }, { "MSC", new[] { 0, -5 } },
            { "SWX", new[] { 0, -5 } }, { "EAE", new[] { 0, -5 } }, { "TRM", new[] { 0, -4 } }, { "FDD", new[] { 1, 2 } },
            { "FDP", new[] { 0, 3 } }, { "SLE", new[] { 1, 1 } }, { "SLH", new[] { 1, 1 } }, { "SWE", new[] { 1, 1 } },
            { "IAT", new[] { 1, 3 } }, { "SLA", new[] { 2, 2 } }, { "SLF", new[] { 1, 4 } }, { "FDL", new[] { 3, 3 } },
            { "FAL", new[] { 2, 3 } },
        };
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public string Name, Addr, Version, PartNum, RevNum, SerNum;
        /// <summary>The bands it has, as RFRD answers: "00".."30" or, for the older family, "1".."7".</summary>
        public string BandCode;
        public string Amp = "0", Modes = "6", Fader = "1";
        /// <summary>Values set by C commands, by command and slot, e.g. "FDC" or "FDD1".</summary>
        public readonly Dictionary<string, string> Held = new Dictionary<string, string>();

        /// <summary>From "NAME@ADDR:VERSION[:BANDCODE[:PART[:REV[:SERIAL]]]]".</summary>
        public Card(string setting)
        {
            string[] f = setting.Split('@')[1].Split(':');
            Name = setting.Split('@')[0];
            Addr = f[0];
            Version = f[1];
            BandCode = f.Length > 2 ? f[2] : "30";
            PartNum = f.Length > 3 ? f[3] : Name;
            RevNum = f.Length > 4 ? f[4] : "A";
            SerNum = f.Length > 5 ? f[5] : "SN" + Addr;
            // Powered up at the lowest frequency it makes, with its clock trim centred.
            Held["FDC"] = Windows.Where(Has).Select(w => w.Low).DefaultIfEmpty().Min().ToString("0000.0", Inv);
            Held["CLK"] = "32768";
        }

        private bool OlderFamily
        {
            get { return BandCode.Length == 1; }
        }

        private bool Has((int Bit, int Digit, decimal Low, decimal High) window)
        {
            return OlderFamily ? (int.Parse(BandCode) & window.Digit) != 0 : ((int.Parse(BandCode) + 1) & window.Bit) != 0;
        }

        private decimal VersionNumber
        {
            get
            {
                decimal v;
                return decimal.TryParse(Version.Substring(1), NumberStyles.Number, Inv, out v) ? v : 0;
            }
        }

        /// <summary>The data of the answer to a command, or null for none.</summary>
        public string Answer(string cmd, string data)
        {
            switch (cmd)
            {
                case "RVER": return Version;
                case "RPNM": return PartNum;
                case "RRNM": return RevNum;
                case "RSNM": return SerNum;
                case "RAMP": return Amp;
                case "RMTD": return Modes;
                case "RFDS": return Fader;
                case "STRT":
                case "DONE": return data;
                case "RLCK":
                    decimal f;
                    return decimal.TryParse(Held["FDC"], NumberStyles.Number, Inv, out f)
                        && Windows.Any(w => Has(w) && w.Low <= f && f <= w.High) ? "1" : "0";
                case "RFRD": return BandCode;
            }
            string fn = cmd.Substring(1);
            int[] layout;
            if (!Layout.TryGetValue(fn, out layout) || data.Length == 0)
                return null;
            bool old = VersionNumber <= 1.52M;
            if (fn == "LVL" && !char.IsDigit(data[0]))
            {
                // Older cards get the level + 200 as a character code, then its tenths digit.
                decimal l = data[0] - 200 + (data[1] - '0') / 10M;
                data = "1" + (l < 0 ? "-" : "+") + Math.Abs(l * 10).ToString("0000", Inv);
            }
            int k = fn == "FDR" && old ? 0 : fn == "VAL" && cmd[0] == 'R' && data[0] == '0' ? 4 : layout[0];
            string key = data.Substring(0, k), value;
            if (cmd[0] == 'C')
            {
                string rest = data.Substring(k);
                value = layout[1] > 0 ? rest.Substring(0, layout[1]) : rest.Substring(0, rest.Length + layout[1]);
                if (fn == "LVL")
                    value = (decimal.Parse(value, Inv) / 10).ToString("0.0", Inv);
                if (fn == "VAL" && data.Length > 4)
                    Held[fn + data.Substring(0, 4)] = data.Substring(4);  // the channel calibration values take 4 characters of slot
                Held[fn + key] = value;
                return fn == "LVL" || fn == "FDP" || fn == "FDR" ? null : data;
            }
            if (cmd[0] != 'R' && cmd != "MVAL")
                return null;
            if (!Held.TryGetValue(fn + key, out value))
                value = fn == "VAL" ? "0000" : new string('0', Math.Max(1, layout[1]));
            switch (fn)
            {
                case "VAL": return key + (cmd[0] == 'M' ? value.Substring(0, 3) : value);
                case "CLK": return (int.Parse(value, Inv) - 32768).ToString(Inv);
                case "FDP": return old ? (int.Parse(value, Inv) * 10).ToString("0000", Inv) : value;
                case "FDD": return old && OlderFamily ? value : key + value;
                default: return key + value;
            }
        }
    }
}
