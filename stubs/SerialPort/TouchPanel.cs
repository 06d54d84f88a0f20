// Stand-in for the front-panel touch screen on COM3 (no real hardware). It takes "\r"-ended command
// lines and keeps what the panel would show:
//   vers               answered "vers TYPE VERSION\r", from the SELDAVO_TOUCHPANEL setting (Devices.cs)
//   m NAME [ARG]       runs one of the panel's macros; a screen macro (Screens) wipes the screen and
//                      draws its menu, any other draws on the screen shown
//   t "TEXT" X Y       text at X,Y (blanks wipe it); tf "TEXT" X Y flashing text, tfd takes it off
//   ta H V, fFONT      text alignment, font
//   i N X Y            image N at X,Y
//   xs N S, xc N       button N shown in state S, button N taken off
// Lines of only "\r" are ignored. A touch sends what the panel sends for it: Press("x2") a button or
// hotspot, Press("Freq : 1500.0") an entry made on its keypad. For a run, SELDAVO_TOUCHES gives
// touches joined by ';', made one a second once the main menu first shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SerialStandIn
{
    public class TouchPanel : Device
    {
        private static readonly string[] Screens = { "StartUp", "MainMenu", "BitSync", "FrameSync", "Fader", "ModDev", "Playback", "Advance" };

        public readonly string Type, Version;
        /// <summary>The screen macro shown, with its argument, and every one run so far.</summary>
        public string Screen;
        public readonly List<string> ScreensRun = new List<string>();
        /// <summary>The flashing text shown (null for none), and every one shown so far.</summary>
        public string Flashing;
        public readonly List<string> Flashed = new List<string>();
        /// <summary>Texts and images by "X Y", button states by button number.</summary>
        public readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Images = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Buttons = new Dictionary<string, string>();
        public string Font, Align;
        private readonly List<byte> rx = new List<byte>();
        private readonly string[] touches;

        /// <summary>From "TYPE VERSION" and the touches of a run.</summary>
        public TouchPanel(string setting, string touches)
        {
            Type = setting.Split(' ')[0];
            Version = setting.Split(' ')[1];
            this.touches = touches.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>A touch on the panel: it sends line to the program.</summary>
        public static void Press(string line)
        {
            ((TouchPanel)Devices.Get("COM3")).Send(line + "\r");
        }

        /// <summary>The text shown at x, y, or null.</summary>
        public string TextAt(int x, int y)
        {
            lock (this)
            {
                string text;
                return Texts.TryGetValue(x + " " + y, out text) ? text : null;
            }
        }

        public override void Receive(byte[] bytes)
        {
            lock (this)
            {
                rx.AddRange(bytes);
                int end;
                while ((end = rx.IndexOf((byte)'\r')) >= 0)
                {
                    string line = Text(rx, 0, end);
                    rx.RemoveRange(0, end + 1);
                    if (line != "")
                    {
                        Log(line);
                        Do(line);
                    }
                }
            }
        }

        private void Do(string line)
        {
            string[] w = line.Split(' ');
            int quote = line.IndexOf('"'), endQuote = line.LastIndexOf('"');
            string text = endQuote > quote ? line.Substring(quote + 1, endQuote - quote - 1) : null;
            string[] at = endQuote > quote ? line.Substring(endQuote + 1).Trim().Split(' ') : null;
            if (line == "vers")
                Send("vers " + Type + " " + Version + "\r");
            else if (w[0] == "m" && w.Length > 1)
                Macro(line.Substring(2));
            else if (w[0] == "t" && at != null && at.Length == 2)
            {
                if (text.Trim() == "")
                    Texts.Remove(at[0] + " " + at[1]);
                else
                    Texts[at[0] + " " + at[1]] = text;
            }
            else if (w[0] == "tf" && text != null)
                Flashed.Add(Flashing = text);
            else if (w[0] == "tfd")
                Flashing = null;
            else if (w[0] == "ta" && w.Length == 3)
                Align = w[1] + w[2];
            else if (line[0] == 'f')
                Font = line.Substring(1);
            else if (w[0] == "i" && w.Length == 4)
                Images[w[2] + " " + w[3]] = w[1];
            else if (w[0] == "xs" && w.Length == 3)
                Buttons[w[1]] = w[2];
            else if (w[0] == "xc" && w.Length == 2)
                Buttons.Remove(w[1]);
        }

        private void Macro(string macro)
        {
            if (!Screens.Any(s => macro.StartsWith(s)))
                return;
            bool first = !ScreensRun.Any(s => s.StartsWith("MainMenu"));
            Screen = macro;
            ScreensRun.Add(macro);
            Texts.Clear();
            Images.Clear();
            Buttons.Clear();
            Flashing = null;
            if (first && macro.StartsWith("MainMenu") && touches.Length > 0)
                new Thread(() =>
                {
                    foreach (string touch in touches)
                    {
                        Thread.Sleep(1000);
                        Send(touch + "\r");
                    }
                }) { IsBackground = true }.Start();
        }
    }
}
