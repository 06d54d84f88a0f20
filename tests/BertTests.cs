using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The bit-sync/BER boards' jobs, from the program's start with the stand-in boards on COM4 and
    /// COM5: what the window shows, and what the boards hold.
    /// </summary>
    [Collection("Program")]
    public class BertTests
    {
        private readonly ProgramFixture fx;
        private readonly SignalGenerator sg;

        public BertTests(ProgramFixture fx)
        {
            this.fx = fx;
            sg = fx.Main.SigGen[0];
            // the jobs run with the generator in a digital mode
            fx.Ui(() => sg.cboMode_Value = (int)SigGenMode.PCMFM);
        }

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static ushort[] Board(int n)
        {
            return ((BertBoardDevice)Devices.Get(n == 1 ? "COM4" : "COM5")).Held;
        }

        private static uint Long(ushort[] held, int reg)
        {
            return held[reg] | (uint)held[reg + 1] << 16;
        }

        private string Text(object o, string label)
        {
            return fx.Ui(() => F<Control>(o, label).Text);
        }

        /// <summary>Clicks a button, shown or not (PerformClick acts only on a button that can take the focus).</summary>
        private void Click(object o, string button)
        {
            fx.Ui(() => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<Button>(o, button), new object[] { EventArgs.Empty }));
        }

        private static double Num(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        /// <summary>PN generator on with the BER pattern equal to its pattern, the test running with 1E-3 errors.</summary>
        private void RunWithErrors(bool second)
        {
            var ctl = sg.bsbertCtl;
            fx.Ui(() =>
            {
                if (second)
                {
                    ctl.cboPNPattern_Value = ctl.cboPatternCode_Value = ctl.cboTestPeriod_Value = 2;
                    ctl.BER_ON = true;
                }
                else
                {
                    sg.cboSource_Value = 1;
                    sg.cboPNPattern_Value = sg.cboPatternCode_Value = sg.cboTestPeriod_Value = 2;
                    sg.BER_ON = true;
                }
            });
            if (!(second ? ctl.bsd : fx.Main.bsd).xb103Errors)
                Click(second ? (object)ctl : sg, "btn103Errors");
            Label status = second ? ctl.lblBERstatus : sg.lblBERstatus;
            Assert.True(fx.WaitFor(() => status.Text == "SYNC"), fx.Ui(() => status.Text));
        }

        [Fact]
        public void EachBoardIsFoundWithItsVersions()
        {
            Assert.NotNull(fx.Main.bs);
            Assert.NotNull(fx.Main.bs2);
            Assert.NotNull(sg.bsbertCtl);
            var cards = fx.Main.SystemCards.Where(c => c != null && c.Name == "BSBERT").ToList();
            Assert.Equal(2, cards.Count);
            Assert.All(cards, c => Assert.Equal("765:13", c.Version));
        }

        [Fact]
        public void BitSyncAndPnGeneratorSettingsReachTheBoard()
        {
            fx.Ui(() =>
            {
                sg.cboCode0Input_Value = 5;
                sg.lblBS0rate_Value = 2000000;
                sg.cboLoopBW_Value = 2;
                sg.cboData0Polarity_Value = 1;
                sg.cboClk0Phase_Value = 1;
                sg.cboSource_Value = 1;
                sg.cboPNPattern_Value = 2;
                sg.cboPNCode_Value = 4;
            });
            ushort[] b = Board(1);
            Assert.Equal(4000000u, Long(b, 12));        // codes above 3 run the bit sync at twice the rate
            Assert.Equal(655, b[14]);
            Assert.Equal(0x908, b[10]);                  // NRZ-S, negative data
            Assert.Equal(1, b[110] & 1);                 // negative clock
            Assert.True(fx.WaitFor(() => Text(sg, "lblBSstatus0") == "LOCK"), Text(sg, "lblBSstatus0"));
            Assert.Equal(24576, b[95]);
            Assert.Equal(4, b[107] & 0x0F);              // BIP-L: the PN generator at twice the data rate
            Assert.Equal((uint)(2 * fx.Ui(() => sg.numUpDnBitRate_Value)), Long(b, 98));
            Assert.Equal(0x11, b[1] & 0x11);
            fx.Ui(() => { sg.cboViterbi0_Value = 1; sg.cboViterbi0_Value = 0; });
            Assert.Equal(0x500, b[2] & 0xFF00);          // the dual-decoder word: NRZ-S, no descrambling, no Viterbi
        }

        [Fact]
        public void StatusReadsOfAClosedBoardPortEnd()
        {
            BSBERT bs = fx.Main.bs;
            fx.Ui(() => bs.spClose());
            try
            {
                System.Threading.Thread.Sleep(2500);     // the status timer reads the board
                Assert.True(fx.Main.BeginInvoke(new Action(() => { })).AsyncWaitHandle.WaitOne(5000), "the window hangs");
                Assert.Equal("LOSS", Text(sg, "lblBSstatus0"));
            }
            finally
            {
                bs.spOpen("COM4");
            }
        }

        [Fact]
        public void BerTestCountsInjectedErrors()
        {
            fx.Ui(() => sg.lblBS0rate_Value = 1000000);
            RunWithErrors(false);
            Assert.Equal(100000u, Long(Board(1), 82));
            Assert.True(fx.WaitFor(() => Text(sg, "lblBERcurrent") == "1E-03"), Text(sg, "lblBERcurrent"));
            Assert.True(fx.WaitFor(() => Num(sg.lblBERAvg.Text) > 5e-4));
            Click(sg, "btnRestart");
            Assert.Equal("0E+00", Text(sg, "lblAccErrors"));
            Assert.True(fx.WaitFor(() => Num(Text(sg, "lblAccErrors")) > 0));
            fx.Ui(() => sg.cboPatternCode_Value = 3);
            Assert.True(fx.WaitFor(() => sg.lblBERstatus.Text == "LOSS"));
            fx.Ui(() => sg.BER_ON = false);
            Assert.Equal("OFF", Text(sg, "lblBERstatus"));
        }

        [Fact]
        public void FrameSyncLocksAndFecSettingsReachTheBoard()
        {
            fx.Ui(() =>
            {
                sg.cboFS_Pat_value = "FAC4";
                sg.txtFS_WL_Value = 16;
                sg.cboFS_BPW_Value = 16;
                sg.cboFS_WPF_Value = 64;
                sg.cboFS_Thresh_Value = 15;
            });
            if (!F<bool>(sg, "boolFS_ON"))
                Click(sg, "btnFS");
            Assert.True(fx.WaitFor(() => Text(sg, "lblFSLock") == "LOCK"), Text(sg, "lblFSLock"));
            ushort[] b = Board(1);
            Assert.Equal(new ushort[] { 16, 64 }, b.Skip(100).Take(2));
            Assert.Equal(new ushort[] { 16, 15 }, b.Skip(104).Take(2));
            Assert.Contains((ushort)0xFAC4, b.Skip(102).Take(2));

            fx.Ui(() =>
            {
                sg.cboFec_value = 3;
                sg.LdpcRate_value = 1;
                sg.LdpBlockSize_value = 1;
                sg.LdpcRandomizer_value = 2;
                sg.rsEncCodeRate = 1;
                sg.rsEncAsmEn = true;
                sg.rsEncAsm = 0x1ACFFC1D;
            });
            Assert.Equal(0x2B20, b[107] & 0x3B60);       // Reed-Solomon; LDPC rate 1, block size 1, randomizer 2
            Assert.Equal(new ushort[] { 3, 0xFC1D, 0x1ACF }, b.Skip(125).Take(3));
            fx.Ui(() => sg.cboFec_value = 0);
        }

        [Fact]
        public void SecondBoardsPanelDoesTheSameOnCom5()
        {
            var ctl = sg.bsbertCtl;
            fx.Ui(() =>
            {
                ctl.cboCode0Input_Value = 5;
                ctl.lblBS0rate_Value = 2000000;
                ctl.cboLoopBW_Value = 2;
                ctl.cboData0Polarity_Value = 1;
                ctl.cboClk0Phase_Value = 1;
                ctl.cboFS_Pat_value = "FAC4";
                ctl.cboFS_Thresh_Value = 15;
                ctl.cboFec_value = 1;
                ctl.rsEncAsm = 0x1ACFFC1D;
            });
            ushort[] b = Board(2);
            Assert.Equal(4000000u, Long(b, 12));
            Assert.Equal(655, b[14]);
            Assert.Equal(0x908, b[10]);
            Assert.Equal(1, b[110] & 1);
            Assert.Equal(1, b[107] >> 8 & 3);
            Assert.Equal(new ushort[] { 0xFC1D, 0x1ACF }, b.Skip(126).Take(2));
            Assert.True(fx.WaitFor(() => Text(ctl, "lblBSstatus0") == "LOCK"), Text(ctl, "lblBSstatus0"));

            RunWithErrors(true);
            Assert.True(fx.WaitFor(() => Text(ctl, "lblBERcurrent") == "1E-03"), Text(ctl, "lblBERcurrent"));
            if (!F<bool>(ctl, "boolFS_ON"))
                Click(ctl, "btnFS");
            Assert.True(fx.WaitFor(() => Text(ctl, "lblFSLock") == "LOCK"), Text(ctl, "lblFSLock"));
            Assert.Equal(0x1111, b[1]);                  // bit sync, PN, BERT and frame sync on
            fx.Ui(() => ctl.BER_ON = false);
        }

        [Fact]
        public void SecondBoardsSecondsCountAgainAfterRestart()
        {
            var ctl = sg.bsbertCtl;
            RunWithErrors(true);
            Click(ctl, "btnRestart");
            Assert.True(fx.WaitFor(() => Text(ctl, "lblBERseconds") == "0"), Text(ctl, "lblBERseconds"));
            Assert.True(fx.WaitFor(() => Num(Text(ctl, "lblBERseconds")) >= 1), Text(ctl, "lblBERseconds"));
            fx.Ui(() => ctl.BER_ON = false);
        }

        [Fact]
        public void SecondBoardsFrameSyncRefusesMoreThan64BitsAWord()
        {
            var ctl = sg.bsbertCtl;
            var bpw = F<ComboBox>(ctl, "cboFS_BPW");
            fx.Ui(() =>
            {
                ctl.cboFS_BPW_Value = 16;
                bpw.Text = "100";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bpw, new object[] { new KeyEventArgs(Keys.Return) });
            });
            Assert.Equal(16, Board(2)[100]);
            Assert.Equal("16", Text(ctl, "cboFS_BPW"));
        }

        [Fact]
        public void EachBoardTakesAnEmptyRateEntryAndFreeRunAtALowRate()
        {
            foreach (int n in new[] { 1, 2 })
            {
                object panel = n == 1 ? (object)sg : sg.bsbertCtl;
                var rate = F<TextBox>(panel, "lblBS0rate");
                var period = F<ComboBox>(panel, "cboBERperiod");
                string rateBefore = Text(panel, "lblBS0rate");
                int periodBefore = fx.Ui(() => period.SelectedIndex);
                MethodInfo keyPress = panel.GetType().GetMethod("lblBS0rate_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                Action<string> enter = text => fx.Ui(() =>
                {
                    rate.Text = text;
                    keyPress.Invoke(panel, new object[] { rate, new KeyPressEventArgs('\r') });
                });
                enter("");
                enter("1000");
                Assert.Equal("1,000", Text(panel, "lblBS0rate"));
                fx.Ui(() => period.SelectedIndex = 7);       // Free Run: 10^13 bits at 1 kbps, past an int of milliseconds
                enter(rateBefore);
                fx.Ui(() => period.SelectedIndex = periodBefore);
            }
        }

        [Fact]
        public void FrameSyncWindowsShowTheFramerCounts()
        {
            foreach (int n in new[] { 1, 2 })
            {
                object panel = n == 1 ? (object)sg : sg.bsbertCtl;
                if (!F<bool>(panel, "boolFS_ON"))
                    Click(panel, "btnFS");
                var item = F<MenuItem>(fx.Main, "menuItemFramerCount" + n);
                fx.Main.BeginInvoke(new Action(() => item.PerformClick()));
                Answer("Configure Framer/BitSync-rate for DQM (1 of 2)", "2048");
                Answer("Configure Framer/BitSync-rate for DQM (2 of 2)", "1M");
                Form counts = null;
                Assert.True(fx.WaitFor(() => (counts = Application.OpenForms.OfType<FramerCountsDisplay>().FirstOrDefault(f => f.Text.EndsWith("[" + n + "]"))) != null));
                Assert.Equal(260, Board(n)[101]);           // (2048 + 32) / 8 words a frame
                Assert.True(fx.WaitFor(() => Num(Text(counts, "lblLock")) >= 1 && Num(Text(counts, "lblDqm")) > 0), Text(counts, "lblLock") + " " + Text(counts, "lblDqm"));
                fx.Ui(() => counts.Close());
            }
        }

        /// <summary>Types into the open prompt with this caption and presses its Ok.</summary>
        private void Answer(string caption, string text)
        {
            Form prompt = null;
            Assert.True(fx.WaitFor(() => (prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption)) != null));
            fx.Ui(() =>
            {
                prompt.Controls.OfType<TextBox>().First().Text = text;
                prompt.Controls.OfType<Button>().First(b => b.Text == "Ok").PerformClick();
            });
        }

        [Fact]
        public void AutoBertSweepsTheLevelAndPrintsItsPlot()
        {
            RunWithErrors(false);
            RunWithErrors(true);
            fx.Ui(() => F<MenuItem>(fx.Main, "menuItemAutoBERT").PerformClick());
            var auto = fx.Ui(() => Application.OpenForms.OfType<AutoBERT>().First());
            fx.Ui(() =>
            {
                F<NumericUpDown>(auto, "nudBertStart").Value = -90;
                F<NumericUpDown>(auto, "nudBertStop").Value = -91;
                F<NumericUpDown>(auto, "nudBertStep").Value = 1;
                F<ComboBox>(auto, "cboBertGate1").SelectedIndex = F<ComboBox>(auto, "cboBertGate2").SelectedIndex = 1;
                F<CheckBox>(auto, "chkSel_I").Checked = F<CheckBox>(auto, "chkSel_Q").Checked = true;
                F<CheckBox>(auto, "btnBertStart").Checked = true;
            });
            Assert.True(fx.WaitFor(() => !F<CheckBox>(auto, "btnBertStart").Checked, 60000));
            var rows = fx.Ui(() => F<ListView>(auto, "lsvBertData").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList());
            Assert.Equal(new[] { -90.0, -91.0 }, rows.Select(r => Num(r[0])));
            Assert.All(rows.SelectMany(r => r.Skip(1)), ber => Assert.InRange(Num(ber), 5e-4, 2e-3));
            Assert.Equal(2, fx.Ui(() => F<Chart>(auto, "chartBERT").Series[1].Points.Count));

            fx.Main.BeginInvoke(new Action(() => Click(auto, "btnBertTestPrint")));
            BertPrintForm print = null;
            Assert.True(fx.WaitFor(() => (print = Application.OpenForms.OfType<BertPrintForm>().FirstOrDefault()) != null));
            Assert.StartsWith("SELDAVO BERT", fx.Ui(() => print.Text));
            using (var page = new Bitmap(850, 1100))
            {
                fx.Ui(() =>
                {
                    using (Graphics g = Graphics.FromImage(page))
                        typeof(BertPrintForm).GetMethod("printDocument1_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(print, new object[] { null, new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null) });
                });
                // the curves, in the series' colours, are on the page
                var colours = new[] { Color.Blue.ToArgb(), Color.FromArgb(192, 64, 0).ToArgb() };
                Assert.Contains(Enumerable.Range(0, 850 * 1100), i => colours.Contains(page.GetPixel(i % 850, i / 850).ToArgb()));
            }
            fx.Ui(() => print.Close());
            fx.Ui(() => auto.Close());
        }
    }
}
