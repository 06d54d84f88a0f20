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

        private static bool PortOpen => typeof(Device).GetField("Port", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Devices.Get("COM12")) != null;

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
                string dqm = level == -60M ? "DQM 120.0 dB" : "DQM 29.";
                Assert.True(fx.WaitFor(() => F<Label>(w, "lblDqm").Text.StartsWith(dqm)), fx.Ui(() => F<Label>(w, "lblDqm").Text));
            }
        }
    }
}
