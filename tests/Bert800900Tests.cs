namespace SELDAVO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Xunit;

    public class Bert800900Tests
    {
        // Does the host's part that Mono's AxHost cannot: attaches the control and creates the sink.
        class HostedBert800X : AxBert800_900.AxBert800X
        {
            public HostedBert800X(object control) : base(Guid.Empty.ToString())
            {
                ocx = (Bert800_900.IBert800X)control;
                CreateSink();
            }

            public void Detach() { DetachSink(); }
        }

        readonly Stubs.Bert800XStandIn control = new Stubs.Bert800XStandIn();
        readonly List<string> arrived = new List<string>();

        HostedBert800X Host()
        {
            HostedBert800X ax = new HostedBert800X(control);
            ax.OnConnectionStateChange += (s, e) => Got(ax, s, "ConnectionStateChange", e.logicalChannelId);
            ax.OnConnectionStateChanging += (s, e) => Got(ax, s, "ConnectionStateChanging", e.logicalChannelId);
            ax.OnChannelNameChange += (s, e) => Got(ax, s, "ChannelNameChange", e.logicalChannelId);
            ax.OnStatisticsUpdate += (s, e) => Got(ax, s, "StatisticsUpdate", e.logicalChannelId);
            ax.OnInterfaceChange += (s, e) => Got(ax, s, "InterfaceChange", e.logicalChannelId);
            ax.OnDefinitionChange += (s, e) => Got(ax, s, "DefinitionChange", e.logicalChannelId);
            ax.OnAutoDetectComplete += (s, e) => Got(ax, s, "AutoDetectComplete", e.logicalChannelId);
            ax.OnTemperatureWarning += (s, e) => Got(ax, s, "TemperatureWarning", e.logicalChannelId);
            ax.OnBertChange += (s, e) => Got(ax, s, "BertChange", e.logicalChannelId);
            ax.OnServerConfigStatusChange += (s, e) => Got(ax, s, "ServerConfigStatusChange", e.logicalChannelId);
            return ax;
        }

        void Got(object ax, object sender, string name, int channel)
        {
            arrived.Add(name + " " + channel + (sender == ax ? "" : " from another sender"));
        }

        [Fact]
        public void AxBert800X_HandlersReceiveEachControlEvent()
        {
            Host();
            for (int i = 0; i < 10; i++)
                control.Raise(200 + i, i - 1);
            Assert.Equal(new[] { "ConnectionStateChange -1", "ConnectionStateChanging 0", "ChannelNameChange 1",
                "StatisticsUpdate 2", "InterfaceChange 3", "DefinitionChange 4", "AutoDetectComplete 5",
                "TemperatureWarning 6", "BertChange 7", "ServerConfigStatusChange 8" }, arrived);
        }

        [Fact]
        public void AxBert800X_DetachSinkStopsEvents()
        {
            HostedBert800X ax = Host();
            control.Connect(5, "127.0.0.1", false);
            ax.Detach();
            control.InsertBitError();
            Assert.Equal(new[] { "ConnectionStateChanging 5", "ConnectionStateChange 5" }, arrived);
        }

        [Fact]
        public void EventProvider_AddAndRemoveHandlers()
        {
            // The provider is internal: the runtime makes it for a COM object's events.
            Type type = typeof(Bert800_900.IBert800XEvents_Event).Assembly.GetType("Bert800_900.IBert800XEvents_EventProvider");
            Bert800_900.IBert800XEvents_Event provider = (Bert800_900.IBert800XEvents_Event)Activator.CreateInstance(type,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
            Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler first = ch => arrived.Add("first " + ch);
            provider.add_OnStatisticsUpdate(first);
            provider.add_OnStatisticsUpdate(ch => arrived.Add("second " + ch));
            control.Raise(203, 7);
            provider.remove_OnStatisticsUpdate(first);
            control.Raise(203, 8);
            Assert.Equal(new[] { "first 7", "second 7", "second 8" }, arrived);
        }
    }
}
