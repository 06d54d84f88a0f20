using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>The front-panel touch screen on COM3, through the stand-in panel behind it.</summary>
    [Collection("Program")]
    public class TouchScreenTests
    {
        private readonly ProgramFixture fx;
        private static TouchPanel Panel => (TouchPanel)Devices.Get("COM3");

        public TouchScreenTests(ProgramFixture fx)
        {
            this.fx = fx;
        }

        private static decimal Number(string text)
        {
            return text == null ? -9999 : decimal.Parse(text.Trim(), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void PanelIsFoundAndShowsTheStartUpTexts()
        {
            Assert.Equal("4.3", fx.Ui(() => fx.Main.strTSType));
            Assert.Equal(Panel.Version, fx.Ui(() => fx.Main.strTSVersion));
            Assert.Equal("StartUp " + Panel.Version, Panel.ScreensRun[0]);
            Assert.Equal(new[] { "Obtaining System Config... ", "Obtaining System Settings... " }, Panel.Flashed);
            Assert.Equal("MainMenu", Panel.ScreensRun[1]);
        }

        [Fact]
        public void MainMenuShowsTheFirstCardsFrequencyAndLevel()
        {
            SignalGenerator sg = fx.Main.SigGen[0];
            TouchPanel.Press("x100");   // the main menu afresh, whatever other tests left on the panel
            Assert.True(fx.WaitFor(() => Number(Panel.TextAt(70, 25)) == sg.numUpDnFreq.Value
                && Number(Panel.TextAt(70, 85)) == sg.numUpDnRefLev.Value));
        }

        [Fact]
        public void PanelButtonsMoveBetweenMenusAndSetTheFrequency()
        {
            SignalGenerator sg = fx.Main.SigGen[0];
            TouchPanel.Press("x2");
            Assert.True(fx.WaitFor(() => fx.Main.TS.CurrentMenuState == TouchScreen.MENUSTATE.Fader && Panel.Screen == "Fader"));
            TouchPanel.Press("x100");
            Assert.True(fx.WaitFor(() => fx.Main.TS.CurrentMenuState == TouchScreen.MENUSTATE.MainMenu && Panel.Screen == "MainMenu"));
            TouchPanel.Press("Freq : 1500.0");
            Assert.True(fx.WaitFor(() => sg.numUpDnFreq.Value == 1500.0m && Panel.TextAt(70, 25) == "1500.0"));
            Assert.True(fx.WaitFor(() => Number(((CardChassis)Devices.Get("COM1")).Cards[0].Held["FDC"]) == 1500.0m));
        }

        [Fact]
        public void OnlyTheErrorButtonInjectsAnError()
        {
            var board = (BertBoardDevice)Devices.Get("COM4");
            Func<int> writes = () => { lock (board) return board.Received.Count(f => f == "FC16 107x1"); };
            lock (board)
                board.Received.Clear();
            TouchPanel.Press("x90");   // presets 1 and 4
            TouchPanel.Press("x93");
            TouchPanel.Press("x9");    // the error: register 107 with bit 15 set, then clear
            Assert.True(fx.WaitFor(() => writes() == 2));
            Assert.False(fx.WaitFor(() => writes() > 2, 1000));
        }

        [Fact]
        public void NoTouchScreenConfiguredLeavesCom3Closed()
        {
            using (var other = new OtherStart(false, 0))
                Assert.True(other.Run(p => p.Main.CommTS == null && p.Main.TS == null && p.Main.strTSType == "NONE"
                    && ((TouchPanel)Devices.Get("COM3")).Received.Count == 0));
        }
    }
}
