namespace SELDAVO.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using SerialStandIn;
    using Xunit;

    /// <summary>
    /// The Calibration window the main window makes, shown as System Config opens it, against the
    /// chassis stand-in's card at 0170.
    /// </summary>
    [Collection("Program")]
    public class CalibrationTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly ProgramFixture p;
        readonly Calibration w;
        readonly CardChassis chassis = (CardChassis)Devices.Get("COM1");

        public CalibrationTests(ProgramFixture p)
        {
            this.p = p;
            w = p.Main.CalibrationWindow;
            p.Ui(() => w.Show());
            lock (chassis)
                chassis.Received.Clear();
        }

        T Get<T>(string name)
        {
            return (T)typeof(Calibration).GetField(name, Any).GetValue(w);
        }

        /// <summary>What the card holds under key, as a C command would have left it.</summary>
        void Hold(string key, string value)
        {
            lock (chassis)
                chassis.Cards.First(card => card.Addr == "0170").Held[key] = value;
        }

        bool Received(string frame)
        {
            return p.WaitFor(() => { lock (chassis) return chassis.Received.Contains(frame); });
        }

        /// <summary>Raises a protected On… event method, as the user's input would.</summary>
        void Raise(object target, string method, EventArgs e)
        {
            p.Ui(() => target.GetType().GetMethod(method, Any).Invoke(target, new object[] { e }));
        }

        void Page(string tab)
        {
            p.Ui(() => Get<TabControl>("tabCalibration").SelectedTab = Get<TabPage>(tab));
        }

        void Release(string slider, int value)
        {
            p.Ui(() => Get<TrackBar>(slider).Value = value);
            Raise(Get<TrackBar>(slider), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>Runs a job as for a card of the family that answers MVAL and has amp states.</summary>
        void AsSS600Card(Action job)
        {
            string name = p.Ui(() => p.Main.strCardName);
            p.Ui(() => p.Main.strCardName = "SS600");
            try
            {
                job();
            }
            finally
            {
                p.Ui(() => p.Main.strCardName = name);
            }
        }

        [Fact]
        public void AgcLevels_BandShowsTheCardsLevelsAndAReleasedSliderWritesItsSlot()
        {
            Hold("VAL5E", "1230");
            AsSS600Card(() =>
            {
                p.Ui(() => w.cboBand.SelectedIndex = 5);
                Assert.True(Received("[0170MVAL5E0000]"));
                Assert.True(p.WaitFor(() => Get<TextBox>("txt35dBm").Text == "123"));
                Assert.Equal(0x123, p.Ui(() => Get<TrackBar>("sldr35dBm").Value));

                Release("sldr100dBm", 0x7FF);
                Assert.True(Received("[0170CVAL507FF0]"));
            });
        }

        [Fact]
        public void CopyOutputLevels_WritesTheSlidersToTheSixBandsOfTheGroupWhileTheWindowWaits()
        {
            Page("tabAGC_Comp");
            p.Ui(() =>
            {
                w.cboBand.SelectedIndex = 7;
                Get<TrackBar>("sldr10dBm").Value = 0xABC;
                Get<Button>("btnCopyOutputLevels").PerformClick();
            });
            Assert.True(p.WaitFor(() => !w.Enabled && w.Configuring.Owner == w));
            Assert.True(p.WaitFor(() => w.Enabled, 60000));
            lock (chassis)
            {
                int start = chassis.Received.IndexOf("[0170STRTCALVAL]"), done = chassis.Received.IndexOf("[0170DONE000000]");
                Assert.True(start >= 0 && done > start);
                foreach (char band in "6789AB")
                    Assert.InRange(chassis.Received.IndexOf("[0170CVAL" + band + "JABC0]"), start, done);
                Assert.DoesNotContain("[0170CVAL5JABC0]", chassis.Received);
            }
        }

        [Fact]
        public void FadeDepth_ChannelShowsItsSBandPointsAndASliderWritesItsPoint()
        {
            Hold("FDL203", "2AB");
            p.Ui(() => Get<ComboBox>("cboFadeChannel").SelectedIndex = 1);
            Assert.True(p.WaitFor(() => Get<TextBox>("txtSband15").Text == "2AB"));

            Release("sldrSband30", 0x3C0);
            Assert.True(Received("[0170CFDL2063C0]"));
        }

        [Fact]
        public void FadeOffset_ChannelShowsItsOffsetAndTheSliderWritesIt()
        {
            Hold("FAL20", "155");
            p.Ui(() => Get<ComboBox>("cboOffsetChan").SelectedIndex = 1);
            Assert.True(p.WaitFor(() => Get<TextBox>("txtSbandOffset").Text == "155"));

            Release("sldrSbandOffset", 0x2A0);
            Assert.True(Received("[0170CFAL202A00]"));
        }

        [Fact]
        public void FirstStage_AmpStateSetsTheAmpsAndShowsItsTrimsAndASliderWritesItsRow()
        {
            Hold("VAL0219", "41");
            AsSS600Card(() =>
            {
                p.Ui(() => Get<ComboBox>("cboAmpState").SelectedIndex = 1);
                Assert.True(Received("[0170CSLE210000]"));
                Assert.True(Received("[0170CSLH200000]"));
                Assert.True(p.WaitFor(() => Get<TextBox>("txtMidC_2").Text == "41"));

                Release("sldrLowP_1", 37);
                Assert.True(Received("[0170CVAL011037]"));
            });
        }

        [Fact]
        public void Attenuators_EachControlSendsItsSettingAndTheTabReadsTheTrimAttenuators()
        {
            p.Ui(() =>
            {
                Get<NumericUpDown>("nudSLCAtten2_CH1").Value = 12;
                Get<NumericUpDown>("nudSLCFineLevelDAC_CH2").Value = 1234;
                Get<NumericUpDown>("nudIsoAtten_CH1").Value = 100;
                // each switch first to its other setting, so the one checked is a change
                Get<RadioButton>("rbtnSLCHighLevelOff_CH1").Checked = true;
                Get<RadioButton>("rbtnSLCHighLevelOn_CH1").Checked = true;
                Get<ComboBox>("cbo_SW_EX2").SelectedIndex = 0;
                Get<ComboBox>("cbo_SW_EX2").SelectedIndex = 1;
                Get<RadioButton>("rbtnExtraAmpOFF").Checked = true;
                Get<RadioButton>("rbtnExtraAmpON").Checked = true;
                Get<RadioButton>("rbtnExtraAttenOFF_CH2").Checked = true;
                Get<RadioButton>("rbtnExtraAttenON_CH2").Checked = true;
            });
            foreach (string frame in new[] { "CSLA111200", "CSLF212340", "CSLH110000", "CSLE210000", "CIAT110000", "CSWX100000", "CSWE210000" })
                Assert.True(Received("[0170" + frame + "]"), frame);

            Hold("SLA20", "33");
            Raise(Get<TabPage>("tabAtten"), "OnEnter", EventArgs.Empty);
            Assert.True(p.WaitFor(() => Get<NumericUpDown>("nudSLCAtten1_CH2").Value == 33));
        }

        [Fact]
        public void SecondStageTrim_TabShowsTheTrimAndAChangeWritesIt()
        {
            Hold("VAL11", "0021");
            Raise(Get<TabPage>("tab2ndStage_Trim"), "OnEnter", EventArgs.Empty);
            Assert.True(p.WaitFor(() => Get<NumericUpDown>("numUpDnTrimAttenCal_CH1").Value == 21));

            p.Ui(() => Get<NumericUpDown>("numUpDnTrimAttenCal_CH2").Value = 7);
            Assert.True(Received("[0170CVAL120007]"));
        }

        [Fact]
        public void BitSyncRegister_ReadShowsTheBoardsRegisterAndWriteSetsOne()
        {
            BertBoardDevice board = (BertBoardDevice)Devices.Get("COM4");
            lock (board)
                board.Held[201] = 4321;
            Page("tabBitSync");
            p.Ui(() =>
            {
                Get<NumericUpDown>("nudAddress").Value = 201;
                Get<Button>("btnRead").PerformClick();
            });
            Assert.Equal(4321, p.Ui(() => Get<NumericUpDown>("nudData").Value));

            p.Ui(() =>
            {
                Get<NumericUpDown>("nudAddress").Value = 200;
                Get<NumericUpDown>("nudData").Value = 0x1234;
                Get<Button>("btnWrite").PerformClick();
            });
            Assert.True(p.WaitFor(() => { lock (board) return board.Held[200] == 0x1234; }));
        }

        [Fact]
        public void PBandMenu_OpensThePBandWindow()
        {
            p.Ui(() => Get<ToolStripMenuItem>("pBandControlsToolStripMenuItem").PerformClick());
            try
            {
                Assert.True(p.Ui(() => w.PBandWindow.Visible));
            }
            finally
            {
                p.Ui(() => w.PBandWindow.Close());
            }
        }

        [Fact]
        public void TouchScreenMenu_EachItemSetsTheFlagAndTheFileAndUnchecksTheOther()
        {
            string file = Application.StartupPath + "\\TouchScreenConfig.cfg";
            byte[] before = File.Exists(file) ? File.ReadAllBytes(file) : null;
            bool enabled = p.Main.TouchScreenEnabled;
            ToolStripMenuItem available = Get<ToolStripMenuItem>("toolStripMenuItemTSavailable");
            ToolStripMenuItem notAvailable = Get<ToolStripMenuItem>("toolStripMenuItemTSnotavailable");
            Func<bool> saved = () => { using (FileStream fs = File.OpenRead(file)) return (bool)new BinaryFormatter().Deserialize(fs); };
            try
            {
                p.Ui(() => available.PerformClick());
                Assert.True(p.Main.TouchScreenEnabled && saved());
                Assert.False(p.Ui(() => notAvailable.Checked));

                p.Ui(() => notAvailable.PerformClick());
                Assert.False(p.Main.TouchScreenEnabled || saved());
                Assert.False(p.Ui(() => available.Checked));
            }
            finally
            {
                p.Main.TouchScreenEnabled = enabled;
                if (before == null)
                    File.Delete(file);
                else
                    File.WriteAllBytes(file, before);
            }
        }

        [Fact]
        public void ExtAnalog2Menu_InstalledAndItsTextGoToTheProgramsSettings()
        {
            ToolStripMenuItem installed = Get<ToolStripMenuItem>("toolStripExtAnalog2Installed");
            ToolStripTextBox text = Get<ToolStripTextBox>("toolStripTxtExtAnalog2");
            bool wasInstalled = p.Ui(() => installed.Checked);
            string wasText = p.Ui(() => text.Text);
            try
            {
                p.Ui(() => installed.Checked = !wasInstalled);
                Assert.Equal(!wasInstalled, p.Main.ConfigSettings.ExtAnalogInput2Installed);

                p.Ui(() => text.Text = "NTSC Bars");
                Raise(text, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("NTSC Bars", p.Main.ConfigSettings.ExtAnalogInput2Text);
            }
            finally
            {
                p.Ui(() => installed.Checked = wasInstalled);
                p.Ui(() => text.Text = wasText);
                Raise(text, "OnLostFocus", EventArgs.Empty);
            }
        }

        [Fact]
        public void DqmTesterMenu_SetsTheSettingAndTheMainWindowLooksForTheTester()
        {
            ToolStripMenuItem item = Get<ToolStripMenuItem>("dQMTesterInstalledToolStripMenuItem");
            object settings = typeof(SELDAVO).Assembly.GetType("SELDAVO.Properties.Settings").GetProperty("Default").GetValue(null);
            PropertyInfo installed = settings.GetType().GetProperty("DQMTesterInstalled");
            FieldInfo tester = typeof(SELDAVO).GetField("dqmStream", Any);
            bool was = (bool)installed.GetValue(settings);
            object port = p.Ui(() => tester.GetValue(p.Main));
            try
            {
                p.Ui(() => item.PerformClick());
                Assert.Equal(p.Ui(() => item.Checked), installed.GetValue(settings));
                Assert.NotSame(port, p.Ui(() => tester.GetValue(p.Main)));
            }
            finally
            {
                installed.SetValue(settings, was);
                p.Ui(() => item.Checked = was);
            }
        }
    }
}
