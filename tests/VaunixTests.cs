using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The USB attenuators, through the stand-in library of stubs/Vaunix (one device by default),
    /// as the program's start finds them and the signal generator window drives them.
    /// </summary>
    [Collection("Program")]
    public class VaunixTests
    {
        private readonly ProgramFixture fx;

        public VaunixTests(ProgramFixture fx)
        {
            this.fx = fx;
        }

        private static decimal Attenuation => Vaunix.fnLDA_GetAttenuationHR(1) * 0.05m;

        [Fact]
        public void AttenuatorIsListedAndTakesTheRfLevelAndTheOutputOff()
        {
            SignalGenerator sg = fx.Main.SigGen[0];
            ComboBox output = (ComboBox)typeof(SignalGenerator).GetField("cboOutput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sg);
            fx.Ui(() =>
            {
                VaunixDevice dev = fx.Main.VaunixDevices.Single();
                Assert.True(dev.isPt1_StepSize);
                Assert.Contains(fx.Main.SystemCards, c => c != null && c.Name == dev.ModelName && c.UpperAddr == 55 && c.LowerAddr == 101);
                output.SelectedIndex = 1;
                sg.numUpDnFreq.Value = 2200.0M;
            });

            // Outside the C bands the attenuators take 10 dB less loss than the level asks.
            fx.Ui(() => sg.numUpDnRefLev.Value = -20.3M);
            Assert.True(fx.WaitFor(() => Attenuation == 30.3M && sg.numUpDnRefLev.Value == -20.3M));

            fx.Ui(() => output.SelectedIndex = 0);
            Assert.True(fx.WaitFor(() => Attenuation == 110M && sg.numUpDnRefLev.Value == -100M));
            fx.Ui(() => output.SelectedIndex = 1);
        }

        [Fact]
        public void ProgramStartsWithNoAttenuator()
        {
            using (var other = new OtherStart(true, 0))
                Assert.True(other.Run(p => p.Main.VaunixDevices == null && p.Main.SigGen[0].Visible && p.Main.SystemCards[0] != null));
        }

        [Fact]
        public void AttenuatorIsClosedOnExit()
        {
            // The stand-in library is the process's: the other start opens the fixture's device too.
            using (var other = new OtherStart(true, 1))
            {
                Assert.Equal(1, other.Run(p => p.Main.VaunixDevices.Length));
                Assert.True(Vaunix.fnLDA_GetAttenuationHR(1) >= 0);
            }
            Assert.True(Vaunix.fnLDA_GetAttenuationHR(1) < 0);
            Vaunix.fnLDA_InitDevice(1);     // open again for the fixture's program
        }
    }
}
