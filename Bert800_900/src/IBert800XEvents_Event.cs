namespace Bert800_900
{
    /// <summary>
    /// The managed side of IBert800XEvents: an add/remove pair per event, as the event provider
    /// writes them. Each add advises a sink of its own on the control's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IBert800XEvents_Event
    {
        void add_OnConnectionStateChange(Bert800_900.IBert800XEvents_OnConnectionStateChangeEventHandler handler);
        void remove_OnConnectionStateChange(Bert800_900.IBert800XEvents_OnConnectionStateChangeEventHandler handler);
        void add_OnConnectionStateChanging(Bert800_900.IBert800XEvents_OnConnectionStateChangingEventHandler handler);
        void remove_OnConnectionStateChanging(Bert800_900.IBert800XEvents_OnConnectionStateChangingEventHandler handler);
        void add_OnChannelNameChange(Bert800_900.IBert800XEvents_OnChannelNameChangeEventHandler handler);
        void remove_OnChannelNameChange(Bert800_900.IBert800XEvents_OnChannelNameChangeEventHandler handler);
        void add_OnStatisticsUpdate(Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler handler);
        void remove_OnStatisticsUpdate(Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler handler);
        void add_OnInterfaceChange(Bert800_900.IBert800XEvents_OnInterfaceChangeEventHandler handler);
        void remove_OnInterfaceChange(Bert800_900.IBert800XEvents_OnInterfaceChangeEventHandler handler);
        void add_OnDefinitionChange(Bert800_900.IBert800XEvents_OnDefinitionChangeEventHandler handler);
        void remove_OnDefinitionChange(Bert800_900.IBert800XEvents_OnDefinitionChangeEventHandler handler);
        void add_OnAutoDetectComplete(Bert800_900.IBert800XEvents_OnAutoDetectCompleteEventHandler handler);
        void remove_OnAutoDetectComplete(Bert800_900.IBert800XEvents_OnAutoDetectCompleteEventHandler handler);
        void add_OnTemperatureWarning(Bert800_900.IBert800XEvents_OnTemperatureWarningEventHandler handler);
        void remove_OnTemperatureWarning(Bert800_900.IBert800XEvents_OnTemperatureWarningEventHandler handler);
        void add_OnBertChange(Bert800_900.IBert800XEvents_OnBertChangeEventHandler handler);
        void remove_OnBertChange(Bert800_900.IBert800XEvents_OnBertChangeEventHandler handler);
        void add_OnServerConfigStatusChange(Bert800_900.IBert800XEvents_OnServerConfigStatusChangeEventHandler handler);
        void remove_OnServerConfigStatusChange(Bert800_900.IBert800XEvents_OnServerConfigStatusChangeEventHandler handler);
    }
}
