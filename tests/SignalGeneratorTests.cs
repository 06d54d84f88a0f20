using System;
using System.Linq;
using System.Reflection;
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

        private T F<T>(string name)
        {
            return (T)typeof(SignalGenerator).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sg);
        }

        private static Card Card => ((CardChassis)Devices.Get("COM1")).Cards[0];
        private static IqCard Iq => (IqCard)Devices.Get("COM2");

        [Fact]
        public void FrequencyAndLevelWithTheirStepSizes()
        {
            fx.Ui(() => F<NumericUpDown>("numUpDnFreq").Value = 2200.0M);
            Assert.True(fx.WaitFor(() => Card.Held["FDC"] == "2200.0"), string.Join(" ", Devices.Get("COM1").Received));
            fx.Ui(() => F<NumericUpDown>("numUpDnRefLev").Value = -20.0M);
            Assert.True(fx.WaitFor(() => fx.Main.VaunixDevices[0].GetAttenuation_dB() == 30M));
        }
    }
}
