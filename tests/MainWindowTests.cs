using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The main window's jobs, from the program's start against the stand-in chassis.
    /// </summary>
    [Collection("Program")]
    public class MainWindowTests
    {
        private const string SavedName = "Stand-in Chassis";
        private readonly ProgramFixture fx;
        private SELDAVO Main => fx.Main;
        private static string Dir => Application.StartupPath + "\\";

        /// <summary>
        /// Before the program starts (ProgramFixture): the names it must restore.
        /// </summary>
        internal static void BeforeStart()
        {
            Save(Dir + "NameOptions.nme", new SystemNaming { SysName = SavedName });
        }

        public MainWindowTests(ProgramFixture fixture)
        {
            fx = fixture;
        }

        private static void Save(string file, object o)
        {
            using (FileStream fs = new FileStream(file, FileMode.Create))
                new BinaryFormatter().Serialize(fs, o);
        }

        private static T Read<T>(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                return (T)new BinaryFormatter().Deserialize(fs);
        }

        private MenuItem Menu(params string[] path)
        {
            Menu m = Main.Menu;
            foreach (string p in path)
                m = m.MenuItems.Cast<MenuItem>().First(i => i.Text == p);
            return (MenuItem)m;
        }

        private static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>The middle of the generator's lowest band (texts like "L1 : 1585.0 - 1415.0").</summary>
        private decimal InBand()
        {
            string[] bands = fx.Ui(() => Main.SigGen[0].menuItem_FreqBands.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray());
            return bands.Select(b => b.Split(':')[1].Split(',')[0].Split('-').Select(s => decimal.Parse(s.Trim())).Sum() / 2)
                .Select(m => Math.Round(m)).Min();
        }

        private decimal Freq
        {
            get { return fx.Ui(() => Main.SigGen[0].numUpDnFreq.Value); }
            set
            {
                // the card's last reply holds what the window shows, then the new value: no reply of
                // an earlier value is still on its way to the window and its preset
                Assert.True(fx.WaitFor(() => Main.SigGen[0].CurrentnumUpDnFreq == Main.SigGen[0].numUpDnFreq.Value));
                fx.Ui(() => { Main.SigGen[0].numUpDnFreq.Value = value; });
                Assert.True(fx.WaitFor(() => Main.SigGen[0].CurrentnumUpDnFreq == value));
            }
        }

        [Fact]
        public void StartFindsTheCardsAndRestoresNamesAndSettings()
        {
            fx.Ui(() =>
            {
                int generators = Main.SystemCards.TakeWhile(c => c != null)
                    .Count(c => c.LowerAddr == 70 && (c.UpperAddr == 1 || c.UpperAddr == 2));
                Assert.NotNull(Main.SystemCards[0]);
                Assert.Equal(Math.Max(1, generators), Main.MdiChildren.OfType<SignalGenerator>().Count());
                Assert.True(Main.SplashWin.IsDisposed);
                Assert.EndsWith(SavedName, Main.Text);
                for (int i = 0; i < Main.intSigGenCount; i++)
                    Assert.Same(Main.SystemSetting.GetSigGenSetting(i), Main.SigGen[i].Presets);
            });
            Assert.True(File.Exists(Dir + "CurrentSettings.chs"));
        }

        [Fact]
        public void StartInACommaCultureTakesTheCardsDottedReplies()
        {
            using (var other = new OtherStart(true, 0, culture: "de-DE"))
                Assert.True(other.WaitFor(p => p.Main.SigGen[0].numUpDnFreq.Value == decimal.Parse(
                    ((SerialStandIn.CardChassis)SerialStandIn.Devices.Get("COM1")).Cards[0].Held["FDC"], System.Globalization.CultureInfo.InvariantCulture), 10000));
        }

        [Fact]
        public void SystemPresetFileBringsTheWindowsBack()
        {
            decimal f = InBand();
            Freq = f;
            string file = Path.GetTempFileName();
            // Presets > Save > System, after its dialog.
            fx.Ui(() => Save(file, Main.SystemSetting));
            Freq = f + 1;
            // Presets > Load > System, after its dialog.
            fx.Ui(() =>
            {
                Main.SystemSetting = Read<SystemSettings>(file);
                Main.LoadSystemSettings(false);
            });
            // a read-back of the card may show its previous value until the loaded one reaches it
            Assert.True(fx.WaitFor(() => Main.SigGen[0].numUpDnFreq.Value == f));
            File.Delete(file);
        }

        [Fact]
        public void NamingOptionsRenameTheSystemAndSaveTheNames()
        {
            fx.Ui(() => Menu("System Config", "Naming Options").PerformClick());
            fx.Ui(() =>
            {
                Ctl<TextBox>(Main.NamingWindow, "txtSysName").Text = "Rack 2";
                Ctl<Button>(Main.NamingWindow, "btnSave").PerformClick();
                Assert.EndsWith("Rack 2", Main.Text);
                Assert.False(Main.NamingWindow.Visible);
            });
            Assert.Equal("Rack 2", Read<SystemNaming>(Dir + "NameOptions.nme").SysName);
            fx.Ui(() =>
            {
                Main.NamingWindow.Show();
                Ctl<TextBox>(Main.NamingWindow, "txtSysName").Text = SavedName;
                Ctl<Button>(Main.NamingWindow, "btnSave").PerformClick();
            });
        }

        [Fact]
        public void FullSystemPresetIsEditedSavedAndRecalled()
        {
            decimal f = InBand();
            Freq = f;
            string file = Path.Combine(Path.GetTempPath(), "Bench Preset.chs");
            fx.Ui(() => Save(file, Main.SystemSetting));
            fx.Ui(() =>
            {
                Menu("System Config", "One-Touch Presets Configuration", "Full System Presets").PerformClick();
                Main.PresetConfigWindow.LoadPreset(2, file);
                Ctl<Button>(Main.PresetConfigWindow, "btnSave").PerformClick();
            });
            OneTouchPresetConfig saved = Read<OneTouchPresetConfig>(Dir + "PresetList.prl");
            Assert.Equal("Bench Preset", saved.strFileNames[2]);
            Assert.Equal(f, saved.sysSettings[2].GetSigGenSetting(0).OutputFreq);

            Freq = f + 1;
            fx.Ui(() =>
            {
                Menu("Windows", "One Touch Presets", "Full System").PerformClick();
                Button b = Ctl<Button>(Main.PresetsWindow, "btnPreset3");
                Assert.Equal("Bench Preset", b.Text);
                b.PerformClick();
            });
            Assert.True(fx.WaitFor(() => Main.SigGen[0].numUpDnFreq.Value == f));
            File.Delete(file);
        }

        [Fact]
        public void CalibrationOpensOnlyWithThePassword()
        {
            fx.Ui(() =>
            {
                Menu("System Config", "Calibration").PerformClick();
                Warning w = Main.WarningWindow;
                Assert.True(w.Visible);
                Ctl<TextBox>(w, "txtPassword").Text = "wrong";
                Ctl<Button>(w, "btnOK").PerformClick();
                Assert.False(Main.CalibrationWindow.Visible);
                Assert.True(w.Visible);
                Ctl<TextBox>(w, "txtPassword").Text = Main.NamingWindow.SysNames.CalPassword;
                Ctl<Button>(w, "btnOK").PerformClick();
                Assert.True(Main.CalibrationWindow.Visible);
                Assert.False(w.Visible);
                Main.CalibrationWindow.Close();
            });
        }

        [Fact]
        public void SystemConfigurationListsTheCardsWithVersions()
        {
            fx.Ui(() =>
            {
                Menu("Windows", "System Configuration").PerformClick();
                SystemCard[] shown = Main.SysConfig.Controls.OfType<SystemCard>().ToArray();
                Assert.NotEmpty(shown);
                Assert.Equal(Main.SystemCards[0].Version, shown[0].Version);
                Assert.False(string.IsNullOrEmpty(shown[0].Version));
                Main.SysConfig.Close();
            });
        }

        [Fact]
        public void StepFunctionWindowStepsFrequencyAndLevel()
        {
            decimal f = InBand();
            decimal level = -20;
            fx.Main.BeginInvoke(new Action(() => Menu("Windows", "Step Function Window").PerformClick()));
            Assert.True(fx.WaitFor(() => Open<autostep>() != null));
            fx.Ui(() =>
            {
                autostep a = Open<autostep>();
                Ctl<NumericUpDown>(a, "nudFreqStart").Value = f;
                Ctl<NumericUpDown>(a, "nudFreqStepSize").Value = 1;
                Ctl<NumericUpDown>(a, "nudPowerStart").Value = level;
                Ctl<NumericUpDown>(a, "nudPowerStepSize").Value = 1;
                Ctl<Button>(a, "btnFreqRun").PerformClick();
                Ctl<Button>(a, "btnPowerRun").PerformClick();
            });
            // Down-Up: the start first, then one step down at each dwell.
            Assert.True(fx.WaitFor(() => Main.SigGen[0].numUpDnFreq.Value == f - 1
                && Main.SigGen[0].numUpDnRefLev.Value == level - 1));
            fx.Ui(() => Ctl<Button>(Open<autostep>(), "btnClose").PerformClick());
        }

        [Fact]
        public void PowerMeterFollowsTheGeneratorFrequency()
        {
            decimal f = InBand();
            fx.Ui(() =>
            {
                Menu("Windows", "Power Meter Window").PerformClick();
                PowerSensor p = Main.PowerMeterWindow;
                Assert.True(p.Visible);
                Assert.Equal(Main.SigGen[0].menuItem_FreqBands.MenuItems.Count, p.Menu.MenuItems[0].MenuItems.Count);
                Main.SigGen[0].numUpDnFreq.Value = f + 2;
                Assert.Equal((f + 2).ToString("0.0") + " MHz", Ctl<Label>(p, "lblFreq").Text);
                p.Close();
            });
        }

        [Fact]
        public void ServerAddressIsChangedAndTheConnectionReset()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            string port = ((IPEndPoint)server.LocalEndpoint).Port.ToString();
            string before = File.Exists(Dir + "Client.ini") ? File.ReadAllText(Dir + "Client.ini") : null;
            try
            {
                fx.Ui(() =>
                {
                    Main.menuServerAddress.MenuItems[0].PerformClick();
                    AddressChange a = Open<AddressChange>();
                    Ctl<TextBox>(a, "txtAddress").Text = "127.0.0.1";
                    Ctl<TextBox>(a, "txtPort").Text = port;
                    Ctl<Button>(a, "btnOK").PerformClick();
                });
                Assert.StartsWith("ServerAddress:127.0.0.1:" + port, File.ReadAllText(Dir + "Client.ini"));
                TcpClient first = Accept(server);
                Assert.NotNull(first);
                fx.Ui(() => Menu("Network Settings", "Reset Connection").PerformClick());
                TcpClient second = Accept(server);
                Assert.NotNull(second);
                fx.Ui(() => Main.Client.SocketClose());
                first.Close();
                second.Close();
            }
            finally
            {
                server.Stop();
                if (before != null)
                    File.WriteAllText(Dir + "Client.ini", before);
            }
        }

        /// <summary>The client's connection, once it comes (Client retries every 5 s).</summary>
        private static TcpClient Accept(TcpListener server)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!server.Pending() && DateTime.Now < end)
                System.Threading.Thread.Sleep(100);
            return server.Pending() ? server.AcceptTcpClient() : null;
        }

        [Fact]
        public void AboutShowsTheProgramAndVersion()
        {
            fx.Main.BeginInvoke(new Action(() => Menu("Help", "About").PerformClick()));
            Assert.True(fx.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Software Info")));
            fx.Ui(() => Application.OpenForms.Cast<Form>().First(f => f.Text == "Software Info").Close());
        }

        [Fact]
        public void CurrentSettingsAreSavedOnClose()
        {
            decimal f = InBand() + 3;
            Freq = f;
            // What OnClosing does with the settings.
            fx.Ui(() => Main.SaveCurrentSettings());
            Assert.Equal(f, Read<SystemSettings>(Dir + "CurrentSettings.chs").GetSigGenSetting(0).OutputFreq);
        }
    }
}
