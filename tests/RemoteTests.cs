using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The status console's window, in the test process; it listens on the port of StatusServer.ini,
    /// which Client.ini gives the program. It shares the program's UI thread: Mono's X11 driver
    /// crashed with a UI thread of its own.
    /// </summary>
    public class ConsoleFixture : IDisposable
    {
        public TSS200Status Window;
        public ProgramFixture Program;

        public ConsoleFixture()
        {
            // Both ends read their .ini from Application.StartupPath, which under the test host is not
            // the test folder; the program takes Client.ini there at its next Reset Connection.
            foreach (string ini in new[] { "Client.ini", "StatusServer.ini" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini), Path.Combine(Application.StartupPath, ini), true);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Window.Invoke(f);
        }

        /// <summary>
        /// Once the program's card queue is through, it lets go of the console, and the console
        /// closes with its connections, as its process would at its end; the program's retries of
        /// the lost link are stopped once they start, so that no later test meets either end.
        /// </summary>
        public void Dispose()
        {
            // the settings the console sent are through to the cards first
            Program?.WaitFor(() => Program.Main.SyncdOutputCmdsQueue.Count == 0, 60000);
            Program?.Ui(() => Program.Main.Client.SocketClose());
            Window?.Invoke(new Action(Window.Close));
            Globals.Server?.CloseSockets();
            Thread.Sleep(1000);
            Program?.Main.Client.ReConnectTmr.Change(Timeout.Infinite, Timeout.Infinite);
        }
    }

    [Collection("Program")]
    public class RemoteTests : IClassFixture<ConsoleFixture>
    {
        private readonly ProgramFixture fx;
        private readonly ConsoleFixture cs;

        public RemoteTests(ProgramFixture fx, ConsoleFixture cs)
        {
            this.fx = fx;
            this.cs = cs;
            cs.Program = fx;
            if (cs.Window == null)
                cs.Window = fx.Ui(() => { var w = new TSS200Status(); w.Show(); return w; });
            if (Newest() == null)
                Reconnect();
        }

        /// <summary>The console's window of this program's connection, shown once its settings came (a closed connection's
        /// socket is closed before its window goes).</summary>
        private Chassis Newest()
        {
            int port = fx.Ui(() => fx.Main.Client.m_serverSocket?.Connected == true ? ((IPEndPoint)fx.Main.Client.m_serverSocket.LocalEndPoint).Port : 0);
            return cs.Ui(() => cs.Window.MdiChildren.OfType<Chassis>().FirstOrDefault(c => c.Visible && c.myChassisSocket.mySocket?.Connected == true && ((IPEndPoint)c.myChassisSocket.mySocket.RemoteEndPoint).Port == port));
        }

        /// <summary>Network Settings, Reset Connection, in the program; then waits for its new system window.</summary>
        private void Reconnect()
        {
            int before = Newest()?.ClientNumber ?? 0;
            fx.Ui(() => fx.Main.menuRemoteReset.PerformClick());
            Assert.True(Until(() => (Newest()?.ClientNumber ?? 0) > before, 30000));
        }

        private bool Until(Func<bool> cond, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end)
                Thread.Sleep(100);
            return cond();
        }

        private static Card Card()
        {
            return ((CardChassis)Devices.Get("COM1")).Cards[0];
        }

        private static decimal CardFreq()
        {
            return decimal.Parse(Card().Held["FDC"], CultureInfo.InvariantCulture);
        }

        /// <summary>Answers a file dialog, once it is open on the console's UI thread, with a file name and its OK button.</summary>
        private void Answer(FileDialog dialog, string file)
        {
            var form = Field<Form>(dialog, "form", typeof(CommonDialog));
            Assert.True(Until(() => cs.Ui(() => form.Visible)), "file dialog not open");
            cs.Ui(() => Field<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = file);
            cs.Window.BeginInvoke(new Action(() => Field<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick()));
            if (dialog is SaveFileDialog)  // CreatePrompt: the file does not exist, create it?
            {
                Button ok = null;
                Assert.True(Until(() => (ok = cs.Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm")
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "OK"))) != null), "no create prompt");
                cs.Ui(() => { ok.PerformClick(); return 0; });
            }
        }

        private static T Field<T>(object owner, string name, Type type = null)
        {
            return (T)(type ?? owner.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ConsoleListsTheSystemConnectedThroughResetConnection()
        {
            Chassis ch = Newest();
            // the name, card-config and system-settings requests were answered
            Assert.Equal(fx.Ui(() => fx.Main.NamingWindow.SysNames.SysName), cs.Ui(() => ch.Text));
            Assert.Equal(fx.Ui(() => fx.Main.SystemCards[0].Name), cs.Ui(() => ch.MySystem.SysCardConfig[0].Name));
            SignalGenerator_Status panel = cs.Ui(() => ch.SigGen[0]);
            Assert.NotNull(panel);
            // the panel follows a change made in the program
            Label polarity = Field<Label>(panel, "lblPolarityValue");
            ComboBox programs = Field<ComboBox>(fx.Main.SigGen[0], "cboPolarity0");
            int other = fx.Ui(() => programs.SelectedIndex == 1 ? 0 : 1);
            fx.Ui(() => programs.SelectedIndex = other);
            Assert.True(Until(() => cs.Ui(() => polarity.Text) == (other == 1 ? "INV" : "NOR")));

            // the program started before the console: its connection is the one its retries or Reset
            // Connection (RemoteTests' set-up) made, with the antenna green
            Assert.True(fx.Ui(() => fx.Main.Client.IsConnected));
            var antenna = fx.Ui(() => { var b = fx.Main.Icon.ToBitmap(); return b.GetPixel(b.Width / 2, b.Height * 5 / 8); });
            Assert.True(antenna.G > 100 && antenna.R < 50);
        }

        [Fact]
        public void ProgramConnectsAgainOnceTheConsoleIsBack()
        {
            Chassis ch = Newest();
            Field<System.Net.Sockets.Socket>(Globals.Server, "m_socListener").Close();   // the console goes: it takes no connection
            cs.Ui(() => ch.myChassisSocket.mySocket.Send(new byte[] { Constants.rSYSNAMES, 9, 0, 0, 0 }));   // cut off in a message
            cs.Ui(() => { ch.myChassisSocket.mySocket.Shutdown(System.Net.Sockets.SocketShutdown.Both); return 0; });   // as it closes the program's
            Assert.True(Until(() => !fx.Ui(() => fx.Main.Client.IsConnected)));
            Thread.Sleep(7000);                                                        // the program's next try is refused
            cs.Ui(() => { Globals.Server.Listen(); return 0; });
            Assert.True(Until(() => (Newest()?.ClientNumber ?? 0) > ch.ClientNumber, 30000));
        }

        /// <summary>After Reset Connection: Group Preset, Save of every system; the program's frequency
        /// changed; Group Preset, Load: the saved frequency in the window and the card.</summary>
        [Fact]
        public void GroupPresetLoadAfterResetConnectionReachesTheCard()
        {
            Reconnect();
            string file = Path.Combine(Path.GetTempPath(), "rc-group-" + Guid.NewGuid() + ".grp");
            decimal saved = fx.Ui(() => fx.Main.SigGen[0].numUpDnFreq.Value);
            MenuItem group = cs.Ui(() => cs.Window.mainMenu1.MenuItems.Cast<MenuItem>().First(m => m.Text == "Group Preset"));

            cs.Ui(() => { group.MenuItems[1].PerformClick(); return 0; });  // Save
            var creater = cs.Ui(() => Application.OpenForms.OfType<GroupPresetCreater>().Last());
            cs.Ui(() => { Field<Button>(creater, "btnSelectAll").PerformClick(); return 0; });
            cs.Window.BeginInvoke(new Action(() => Field<Button>(creater, "btnAssign").PerformClick()));
            Answer(Field<SaveFileDialog>(creater, "saveFileDialogGroup"), file);
            Assert.True(Until(() => File.Exists(file) && new FileInfo(file).Length > 0), "no group preset file");
            cs.Ui(() => { creater.Close(); return 0; });

            fx.Ui(() => fx.Main.SigGen[0].numUpDnFreq.Value = saved + 10);
            cs.Window.BeginInvoke(new Action(() => group.MenuItems[0].PerformClick()));  // Load
            Answer(Field<OpenFileDialog>(cs.Window, "openFileDialogGroup"), file);
            Assert.True(fx.WaitFor(() => fx.Main.SigGen[0].numUpDnFreq.Value == saved));
            File.Delete(file);
            Assert.True(Until(() => CardFreq() == saved));
        }

        [Fact]
        public void ChannelSettingsFromTheConsoleReachTheProgramsWindowAndCard()
        {
            Chassis ch = Newest();
            SigGenSettings settings = cs.Ui(() => ch.MySystem.SysSett.GetSigGenSetting(0));
            decimal freq = fx.Ui(() => fx.Main.SigGen[0].numUpDnFreq.Value) + 5;
            settings.OutputFreq = freq;
            Globals.Server.Send(ch.ClientNumber, (byte)Client.CmdType.SET_SIGGEN_SETTINGS, 0, settings);
            Assert.True(fx.WaitFor(() => fx.Main.SigGen[0].numUpDnFreq.Value == freq));
            Assert.True(Until(() => CardFreq() == freq));
        }

        /// <summary>The chassis's Control Window, once it is filled from the system's settings (its Client joined).</summary>
        private SELDAVO ControlWindow(Chassis ch)
        {
            SELDAVO ctrl = cs.Ui(() => { ch.ContextMenu.MenuItems[0].PerformClick(); return ch.CtrlWindow; });
            Assert.True(Until(() => cs.Ui(() => ctrl.Client.m_serverSocket != null)));
            return ctrl;
        }

        [Fact]
        public void ControlWindowOfAChassisDrivesItsCardsThroughTheProgram()
        {
            Chassis ch = Newest();
            SELDAVO ctrl = ControlWindow(ch);
            Assert.Equal(cs.Ui(() => ch.Text), cs.Ui(() => ctrl.NamingWindow.SysName));
            // its card's bands, asked for at its start, came back through the program and the console
            Assert.True(Until(() => cs.Ui(() => ctrl.SigGen[0].menuItem_FreqBands.MenuItems.Count) > 0));
            decimal freq = CardFreq() + 1;
            cs.Ui(() => ctrl.SigGen[0].numUpDnFreq.Value = freq);
            Assert.True(Until(() => CardFreq() == freq));
            // its menus of the system's own windows, which it has not, open nothing, and its network
            // settings leave the console's link to the system alone
            foreach (string menu in new[] { "SystemConfig", "Calibration", "FullSystemPresetConfig", "PresetBar" })
                cs.Ui(() => { Field<MenuItem>(ctrl, menu).PerformClick(); return 0; });
            cs.Ui(() => { ctrl.menuRemoteReset.PerformClick(); ctrl.menuServerAddress.MenuItems[0].PerformClick(); return 0; });
            Assert.True(cs.Ui(() => ch.myChassisSocket.mySocket.Connected && !Application.OpenForms.OfType<AddressChange>().Any()));
            // its card commands are through before it closes
            Assert.True(Until(() => ctrl.SyncdOutputCmdsQueue.Count == 0 && fx.Main.SyncdOutputCmdsQueue.Count == 0, 60000));
            cs.Ui(() => { ctrl.Close(); return 0; });
        }

        [Fact]
        public void ControlWindowShowsTheSystemsValuesAndItsRfLevelReachesTheProgramAndAttenuator()
        {
            Chassis ch = Newest();
            SignalGenerator sg = fx.Main.SigGen[0];
            // changed in the program after the console took its copy of the settings
            decimal freq = fx.Ui(() => sg.numUpDnFreq.Value) == 1480.0M ? 1481.0M : 1480.0M;
            fx.Ui(() => { sg.cboOutput_Value = 1; sg.numUpDnFreq.Value = freq; });
            Assert.True(Until(() => CardFreq() == freq));
            SELDAVO ctrl = ControlWindow(ch);
            Assert.Equal(freq, cs.Ui(() => ctrl.SigGen[0].numUpDnFreq.Value));
            decimal level = fx.Ui(() => sg.numUpDnRefLev.Value) == -21.5M ? -22.5M : -21.5M;
            cs.Ui(() => ctrl.SigGen[0].numUpDnRefLev.Value = level);
            // outside the C bands the attenuator takes 10 dB less loss than the level asks
            Assert.True(fx.WaitFor(() => sg.numUpDnRefLev.Value == level && Vaunix.fnLDA_GetAttenuationHR(1) * 0.05M == 10 - level));
            Assert.Equal(freq, CardFreq());   // opening it drove nothing
            cs.Ui(() => { ctrl.Close(); return 0; });
        }
    }
}
