using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The signal generator window's jobs, through the window the program made (SigGen[0]),
    /// checked at the stand-in chassis (COM1), the I/Q card (COM2) and in the window.
    /// </summary>
    [Collection("Program")]
    public class SignalGeneratorTests
    {
        private readonly ProgramFixture fx;
        private readonly SignalGenerator sg;

        public SignalGeneratorTests(ProgramFixture fx)
        {
            this.fx = fx;
            sg = fx.Main.SigGen[0];
        }

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private T F<T>(string name) => Get<T>(sg, name);
        private NumericUpDown Nud(string name) => F<NumericUpDown>(name);
        private ComboBox Cbo(string name) => F<ComboBox>(name);
        private void Ui(Action a) => fx.Ui(a);
        private static Card Card => ((CardChassis)Devices.Get("COM1")).Cards[0];
        private static IqCard Iq => (IqCard)Devices.Get("COM2");

        private static ushort[] Board => ((BertBoardDevice)Devices.Get("COM4")).Held;

        private static string Mod(string slot)
        {
            string v;
            return Iq.Held.TryGetValue(slot, out v) ? v : null;
        }

        private static string Held(string slot)
        {
            string v;
            return Card.Held.TryGetValue(slot, out v) ? v : null;
        }

        private void Wait(Func<bool> cond, string what)
        {
            Assert.True(fx.WaitFor(cond), what + "; COM1 " + string.Join(" ", Devices.Get("COM1").Received.Skip(Math.Max(0, Devices.Get("COM1").Received.Count - 8)))
                + "; COM2 " + string.Join(" ", Iq.Received.Skip(Math.Max(0, Iq.Received.Count - 8))));
        }

        private static PropertyInfo Setting(string name)
        {
            return typeof(SELDAVO).Assembly.GetType("SELDAVO.Properties.Settings").GetProperty(name);
        }

        private static object Settings => Setting("Default").GetValue(null);

        private void Mode(string text) => Ui(() => Cbo("cboMode").SelectedItem = text);

        [Fact]
        public void StartWithSavedSettingsOutsideTheSBandBringsThemBack()
        {
            // what a close saved: 1480.2 MHz (the L1 band), PCM/FM, internal data
            var saved = new SystemSettings(fx.Main);
            saved.SetSigGenSetting(new SigGenSettings(0) { OutputFreq = 1480.2M, Mode = (int)SigGenMode.PCMFM, ModDataSource = (int)Source.Internal }, 0);
            using (var other = new OtherStart(true, 0, saved))
            {
                // the window and its start's own stand-in cards
                Func<ProgramFixture, bool> back = p => p.Main.SigGen[0].numUpDnFreq.Value == 1480.2M
                    && Get<ComboBox>(p.Main.SigGen[0], "cboMode").Text == "PCM/FM" && Get<ComboBox>(p.Main.SigGen[0], "cboSource").Text == "Internal"
                    && Held("FDC") == "1480.2" && Mod("MM") == "1" && Mod("MS") == "1";
                Assert.True(other.WaitFor(back, 20000));
            }
        }

        [Fact]
        public void FrequencyAndLevelWithTheirStepSizes()
        {
            Ui(() => { Cbo("cboOutput").SelectedIndex = 1; Nud("numUpDnFreq").Value = 2200.0M; });
            Wait(() => Card.Held["FDC"] == "2200.0", "CFDC");
            Ui(() => Nud("numUpDnRefLev").Value = -20.0M);
            Wait(() => fx.Main.VaunixDevices[0].GetAttenuation_dB() == 30M && sg.Presets.OutputGain == -20M, "level");

            Ui(() => F<ControlsMisc.ContextMenuStripFromList<decimal>>("contextMenuStripFreq").menuStrip.Items[2].PerformClick());
            Ui(() => F<ToolStripMenuItem>("toolStripMenuItem1_0").PerformClick());
            Assert.Equal(10M, Nud("numUpDnFreq").Increment);
            Assert.Equal((object)10M, Setting("StepSizeFreq").GetValue(Settings));
            Assert.Equal(1M, Nud("numUpDnRefLev").Increment);
            Assert.Equal((object)1M, Setting("StepSizeRFLevel").GetValue(Settings));
            // saved: a new start's settings read them back
            Properties.Settings restarted = new Properties.Settings();
            Assert.Equal(new[] { 10M, 1M }, new[] { restarted.StepSizeFreq, restarted.StepSizeRFLevel });
        }

        [Fact]
        public void OutputAndReferenceSelection()
        {
            Ui(() => Cbo("cboOutput").SelectedIndex = 0);
            Wait(() => Card.Held["OUT"] == "0" && !Nud("numUpDnRefLev").Enabled, "output off");
            Ui(() => { Cbo("cboOutput").SelectedIndex = 1; Cbo("cboReference").SelectedIndex = 1; });
            Wait(() => Card.Held["OUT"] == "1" && Card.Held["REF"] == "1" && Nud("numUpDnRefLev").Enabled, "output on, reference 1");
            Assert.Equal(1, sg.Presets.Reference);
            Ui(() => Cbo("cboReference").SelectedIndex = 0);
            Wait(() => Card.Held["REF"] == "0", "reference 0");
        }

        [Fact]
        public void HighPowerOutputAndExternalAmplifier()
        {
            Ui(() => { Cbo("cboOutput").SelectedIndex = 1; Nud("numUpDnFreq").Value = 2200.0M; Cbo("cboxHighPowerOutput").SelectedIndex = 1; });
            Wait(() => Nud("numUpDnRefLev").Value == -3M && !Nud("numUpDnRefLev").Enabled && fx.Main.VaunixDevices[0].GetAttenuation_dB() == 13M, "high power");
            Ui(() => Cbo("cboxHighPowerOutput").SelectedIndex = 0);
            Assert.True(fx.Ui(() => Nud("numUpDnRefLev").Enabled));

            Card.Amp = "2";  // the other (37 dB) amplifier is fitted
            Wait(() => F<ComboBox>("cboExtAmpOnOff").Visible && F<Label>("lblHighPowerOutput").Text.Contains("37dB"), "amplifier found");
            Ui(() => Cbo("cboExtAmpOnOff").SelectedIndex = 1);
            Wait(() => Held("EAE") == "1" && Nud("numUpDnRefLev").Value == 34M, "amplifier on");
            Ui(() => Cbo("cboExtAmpOnOff").SelectedIndex = 0);
            Wait(() => Held("EAE") == "0" && Nud("numUpDnRefLev").Value == -3M, "amplifier off");
            Card.Amp = "0";
            Wait(() => !F<Label>("lblHighPowerOutput").Visible, "amplifier gone");
        }

        [Fact]
        public void ModulationModeDataSourceAndRate()
        {
            Mode("PCM/FM");
            Ui(() => Cbo("cboSource").SelectedIndex = 0);
            Wait(() => Mod("MM") == "1" && Mod("MS") == "1", "mode and source");
            Ui(() => Nud("numUpDnBitRate").Value = 1000000M);
            decimal sent = fx.Ui(() => 1000000M * (Cbo("cboPNCode").SelectedIndex > 3 ? 2 : 1) * F<ForwardErrorCorrection>("fec").RateGain);
            Wait(() => Mod("MR") == sent.ToString() && Nud("nudFmDev").Value == 350000M, "rate " + sent);
            Assert.Equal(1000000M, sg.Presets.BitRate);
            Assert.Equal("PCM/FM", fx.Ui(() => Cbo("cboMode").Text));
        }

        [Fact]
        public void RateReachesThePcmCardOfATss200CPlusChassis()
        {
            Directory.CreateDirectory("c:/tdp");  // the scripts' folder, as the build makes it beside the program
            using (var other = new OtherStart(true, 0, chassis: "TSS200C+@0170:V1.60"))
            {
                other.Run(p =>
                {
                    Get<ComboBox>(p.Main.SigGen[0], "cboMode").SelectedItem = "PCM/FM";
                    Get<NumericUpDown>(p.Main.SigGen[0], "numUpDnBitRate").Value = 2048000M;
                    return true;
                });
                Assert.Contains("rate=2048000", File.ReadAllLines("c:/tdp/pcmcard.txt"));
            }
        }

        [Fact]
        public void DeviationAndFmDeviation()
        {
            Mode("PCM/PM");
            Ui(() => Nud("numUpDnDev").Value = 1.25M);
            Wait(() => Mod("MM") == "2" && Mod("MD") == "1.25", "PM deviation");
            Mode("PCM/FM");
            Ui(() => Nud("nudFmDev").Value = 500000M);
            Wait(() => Mod("MH") == "500000" && sg.Presets.FmDeviation == 500000, "FM deviation");
            Assert.True(fx.Ui(() => F<Label>("lblDevSubOptimal").Visible));
        }

        [Fact]
        public void IqBalance()
        {
            Mode("UQPSK");
            Wait(() => F<GroupBox>("grpBalance").Visible, "balance shown");
            Ui(() => { Nud("nudBalance_I").Value = -3.0M; Nud("nudBalance_Q").Value = -6.0M; });
            Wait(() => Mod("AT1") != null && Math.Abs(decimal.Parse(Mod("AT1")) - 0.7079M) < 0.001M
                && Math.Abs(decimal.Parse(Mod("AT2")) - 0.5012M) < 0.001M, "balance");
            Assert.Equal(-6.0M, sg.Presets.DemodBalanceQ);
        }

        [Fact]
        public void ScramblerDeInterleavePolarityAndCode()
        {
            Mode("QPSK");
            Ui(() => { Cbo("cboScramble").SelectedIndex = 1; F<CheckBox>("chkDeInterleave").Checked = true; });
            Wait(() => Mod("RN") == "1" && Mod("DM") == "1", "scrambler, de-interleave");
            Ui(() => { Cbo("cboPolarity0").SelectedIndex = 1; Cbo("cboPNCode").SelectedItem = "NRZ-I"; });
            Assert.True(fx.Main.bsd.xbPNinv);
            Assert.Equal(1, sg.Presets.Data0Polarity);
            Assert.Equal(3, sg.Presets.xintPNCode);
            Ui(() => { Cbo("cboScramble").SelectedIndex = 0; F<CheckBox>("chkDeInterleave").Checked = false; Cbo("cboPNCode").SelectedIndex = 0; });
            Wait(() => Mod("RN") == "0" && Mod("DM") == "0" && !fx.Main.bsd.xbPNinv, "back");
        }

        [Fact]
        public void SubCarriers()
        {
            Mode("FM/FM");
            Wait(() => F<Button>("btnSubCarrier").Visible && F<SubCarrier>("subcar") != null, "sub-carrier button");
            int freq = fx.Ui(() => sg.SubCarrier1CenterFreq_Value) + 1000, rate = fx.Ui(() => sg.SubCarrier2Rate_Value) + 100;
            Ui(() => { sg.SubCarrier1CenterFreq_Value = freq; sg.SubCarrier2Rate_Value = rate; sg.SubCarrier2Enable_Value = false; });
            Wait(() => Mod("SC1") == freq.ToString() && Mod("SR2") == rate.ToString() && Mod("SP2") == "0", "sub-carriers");
            Assert.Equal(freq, sg.Presets.SubCarrier1CenterFreq);
            Assert.False(sg.Presets.SubCarrier2Enable);
            Ui(() => sg.SubCarrier2Enable_Value = true);
            Wait(() => Mod("SP2") == "1", "sub-carrier 2 on");
        }

        [Fact]
        public void Fader()
        {
            Ui(() => F<Button>("btnFade").PerformClick());
            Assert.Equal("Fader ON", fx.Ui(() => F<Button>("btnFade").Text));
            Ui(() => { Nud("numUpDnFaderDepth").Value = 12M; Nud("numUpDnFaderPhase").Value = 45M; Nud("numUpDnFaderRate").Value = 5M; });
            Wait(() => Card.Held["FDD1"] == "12" && Card.Held["FDD2"] == "12" && Card.Held["FDP"] == "045" && Card.Held["FDR1"] == "00005", "fader");
            Ui(() => F<Button>("btnFade").PerformClick());
            Wait(() => Card.Held["FDD1"] == "00" && F<Button>("btnFade").Text == "Fader OFF" && !Nud("numUpDnFaderDepth").Enabled, "fader off");
            Assert.False(sg.Presets.FaderON);
        }

        [Fact]
        public void PnPatternAndErrorInjection()
        {
            Ui(() => Cbo("cboPNPattern").SelectedIndex = 3);
            Assert.Equal(3, fx.Main.bsd.xintPNPOLY);
            Assert.Equal(3, sg.Presets.xintPNPattern);
            Ui(() => F<Button>("btn103Errors").PerformClick());
            Wait(() => (Board[107] & 0x4000) != 0 && F<Button>("btn103Errors").BackColor == SystemColors.ControlDark, "1E-3 errors on");
            Ui(() => F<Button>("btn103Errors").PerformClick());
            Wait(() => (Board[107] & 0x4000) == 0, "1E-3 errors off");
            Ui(() => F<Button>("btnError").PerformClick());
            Wait(() => !fx.Main.bsd.xbSingleError, "single error sent");
        }

        [Fact]
        public void FecEncoders()
        {
            Mode("BPSK");
            Ui(() => { Cbo("cboSource").SelectedIndex = 0; Nud("numUpDnBitRate").Value = 100000M; Cbo("cboPNCode").SelectedIndex = 0; });
            Ui(() => F<Button>("btnFec").PerformClick());
            ForwardErrorCorrection fec = F<ForwardErrorCorrection>("fec");
            Assert.True(fx.Ui(() => fec.Visible));
            Ui(() => Get<ComboBox>(fec, "cboFec").SelectedIndex = 1);
            Wait(() => Mod("MR") == "200000" && F<Button>("btnFec").Text.StartsWith("FEC - Conv"), "convolutional");
            Assert.Equal(1, fx.Main.bsd.FEC);
            Assert.Equal(1, sg.Presets.xintBsGenFec);
            Ui(() => { Get<ComboBox>(fec, "cboFec").SelectedIndex = 0; Get<Button>(fec, "btn_Close").PerformClick(); });
            Wait(() => Mod("MR") == "100000" && !fec.Visible && F<Button>("btnFec").Text == "FEC - Off", "FEC off");
        }

        [Fact]
        public void FilePlaybackToTheIqCard()
        {
            Setting("FilePlaybackAddress").SetValue(Settings, Iq.PlaybackAddress.ToString());
            byte[] data = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Application.StartupPath + "\\Temp.out", data);
            Ui(() => Cbo("cboSource").SelectedIndex = 1);
            Wait(() => Mod("MS") == "2" && F<GroupBox>("grpFilePlayback").Visible, "playback source");
            Ui(() => typeof(SignalGenerator).GetMethod("LoadRemoteFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sg, new object[] { "Temp" }));
            Wait(() => F<TextBox>("txtFileName").Text == "Temp" && F<Button>("btnStartPlybck").Enabled && Mod("SE") == "20000", "upload");
            Assert.Equal(data, Iq.Playback.Values.SelectMany(p => p).Take(2500).ToArray());
            Assert.Equal(3, Iq.Playback.Count);
            Ui(() => F<Button>("btnStartPlybck").PerformClick());
            Wait(() => Mod("ST") == "2" && F<Button>("btnStartPlybck").BackColor == Color.Green, "playing");
            Ui(() => F<Button>("btnStopPlybck").PerformClick());
            Wait(() => Mod("ST") == "0", "stopped");
            Ui(() => Cbo("cboSource").SelectedIndex = 0);
        }

        [Fact]
        public void SelectFileOpensItsDialogWhileTheIqCardIsSilent()
        {
            Device iq = Devices.Get("COM2");
            var port = iq.Port;
            var files = F<OpenFileDialog>("openFileDialogPlayback");
            var dialog = (Form)typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files);
            iq.Port = null;   // the card hears the playback triggers and answers none
            sg.BeginInvoke(new Action(() => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<Button>("btnSelectFile"), new object[] { EventArgs.Empty })));
            bool opened = SpinWait.SpinUntil(() => dialog.Visible, 5000);
            iq.Port = port;
            sg.autoEventOutput.Set();   // a window still waiting for an answer goes on
            Assert.True(SpinWait.SpinUntil(() => dialog.Visible, 10000));
            sg.BeginInvoke(new Action(() => ((Button)typeof(FileDialog).GetField("cancelButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files)).PerformClick()));
            Assert.True(SpinWait.SpinUntil(() => !dialog.Visible, 5000));
            Assert.True(opened, "the window waited on the silent card");
        }

        [Fact]
        public void MultiRays()
        {
            Assert.True(fx.Ui(() => fx.Main.menuMultiRay.Visible && fx.Main.menuMultiRay.Enabled));
            Ui(() => fx.Main.menuMultiRay.PerformClick());
            MultiRay form = F<MultiRay>("multiRayForm");
            Assert.True(fx.Ui(() => form.Visible));
            Ui(() => { Get<NumericUpDown>(form, "nudDelay2").Value = 25M; Get<NumericUpDown>(form, "nudMag2").Value = 50.5M; Get<CheckBox>(form, "chkEnable2").Checked = true; });
            Wait(() => Mod("RD1") == "25" && Mod("RM1") == "50.5" && Mod("RE1") == "1" && F<Label>("lblMultiRayOn").Visible, "ray 2");
            Assert.Equal(25, sg.Presets.MultiRayDelay[1]);
            Ui(() => { sg.Presets.MultiRayEnable[1] = false; sg.Presets.MultiRayFrequency[3] = -300; sg.loadMultiRayPresets(); form.Close(); });
            Wait(() => Mod("RE1") == "0" && Mod("RF3") == "-300" && !F<Label>("lblMultiRayOn").Visible && !form.Visible, "preset rays");
            Assert.Equal(-300M, fx.Ui(() => Get<NumericUpDown>(form, "nudFreq4").Value));
        }

        [Fact]
        public void ReadBackShowsTheCardsValues()
        {
            Wait(() => F<Label>("lblSynthStatus").Text == "LOCK", "synthesizer lock");
            Card.Held["FDC"] = "2300.0";  // set from elsewhere
            Ui(() => F<Commands>("CmdsOut").RFDC());
            Wait(() => Nud("numUpDnFreq").Value == 2300.0M && sg.Presets.OutputFreq == 2300.0M, "read back");
        }

        [Fact]
        public void SettingsSavedAndLoaded()
        {
            Ui(() => { Cbo("cboScramble").SelectedIndex = 1; Nud("numUpDnFreq").Value = 1500.0M; });
            Assert.Equal(1, sg.Presets.Scramble);
            Assert.Equal(1500.0M, sg.Presets.OutputFreq);

            SigGenSettings saved = sg.Presets;
            saved.OutputFreq = 2400.0M;
            saved.Scramble = 0;
            saved.FaderRate = 7M;
            fx.Main.SystemSetting.SetSigGenSetting(saved, 0);
            Ui(() => fx.Main.LoadSigGenSettings(sg, false));
            Wait(() => Held("FDC") == "2400.0" && Mod("RN") == "0" && Held("FDR1") == "00007", "preset loaded");
            Assert.Equal(2400.0M, fx.Ui(() => Nud("numUpDnFreq").Value));
            Assert.Equal(0, fx.Ui(() => Cbo("cboScramble").SelectedIndex));
        }
    }
}
