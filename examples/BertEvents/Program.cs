// Receives the BERT control's events through AxBert800X and prints them. The control is the
// stand-in in stubs/Bert800X. On Windows AxHost creates the control from its CLSID, attaches its
// interfaces and creates the sink; Mono can do none of that, so HostedBert800X does it here.
namespace BertEvents
{
    using System;
    using AxBert800_900;

    class HostedBert800X : AxBert800X
    {
        // The stand-in has no CLSID; AxHost only needs one to create the control, which is done here.
        public HostedBert800X(object control) : base(Guid.Empty.ToString())
        {
            ocx = (Bert800_900.IBert800X)control;
            CreateSink();
        }

        public Bert800_900.IBert800X Control { get { return ocx; } }

        public void Detach() { DetachSink(); }
    }

    static class Program
    {
        static void Main()
        {
            Stubs.Bert800XStandIn control = new Stubs.Bert800XStandIn();
            HostedBert800X ax = new HostedBert800X(control);
            ax.OnConnectionStateChanging += (s, e) => Print(ax, s, "OnConnectionStateChanging", e.logicalChannelId);
            ax.OnConnectionStateChange += (s, e) => Print(ax, s, "OnConnectionStateChange", e.logicalChannelId);
            ax.OnStatisticsUpdate += (s, e) => Print(ax, s, "OnStatisticsUpdate", e.logicalChannelId);
            ax.OnTemperatureWarning += (s, e) => Print(ax, s, "OnTemperatureWarning", e.logicalChannelId);

            Console.WriteLine("Connect(3, \"127.0.0.1\", false)");
            Console.WriteLine("  returned " + ax.Control.Connect(3, "127.0.0.1", false));
            Console.WriteLine("InsertBitError()");
            ax.Control.InsertBitError();
            Console.WriteLine("the control warns of its temperature on channel 3");
            control.Raise(207, 3);

            ax.Detach();
            Console.WriteLine("sink taken down; InsertBitError()");
            ax.Control.InsertBitError();
            Console.WriteLine("sinks still advised: " + control.AdvisedSinks);
        }

        static void Print(AxBert800X ax, object sender, string name, int channel)
        {
            Console.WriteLine("  " + name + ": channel " + channel + (sender == ax ? ", sender is the AxBert800X" : ", sender " + sender));
        }
    }
}
