// Stand-in for the BERT instrument's ActiveX control, which cannot be had here (no device, and Mono
// has no COM): a managed object with the control's IBert800X and a connection point for
// IBert800XEvents. Connect and InsertBitError raise the events the control raises for them; Raise
// calls the advised sinks by DispId, as the control does for notifications of its own. The other
// IBert800X members are not needed by any caller here and throw NotImplementedException.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Bert800_900;

    public class Bert800XStandIn : IBert800X, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, IBert800XEvents> sinks = new Dictionary<int, IBert800XEvents>();
        private int lastCookie;
        private int channelId;

        public int AdvisedSinks { get { return sinks.Count; } }

        /// <summary>Calls the IBert800XEvents member with this DispId on every advised sink.</summary>
        public void Raise(int dispId, int logicalChannelId)
        {
            foreach (MethodInfo m in typeof(IBert800XEvents).GetMethods())
                if (m.GetCustomAttribute<DispIdAttribute>().Value == dispId)
                    foreach (IBert800XEvents sink in new List<IBert800XEvents>(sinks.Values))
                        m.Invoke(sink, new object[] { logicalChannelId });
        }

        public bool Connect(int aChannelId, string aServerName, bool DisplayConnectError)
        {
            Raise(201, aChannelId);
            channelId = aChannelId;
            Raise(200, aChannelId);
            return true;
        }

        public void InsertBitError() { Raise(203, channelId); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IBert800XEvents).GUID)
                throw new COMException("no connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add(++lastCookie, (IBert800XEvents)pUnkSink);
            pdwCookie = lastCookie;
        }

        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(IBert800XEvents).GUID; }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void AboutBox() => throw new NotImplementedException();
        public void ReadFromFile(string aFilename) => throw new NotImplementedException();
        public void WriteToFile(string aFilename) => throw new NotImplementedException();
        public void ShowPropertyPages() => throw new NotImplementedException();
        public void ShowPropertyPage(TxBert800_PropertyPageId Page) => throw new NotImplementedException();
        public void BeginUpdate() => throw new NotImplementedException();
        public void EndUpdate() => throw new NotImplementedException();
        public void BeginDefinitionUpdate() => throw new NotImplementedException();
        public void EndDefinitionUpdate() => throw new NotImplementedException();
        public void AutoDetectInitiate() => throw new NotImplementedException();
        public void ShowDefinitionPages() => throw new NotImplementedException();
        public void ShowDefinitionPage(TxBert800_DefinitionPageId Page) => throw new NotImplementedException();
        public int GetClosestValidUnits(int Units, TxChannel800_Capability Capability) => throw new NotImplementedException();
        public string ClockRateToStr(int Digits, uint Rate) => throw new NotImplementedException();
        public void UpdateOutputDefinition(ref TxChannel800_OutputDefinition Definition, bool Force) => throw new NotImplementedException();
        public bool ValidateInputDefinition(ref TxChannel800_InputDefinition Definition, bool Fix) => throw new NotImplementedException();
        public bool ValidateExtClkDefinition(ref TxChannel800_InputDefinition Definition, bool Fix) => throw new NotImplementedException();
        public bool ValidateOutputDefinition(ref TxChannel800_OutputDefinition Definition, bool Fix) => throw new NotImplementedException();
        public bool InputDefinitionEqual(TxChannel800_InputDefinition Definition1, TxChannel800_InputDefinition Definition2) => throw new NotImplementedException();
        public bool OutputDefinitionEqual(TxChannel800_OutputDefinition Definition1, TxChannel800_OutputDefinition Definition2) => throw new NotImplementedException();
        public void SetDefaultInputDefinitions() => throw new NotImplementedException();
        public void SetDefaultExtClkDefinitions() => throw new NotImplementedException();
        public void SetDefaultOutputDefinitions() => throw new NotImplementedException();
        public void ShowConnect() => throw new NotImplementedException();
        public void ShowConnectionStatus() => throw new NotImplementedException();
        public void ShowChannelName() => throw new NotImplementedException();
        public void ServerRestoreConfiguration(string aFilename) => throw new NotImplementedException();
        public void ServerSaveConfiguration(string aFilename) => throw new NotImplementedException();
        public void ReSync() => throw new NotImplementedException();
        public void InsertBitSlip() => throw new NotImplementedException();
        public void ResetStatisticsInterval() => throw new NotImplementedException();
        public void GlobalResetStatisticsInterval() => throw new NotImplementedException();
        public bool CalibrationSignals(ref bool Clock, ref bool Data, ref bool ExtClock, ref int Sync, bool SyncEnable) => throw new NotImplementedException();
        public string get_InputDefinitionName(int Index) => throw new NotImplementedException();
        public void set_InputDefinitionName(int Index, string Value) => throw new NotImplementedException();
        public TxChannel800_OutputDefinition get_OutputDefinition(int Index) => throw new NotImplementedException();
        public void set_OutputDefinition(int Index, TxChannel800_OutputDefinition Value) => throw new NotImplementedException();
        public string get_OutputDefinitionName(int Index) => throw new NotImplementedException();
        public void set_OutputDefinitionName(int Index, string Value) => throw new NotImplementedException();
        public TxChannel800_InputDefinition get_ExtClkDefinition(int Index) => throw new NotImplementedException();
        public void set_ExtClkDefinition(int Index, TxChannel800_InputDefinition Value) => throw new NotImplementedException();
        public string get_ExtClkDefinitionName(int Index) => throw new NotImplementedException();
        public void set_ExtClkDefinitionName(int Index, string Value) => throw new NotImplementedException();
    }
}
