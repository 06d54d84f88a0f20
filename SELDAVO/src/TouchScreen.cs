using System;

namespace SELDAVO
{
    /// <summary>
    /// The touch-screen front panel on COM3. The output methods only build the panel's command
    /// strings; the callers queue them on CommTS. The lines the panel sends come in through
    /// CommTS.LineReceived: the answer to "vers", the menu buttons (handled here) and every other
    /// button, hotspot or keypad entry (passed on through TSButtonPress).
    /// </summary>
    public class TouchScreen
    {
        public enum MENUSTATE
        {
            MainMenu,
            BitSync,
            FrameSync,
            Fader,
            ModDev,
            Playback,
            Advance
        }

        public event StringEventHandler TSButtonPress;
        public event TSMenuStateEventHandler TSMenuStateChange;

        private SELDAVO Creater;
        public Constants myConstants;
        private MENUSTATE menuState;

        /// <summary>The menu the panel shows; setting it has the windows draw that menu's values.</summary>
        public MENUSTATE CurrentMenuState
        {
            get
            {
                return menuState;
            }
            set
            {
                menuState = value;
                OnTSMenuStateChange(new TSMenuStateEventArgs(value));
            }
        }

        public bool TwoBsBerts { get; set; }
        public int BitSyncCh { get; set; }

        public TouchScreen(SELDAVO creater)
        {
            Creater = creater;
            BitSyncCh = 1;
        }

        public void EnableLineReceived()
        {
            Creater.CommTS.LineReceived += new StringEventHandler(CommTS_LineReceived);
        }

        public void DisableLineReceived()
        {
            Creater.CommTS.LineReceived -= new StringEventHandler(CommTS_LineReceived);
        }

        /// <summary>
        /// One line from the panel: "vers TYPE VERSION" answers the version request; the menu
        /// buttons run their menu's macro and change the menu state; the channel hotspot switches
        /// the bit sync shown; anything else is a button for the windows.
        /// </summary>
        private void CommTS_LineReceived(object sender, StringEventArgs e)
        {
            string line = e.Data1.Trim();
            string[] words = line.Split(' ');
            if (words[0] == "vers" && words.Length > 2)
            {
                Creater.strTSVersion = words[2];
                Creater.strTSType = words[1];
            }
            else if (line == myConstants.BSBER_Btn)
            {
                ChangeMenu(myConstants.BitSync_Macro, MENUSTATE.BitSync, false);
            }
            else if (line == myConstants.FSync_Btn)
            {
                ChangeMenu(myConstants.FSYNC_Macro, MENUSTATE.FrameSync, false);
            }
            else if (line == myConstants.Fader_Btn)
            {
                ChangeMenu(myConstants.Fader_Macro, MENUSTATE.Fader, false);
            }
            else if (line == myConstants.ModDev_Btn)
            {
                ChangeMenu(myConstants.ModDev_Macro, MENUSTATE.ModDev, false);
            }
            else if (line == myConstants.Playback_Btn)
            {
                ChangeMenu(myConstants.Playback_Macro, MENUSTATE.Playback, false);
            }
            else if (line == myConstants.Advance_Btn)
            {
                ChangeMenu(myConstants.Advance_Macro, MENUSTATE.Advance, false);
            }
            else if (line == myConstants.Return_Btn)
            {
                ChangeMenu(myConstants.MainMenu_Macro, MENUSTATE.MainMenu, true);
            }
            else if (line == myConstants.BSCH_Hspt && TwoBsBerts)
            {
                BitSyncCh = (BitSyncCh == 1) ? 2 : 1;
                if (CurrentMenuState == MENUSTATE.MainMenu)
                {
                    Creater.CommTS.AddToOutputQueue(SetupMacro(myConstants.MainMenuBitSyncCh_HS_Macro, BitSyncCh.ToString()), 100);
                }
                else
                {
                    Creater.CommTS.AddToOutputQueue(SetupMacro(myConstants.BitSyncCh_HS_Macro, BitSyncCh.ToString()), 100);
                }
                OnTSMenuStateChange(new TSMenuStateEventArgs(CurrentMenuState));
            }
            else if (line != "")
            {
                if (TSButtonPress != null)
                {
                    TSButtonPress(this, new StringEventArgs(line));
                }
            }
        }

        private void ChangeMenu(string macro, MENUSTATE state, bool fromReturn)
        {
            Creater.CommTS.AddToOutputQueue(SetupMacro(macro), 100);
            menuState = state;
            OnTSMenuStateChange(new TSMenuStateEventArgs(state, fromReturn));
        }

        private void OnTSMenuStateChange(TSMenuStateEventArgs e)
        {
            if (TSMenuStateChange != null)
            {
                TSMenuStateChange(this, e);
            }
        }

        public string SetupMacro(string macro)
        {
            return "m " + macro + "\r";
        }

        public string SetupMacro(string macro, string arg)
        {
            return "m " + macro + " " + arg + "\r";
        }

        public string WriteText(string text, int x, int y)
        {
            return "t \"" + text + "\" " + x + " " + y + "\r";
        }

        public string WriteTextFlashing(string text, int x, int y)
        {
            return "tf \"" + text + "\" " + x + " " + y + "\r";
        }

        public string DeleteTextFlashing()
        {
            return "tfd\r";
        }

        /// <summary>Blanks width characters from x, y.</summary>
        public string ClearText(int width, int x, int y)
        {
            return WriteText(new string(' ', width), x, y);
        }

        public string TextAlign(string horiz, string vert)
        {
            return "ta " + horiz + " " + vert + "\r";
        }

        public string DisplayBMPImage(int image, int x, int y)
        {
            return "i " + image + " " + x + " " + y + "\r";
        }

        /// <summary>button is the button's number and its state, e.g. "33 1".</summary>
        public string SetButtonState(string button)
        {
            return "xs " + button + "\r";
        }

        /// <summary>Takes the button off the screen until its menu draws it again.</summary>
        public string ButtonClear(string button)
        {
            return "xc " + button + "\r";
        }
    }
}
