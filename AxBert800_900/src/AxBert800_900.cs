/*
 * Turns callbacks from the COM event interface Bert800_900.IBert800XEvents into .NET events on an
 * AxBert800X wrapper. Each of the ten callbacks carries only a logical channel id. The sink class
 * wraps that id in the matching argument class and passes it to the matching RaiseOnOn method on
 * the parent it was built with. The parent is passed as sender, so handlers see the wrapper
 * control rather than the sink. The parent reference is the only state, and it is set once in the
 * constructor before any callback can be routed.
 */
namespace AxBert800_900
{
    using System.Windows.Forms;

    /// <summary>
    /// Each delegate takes the sender and its own argument class. The argument classes do not
    /// derive from EventArgs, so each event has its own signature and handlers cannot be shared
    /// across events without casting.
    /// </summary>
    public delegate void IBert800XEvents_OnConnectionStateChangeEventHandler(object sender, IBert800XEvents_OnConnectionStateChangeEvent e);
    public delegate void IBert800XEvents_OnConnectionStateChangingEventHandler(object sender, IBert800XEvents_OnConnectionStateChangingEvent e);
    public delegate void IBert800XEvents_OnChannelNameChangeEventHandler(object sender, IBert800XEvents_OnChannelNameChangeEvent e);
    public delegate void IBert800XEvents_OnStatisticsUpdateEventHandler(object sender, IBert800XEvents_OnStatisticsUpdateEvent e);
    public delegate void IBert800XEvents_OnInterfaceChangeEventHandler(object sender, IBert800XEvents_OnInterfaceChangeEvent e);
    public delegate void IBert800XEvents_OnDefinitionChangeEventHandler(object sender, IBert800XEvents_OnDefinitionChangeEvent e);
    public delegate void IBert800XEvents_OnAutoDetectCompleteEventHandler(object sender, IBert800XEvents_OnAutoDetectCompleteEvent e);
    public delegate void IBert800XEvents_OnTemperatureWarningEventHandler(object sender, IBert800XEvents_OnTemperatureWarningEvent e);
    public delegate void IBert800XEvents_OnBertChangeEventHandler(object sender, IBert800XEvents_OnBertChangeEvent e);
    public delegate void IBert800XEvents_OnServerConfigStatusChangeEventHandler(object sender, IBert800XEvents_OnServerConfigStatusChangeEvent e);

    /// <summary>
    /// All ten argument classes have the same shape: one public mutable field holding the channel
    /// id exactly as the COM side passed it. Nothing is validated, so zero, negative or
    /// out-of-range ids reach handlers unchanged.
    /// </summary>
    public class IBert800XEvents_OnConnectionStateChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnConnectionStateChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnConnectionStateChangingEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnConnectionStateChangingEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnChannelNameChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnChannelNameChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnStatisticsUpdateEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnStatisticsUpdateEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnInterfaceChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnInterfaceChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnDefinitionChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnDefinitionChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnAutoDetectCompleteEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnAutoDetectCompleteEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnTemperatureWarningEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnTemperatureWarningEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnBertChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnBertChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    public class IBert800XEvents_OnServerConfigStatusChangeEvent {
        
        public int logicalChannelId;

        public IBert800XEvents_OnServerConfigStatusChangeEvent(int logicalChannelId) {
            this.logicalChannelId = logicalChannelId;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface for this type. Only the
    /// implemented IBert800XEvents interface is exposed, so the event source can reach just these
    /// callback methods.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBert800XEventMulticaster : Bert800_900.IBert800XEvents {
        
        /// <summary>
        /// The wrapper that owns the public events. Every callback forwards through it, and it is
        /// also the sender handlers receive.
        /// </summary>
        private AxBert800X parent;
        
        /// <summary>
        /// The parent is stored without a null check. If it is null, the first callback throws a
        /// NullReferenceException from inside the COM event dispatch.
        /// </summary>
        public AxBert800XEventMulticaster(AxBert800X parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each call builds a fresh argument object, so a handler that keeps it never sees a later
        /// channel id overwrite it. For example, a call with channel id 3 creates an event object
        /// whose logicalChannelId is 3, then calls RaiseOnOnConnectionStateChange with the parent
        /// as both target and sender.
        /// </summary>
        public virtual void OnConnectionStateChange(int logicalChannelId) {
            IBert800XEvents_OnConnectionStateChangeEvent e = new IBert800XEvents_OnConnectionStateChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnConnectionStateChange(this.parent, e);
        }
        
        /// <summary>
        /// Changing and Change are separate callbacks with separate argument types. Which one
        /// arrives first is up to the COM event source, not this class.
        /// </summary>
        public virtual void OnConnectionStateChanging(int logicalChannelId) {
            IBert800XEvents_OnConnectionStateChangingEvent e = new IBert800XEvents_OnConnectionStateChangingEvent(logicalChannelId);
            this.parent.RaiseOnOnConnectionStateChanging(this.parent, e);
        }
        
        public virtual void OnChannelNameChange(int logicalChannelId) {
            IBert800XEvents_OnChannelNameChangeEvent e = new IBert800XEvents_OnChannelNameChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnChannelNameChange(this.parent, e);
        }
        
        /// <summary>
        /// The methods are virtual, so a subclass can intercept a callback such as this statistics
        /// update before or instead of forwarding it. Skipping the base call means the wrapper's
        /// event never fires.
        /// </summary>
        public virtual void OnStatisticsUpdate(int logicalChannelId) {
            IBert800XEvents_OnStatisticsUpdateEvent e = new IBert800XEvents_OnStatisticsUpdateEvent(logicalChannelId);
            this.parent.RaiseOnOnStatisticsUpdate(this.parent, e);
        }
        
        public virtual void OnInterfaceChange(int logicalChannelId) {
            IBert800XEvents_OnInterfaceChangeEvent e = new IBert800XEvents_OnInterfaceChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnInterfaceChange(this.parent, e);
        }
        
        public virtual void OnDefinitionChange(int logicalChannelId) {
            IBert800XEvents_OnDefinitionChangeEvent e = new IBert800XEvents_OnDefinitionChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnDefinitionChange(this.parent, e);
        }
        
        public virtual void OnAutoDetectComplete(int logicalChannelId) {
            IBert800XEvents_OnAutoDetectCompleteEvent e = new IBert800XEvents_OnAutoDetectCompleteEvent(logicalChannelId);
            this.parent.RaiseOnOnAutoDetectComplete(this.parent, e);
        }
        
        /// <summary>
        /// A temperature warning carries only the channel id. Any details beyond that must be
        /// fetched from the control by the handler.
        /// </summary>
        public virtual void OnTemperatureWarning(int logicalChannelId) {
            IBert800XEvents_OnTemperatureWarningEvent e = new IBert800XEvents_OnTemperatureWarningEvent(logicalChannelId);
            this.parent.RaiseOnOnTemperatureWarning(this.parent, e);
        }
        
        public virtual void OnBertChange(int logicalChannelId) {
            IBert800XEvents_OnBertChangeEvent e = new IBert800XEvents_OnBertChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnBertChange(this.parent, e);
        }
        
        /// <summary>
        /// The last callback follows the same pattern. Adding an event means adding a delegate, an
        /// argument class, a sink method and a parent raise method that all match in name and type.
        /// </summary>
        public virtual void OnServerConfigStatusChange(int logicalChannelId) {
            IBert800XEvents_OnServerConfigStatusChangeEvent e = new IBert800XEvents_OnServerConfigStatusChangeEvent(logicalChannelId);
            this.parent.RaiseOnOnServerConfigStatusChange(this.parent, e);
        }
    }
}
