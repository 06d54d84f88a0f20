using SerialStandIn;
using Xunit;

namespace SELDAVO.Tests
{
    /// <summary>The chassis behind COM1 and COM2, as the program's start finds it and drives it.</summary>
    [Collection("Program")]
    public class SerialStandInTests
    {
        private readonly ProgramFixture fx;

        public SerialStandInTests(ProgramFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void DiscoveryFindsTheChassisCardsAndAReferenceSetIsReadBack()
        {
            CardChassis chassis = (CardChassis)Devices.Get("COM1");
            Card card = chassis.Cards[0];
            fx.Ui(() =>
            {
                UserTypes.CardInfoType found = fx.Main.SystemCards[0], iq = fx.Main.SystemCards[1];
                Assert.Equal(new[] { card.Name, card.Addr, card.Version, card.PartNum, card.RevNum, card.SerNum },
                    new[] { found.Name, found.UpperAddr.ToString("00") + found.LowerAddr, found.Version, found.PartNum, found.RevNum, found.SerNum });
                Assert.Equal(new[] { "I/Q Card", "R" + ((IqCard)Devices.Get("COM2")).Version }, new[] { iq.Name, iq.Version });
            });

            SignalGenerator sg = fx.Main.SigGen[0];
            int index = fx.Ui(() => sg.cboReference_Value) == 1 ? 0 : 1;
            fx.Ui(() => { sg.cboReference_Value = index; });
            Assert.True(fx.WaitFor(() => sg.CurrentReference == index));
            lock (chassis)
            {
                Assert.Equal(index.ToString(), card.Held["REF"]);
                int sent = chassis.Received.LastIndexOf("[0170CREF" + index + "00000]");
                Assert.True(sent >= 0 && chassis.Received.IndexOf("[0170RREF" + index + "00000]", sent) > sent);
            }
        }
    }
}
