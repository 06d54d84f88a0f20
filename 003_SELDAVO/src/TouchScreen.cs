using System;

namespace SELDAVO
{
    /// <summary>
    /// The touch-screen front panel on COM3.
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
        public MENUSTATE CurrentMenuState { get; set; }
        public bool TwoBsBerts { get; set; }
        public int BitSyncCh { get; set; }

        public TouchScreen(SELDAVO creater)
        {
            Creater = creater;
        }

        public void EnableLineReceived()
        {
        }

        public void DisableLineReceived()
        {
        }

        public string SetupMacro(string macro)
        {
            return "";
        }

        public string SetupMacro(string macro, string arg)
        {
            return "";
        }

        public string WriteText(string text, int x, int y)
        {
            return "";
        }

        public string WriteTextFlashing(string text, int x, int y)
        {
            return "";
        }

        public string DeleteTextFlashing()
        {
            return "";
        }

        public string ClearText(int font, int x, int y)
        {
            return "";
        }

        public string TextAlign(string horiz, string vert)
        {
            return "";
        }

        public string DisplayBMPImage(int image, int x, int y)
        {
            return "";
        }

        public string SetButtonState(string button)
        {
            return "";
        }

        public string ButtonClear(string button)
        {
            return "";
        }
    }
}
