namespace AxBert800_900
{
    /// <summary>
    /// Hosts the control on a form and turns its IBert800XEvents notifications into the ten .NET
    /// events below. The CLSID of the control is the caller's to give.
    /// </summary>
    public class AxBert800X : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's own interface, set by AttachInterfaces once the host has the control.
        /// </summary>
        protected Bert800_900.IBert800X ocx;
        
        private AxBert800XEventMulticaster eventMulticaster;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
        
        private int cookie;
        
        public AxBert800X(string clsid) : 
                base(clsid) {
        }
        
        public event IBert800XEvents_OnConnectionStateChangeEventHandler OnConnectionStateChange;
        
        public event IBert800XEvents_OnConnectionStateChangingEventHandler OnConnectionStateChanging;
        
        public event IBert800XEvents_OnChannelNameChangeEventHandler OnChannelNameChange;
        
        public event IBert800XEvents_OnStatisticsUpdateEventHandler OnStatisticsUpdate;
        
        public event IBert800XEvents_OnInterfaceChangeEventHandler OnInterfaceChange;
        
        public event IBert800XEvents_OnDefinitionChangeEventHandler OnDefinitionChange;
        
        public event IBert800XEvents_OnAutoDetectCompleteEventHandler OnAutoDetectComplete;
        
        public event IBert800XEvents_OnTemperatureWarningEventHandler OnTemperatureWarning;
        
        public event IBert800XEvents_OnBertChangeEventHandler OnBertChange;
        
        public event IBert800XEvents_OnServerConfigStatusChangeEventHandler OnServerConfigStatusChange;
        
        /// <summary>
        /// Advises a multicaster on the control's IBert800XEvents connection point. This goes
        /// through IConnectionPointContainer directly, not AxHost.ConnectionPointCookie, which
        /// Mono does not implement.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxBert800XEventMulticaster(this);
                System.Guid iid = typeof(Bert800_900.IBert800XEvents).GUID;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref iid, out this.connectionPoint);
                this.connectionPoint.Advise(this.eventMulticaster, out this.cookie);
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.connectionPoint.Unadvise(this.cookie);
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((Bert800_900.IBert800X)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnOnConnectionStateChange(object sender, IBert800XEvents_OnConnectionStateChangeEvent e) {
            if ((this.OnConnectionStateChange != null)) {
                this.OnConnectionStateChange(sender, e);
            }
        }
        
        internal void RaiseOnOnConnectionStateChanging(object sender, IBert800XEvents_OnConnectionStateChangingEvent e) {
            if ((this.OnConnectionStateChanging != null)) {
                this.OnConnectionStateChanging(sender, e);
            }
        }
        
        internal void RaiseOnOnChannelNameChange(object sender, IBert800XEvents_OnChannelNameChangeEvent e) {
            if ((this.OnChannelNameChange != null)) {
                this.OnChannelNameChange(sender, e);
            }
        }
        
        internal void RaiseOnOnStatisticsUpdate(object sender, IBert800XEvents_OnStatisticsUpdateEvent e) {
            if ((this.OnStatisticsUpdate != null)) {
                this.OnStatisticsUpdate(sender, e);
            }
        }
        
        internal void RaiseOnOnInterfaceChange(object sender, IBert800XEvents_OnInterfaceChangeEvent e) {
            if ((this.OnInterfaceChange != null)) {
                this.OnInterfaceChange(sender, e);
            }
        }
        
        internal void RaiseOnOnDefinitionChange(object sender, IBert800XEvents_OnDefinitionChangeEvent e) {
            if ((this.OnDefinitionChange != null)) {
                this.OnDefinitionChange(sender, e);
            }
        }
        
        internal void RaiseOnOnAutoDetectComplete(object sender, IBert800XEvents_OnAutoDetectCompleteEvent e) {
            if ((this.OnAutoDetectComplete != null)) {
                this.OnAutoDetectComplete(sender, e);
            }
        }
        
        internal void RaiseOnOnTemperatureWarning(object sender, IBert800XEvents_OnTemperatureWarningEvent e) {
            if ((this.OnTemperatureWarning != null)) {
                this.OnTemperatureWarning(sender, e);
            }
        }
        
        internal void RaiseOnOnBertChange(object sender, IBert800XEvents_OnBertChangeEvent e) {
            if ((this.OnBertChange != null)) {
                this.OnBertChange(sender, e);
            }
        }
        
        internal void RaiseOnOnServerConfigStatusChange(object sender, IBert800XEvents_OnServerConfigStatusChangeEvent e) {
            if ((this.OnServerConfigStatusChange != null)) {
                this.OnServerConfigStatusChange(sender, e);
            }
        }
    }
}
