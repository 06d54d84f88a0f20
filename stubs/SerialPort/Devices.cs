// Stand-in devices behind the stand-in serial ports (SerialPort.cs); no real hardware is involved.
// Devices maps each port name to the device that answers on it; a device is made at its first use
// and keeps its state for the life of the process, as powered hardware would.
//   COM1  CardChassis: the chassis of signal-generator cards, bracket protocol (CardChassis.cs)
//   COM2  IqCard: the I/Q modulator card, STX text EOT protocol (IqCard.cs)
//   COM3  TouchPanel: the front-panel touch screen, text lines (TouchPanel.cs)
//   COM4, COM5  BertBoardDevice: the bit-sync/BER boards, Modbus RTU (BertBoardDevice.cs)
//   COM12 DqmTester: the DQM tester, a receive-only stream of frames (DqmTester.cs)
// Settings, read from the environment at first use:
//   SELDAVO_CHASSIS  the cards of the chassis, "NAME@ADDR:VERSION[:BANDCODE[:PART[:REV[:SERIAL]]]]"
//                    joined by ';', e.g. "SSG@0170:V1.60;SSG@0270:V1.50:13". BANDCODE is the bands
//                    it has as RFRD answers: two digits, the sum of C 16, S 8, L2 4, L1 2, P 1 less
//                    one ("30", all, if left out), or one digit, S 4 + L2 2 + L1 1, for the older
//                    family of cards that the program tells by name. Default "SSG@0170:V1.60".
//   SELDAVO_IQCARD   the I/Q card's two-digit version, default "12"; empty for a chassis without one.
//   SELDAVO_TOUCHPANEL  the touch screen's type and version, "TYPE VERSION", default "4.3 1.07.02";
//                    empty for a chassis without one. SELDAVO_TOUCHES: touches for a run (TouchPanel.cs).
//   SELDAVO_BERTS    how many bit-sync/BER boards (COM4, then COM5), default 2.
// A test reaches a device with Devices.Get("COM1").
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace SerialStandIn
{
    public static class Devices
    {
        // Port name -> maker of its device (null when the setting leaves the device out).
        private static readonly Dictionary<string, Func<Device>> makers = new Dictionary<string, Func<Device>>
        {
            { "COM1", () => new CardChassis(Setting("SELDAVO_CHASSIS", "SSG@0170:V1.60")) },
            { "COM2", () => Setting("SELDAVO_IQCARD", "12") == "" ? null : new IqCard(Setting("SELDAVO_IQCARD", "12")) },
            { "COM3", () => Setting("SELDAVO_TOUCHPANEL", "4.3 1.07.02") == "" ? null : new TouchPanel(Setting("SELDAVO_TOUCHPANEL", "4.3 1.07.02"), Setting("SELDAVO_TOUCHES", "")) },
            { "COM4", () => BertBoardDevice.Make(1) },
            { "COM5", () => BertBoardDevice.Make(2) },
            { "COM12", () => new DqmTester() },
        };
        private static readonly Dictionary<string, Device> made = new Dictionary<string, Device>();

        private static string Setting(string name, string otherwise)
        {
            return Environment.GetEnvironmentVariable(name) ?? otherwise;
        }

        /// <summary>The device behind a port name, or null when none is there.</summary>
        public static Device Get(string portName)
        {
            lock (made)
            {
                Device device;
                Func<Device> maker;
                if (!made.TryGetValue(portName, out device) && makers.TryGetValue(portName, out maker))
                    made[portName] = device = maker();
                return device;
            }
        }

        public static string[] Names()
        {
            return makers.Keys.Where(name => Get(name) != null).ToArray();
        }

        internal static Device Attach(string portName, SerialPort port)
        {
            Device device = Get(portName);
            if (device == null)
                throw new IOException("The port '" + portName + "' does not exist.");
            lock (device)
            {
                if (device.Port != null)
                    throw new UnauthorizedAccessException("Access to the port '" + portName + "' is denied.");
                device.Port = port;
            }
            return device;
        }

        internal static void Detach(Device device)
        {
            lock (device)
            {
                device.Port = null;
            }
        }
    }

    /// <summary>A device on the far end of a port: it gets what the program writes and sends back bytes.</summary>
    public abstract class Device
    {
        internal SerialPort Port;

        /// <summary>The last 1000 frames received, as text, latest last.</summary>
        public readonly List<string> Received = new List<string>();

        /// <summary>Called with the bytes the program wrote, on the writing thread.</summary>
        public abstract void Receive(byte[] bytes);

        /// <summary>Sends text, one byte a character, to the program if its port is open.</summary>
        protected void Send(string text)
        {
            Port?.Arrive(text.Select(c => (byte)c).ToArray());
        }

        protected void Log(string frame)
        {
            if (Received.Count == 1000)
                Received.RemoveAt(0);
            Received.Add(frame);
        }

        protected static string Text(List<byte> bytes, int start, int count)
        {
            return new string(bytes.GetRange(start, count).Select(b => (char)b).ToArray());
        }
    }
}
