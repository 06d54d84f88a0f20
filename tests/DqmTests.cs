using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The DQM tester (COM12) and its window, Windows ▸ DQM Test, against the stand-in tester.
    /// </summary>
    [Collection("Program")]
    public class DqmTests
    {
        private readonly ProgramFixture fx;

        public DqmTests(ProgramFixture fx)
        {
            this.fx = fx;
        }

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private ToolStripMenuItem Installed => F<ToolStripMenuItem>(fx.Main.CalibrationWindow, "dQMTesterInstalledToolStripMenuItem");

        private static bool PortOpen => Devices.Get("COM12").Port != null;

        /// <summary>Marks the tester installed, opens Windows ▸ DQM Test and pushes the framer set-up.</summary>
        private FormDqmCapture OpenWithFramer()
        {
            fx.Ui(() =>
            {
                if (!Installed.Checked)
                    Installed.PerformClick();
                F<MenuItem>(fx.Main, "menuItemDqmLog").PerformClick();
                F<Button>(F<FormDqmCapture>(fx.Main, "dqmLogger"), "btnFramer").PerformClick();
            });
            return fx.Ui(() => F<FormDqmCapture>(fx.Main, "dqmLogger"));
        }

        [Fact]
        public void MarkingTheTesterInstalledOpensOrLeavesCom12()
        {
            fx.Ui(() =>
            {
                if (Installed.Checked)
                    Installed.PerformClick();
                Assert.False(PortOpen);
                Assert.False(F<MenuItem>(fx.Main, "menuItemDqmLog").Visible);
                Installed.PerformClick();
                Assert.True(PortOpen);
                Assert.True(F<MenuItem>(fx.Main, "menuItemDqmLog").Visible);
                Assert.True(Properties.Settings.Default.DQMTesterInstalled);
            });
        }

        [Fact]
        public void DqmTestShowsTheFramesAfterTheFramerSetUp()
        {
            FormDqmCapture w = OpenWithFramer();
            fx.Ui(() =>
            {
                Assert.True(w.Visible);
                Assert.True(fx.Main.SigGen[0].FrameSyncOn);
                Assert.Equal("Frame Sync ON", F<Label>(w, "lblFrameSync").Text);
                Assert.Equal(132, ((BertBoardDevice)Devices.Get("COM4")).Held[101]);
            });
            Assert.True(fx.WaitFor(() => F<Label>(w, "lblCounts").Text.StartsWith("Frames ") && !F<Label>(w, "lblCounts").Text.StartsWith("Frames 0 ")),
                fx.Ui(() => F<Label>(w, "lblCounts").Text));
            Assert.Contains("Miss Est.", fx.Ui(() => F<Label>(w, "lblCounts").Text));
        }

        [Fact]
        public void RfLevelFromTheWindowChangesTheDqm()
        {
            FormDqmCapture w = OpenWithFramer();
            foreach (decimal level in new[] { -60M, -100M })
            {
                fx.Ui(() =>
                {
                    F<NumericUpDown>(w, "numUpDnLevel").Value = level;
                    F<Button>(w, "btnLevel").PerformClick();
                    Assert.Equal(level, fx.Main.SigGen[0].numUpDnRefLev_Value);
                });
                // No errors at -60 dBm, errors at -100 dBm
                Assert.True(fx.WaitFor(() => F<Label>(w, "lblDqm").Text.StartsWith("DQM 120.0 dB") == (level == -60M)), fx.Ui(() => F<Label>(w, "lblDqm").Text));
            }
        }

        [Fact]
        public void AFrameCutAtTheEndOfAReadKeepsItsStartMarker()
        {
            DqmSerialPort port = new DqmSerialPort(fx.Main, "COM99");
            byte[] frame = new byte[Constants_DQM.FrameLength];
            frame[0] = 0xA5;
            frame[frame.Length - 1] = 0x5A;
            byte[] two = frame.Concat(frame).ToArray(), buffer = new byte[0];
            int lost = 0, found = 0;
            port.FrameParser(two.Take(two.Length - 1).ToArray(), ref buffer, ref lost, ref found, null);
            port.FrameParser(two.Skip(two.Length - 1).ToArray(), ref buffer, ref lost, ref found, null);
            Assert.Equal(2, found);
            Assert.Equal(0, lost);
        }
    }
}
