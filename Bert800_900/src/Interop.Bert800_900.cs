/*
 * Bridges events from a COM object that exposes connection points to .NET delegates. The provider
 * keeps the object's IConnectionPointContainer. On the first add of any handler it finds one
 * connection point and holds it. Each add then creates a new sink helper, advises it, stores the
 * returned cookie and the one handler in it, and appends it to a list that all ten events share.
 * The COM source calls the event methods on every advised sink, and each sink forwards only the
 * event whose delegate it holds. Removing a handler unadvises its sink; removing the last sink of
 * any kind releases the connection point, and all adds and removes serialize on a lock on the
 * provider.
 */
namespace Bert800_900 {
    
    
    /// <summary>
    /// FHidden hides the class from type-library browsers, and ClassInterfaceType.None means no
    /// class interface is generated, so COM reaches this object only through the IBert800XEvents
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBert800XEvents_SinkHelper : Bert800_900.IBert800XEvents {
        
        /// <summary>
        /// Each delegate field holds at most one handler, the one set by the matching add method.
        /// The remove methods find a sink by comparing this field with Equals.
        /// </summary>
        public Bert800_900.IBert800XEvents_OnConnectionStateChangeEventHandler m_OnConnectionStateChangeDelegate;
        
        /// <summary>
        /// Only add_OnConnectionStateChanging sets this field. No remove method clears it: a remove
        /// drops the whole sink from the list and unadvises it, so a sink keeps its delegate for
        /// its whole life.
        /// </summary>
        public Bert800_900.IBert800XEvents_OnConnectionStateChangingEventHandler m_OnConnectionStateChangingDelegate;
        
        public Bert800_900.IBert800XEvents_OnChannelNameChangeEventHandler m_OnChannelNameChangeDelegate;
        
        public Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler m_OnStatisticsUpdateDelegate;
        
        public Bert800_900.IBert800XEvents_OnInterfaceChangeEventHandler m_OnInterfaceChangeDelegate;
        
        public Bert800_900.IBert800XEvents_OnDefinitionChangeEventHandler m_OnDefinitionChangeDelegate;
        
        public Bert800_900.IBert800XEvents_OnAutoDetectCompleteEventHandler m_OnAutoDetectCompleteDelegate;
        
        public Bert800_900.IBert800XEvents_OnTemperatureWarningEventHandler m_OnTemperatureWarningDelegate;
        
        public Bert800_900.IBert800XEvents_OnBertChangeEventHandler m_OnBertChangeDelegate;
        
        /// <summary>
        /// The add methods each set only one of these ten delegate fields on the sink they create.
        /// On such a sink the other nine event methods find null and return at once, even though
        /// the COM source calls them.
        /// </summary>
        public Bert800_900.IBert800XEvents_OnServerConfigStatusChangeEventHandler m_OnServerConfigStatusChangeDelegate;
        
        /// <summary>
        /// This is the cookie returned by Advise. Unadvise needs it to detach this sink; it is zero
        /// only until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// This is called by the COM source. With no handler set it returns without doing anything;
        /// an exception thrown by the handler passes back to the caller.
        /// </summary>
        public void OnConnectionStateChange(int a) {
            // The field is read when the event arrives, not captured at Advise time, so the sink
            // forwards to whatever delegate the field holds at the moment of the call.
            if ((this.m_OnConnectionStateChangeDelegate != null)) {
                // The argument is passed through unchanged, and the handler runs on the thread
                // that called this method; the helper does no conversion or marshaling of its own.
                this.m_OnConnectionStateChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// This follows the same pattern as OnConnectionStateChange: a sink made by any other add
        /// method has null here, so the call does nothing on it.
        /// </summary>
        public void OnConnectionStateChanging(int a) {
            if ((this.m_OnConnectionStateChangingDelegate != null)) {
                this.m_OnConnectionStateChangingDelegate(a);
            }
        }
        
        /// <summary>
        /// Only a sink created by add_OnChannelNameChange has this delegate; on every other advised
        /// sink the incoming call is dropped here.
        /// </summary>
        public void OnChannelNameChange(int a) {
            if ((this.m_OnChannelNameChangeDelegate != null)) {
                this.m_OnChannelNameChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// This is forwarded only on the sink created for add_OnStatisticsUpdate. If that handler
        /// was added twice, two sinks exist and the handler runs twice for each call from the
        /// source.
        /// </summary>
        public void OnStatisticsUpdate(int a) {
            if ((this.m_OnStatisticsUpdateDelegate != null)) {
                this.m_OnStatisticsUpdateDelegate(a);
            }
        }
        
        /// <summary>
        /// The null test here is the only filter. The sink does not check which event the COM
        /// source meant, only whether it holds a handler for this method.
        /// </summary>
        public void OnInterfaceChange(int a) {
            if ((this.m_OnInterfaceChangeDelegate != null)) {
                this.m_OnInterfaceChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// The method is forwarded only when m_OnDefinitionChangeDelegate was set by
        /// add_OnDefinitionChange; otherwise it returns without effect.
        /// </summary>
        public void OnDefinitionChange(int a) {
            if ((this.m_OnDefinitionChangeDelegate != null)) {
                this.m_OnDefinitionChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// The method is forwarded only on the sink created for add_OnAutoDetectComplete, with the
        /// integer passed as received.
        /// </summary>
        public void OnAutoDetectComplete(int a) {
            if ((this.m_OnAutoDetectCompleteDelegate != null)) {
                this.m_OnAutoDetectCompleteDelegate(a);
            }
        }
        
        /// <summary>
        /// Like the other event methods, this does nothing on any sink not made by
        /// add_OnTemperatureWarning.
        /// </summary>
        public void OnTemperatureWarning(int a) {
            if ((this.m_OnTemperatureWarningDelegate != null)) {
                this.m_OnTemperatureWarningDelegate(a);
            }
        }
        
        /// <summary>
        /// The method is forwarded only on sinks created by add_OnBertChange; an exception from the
        /// handler propagates back into the COM call.
        /// </summary>
        public void OnBertChange(int a) {
            if ((this.m_OnBertChangeDelegate != null)) {
                this.m_OnBertChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// This is the last of the ten event methods. The same null test applies: only a sink made
        /// by add_OnServerConfigStatusChange forwards this call.
        /// </summary>
        public void OnServerConfigStatusChange(int a) {
            if ((this.m_OnServerConfigStatusChangeDelegate != null)) {
                this.m_OnServerConfigStatusChangeDelegate(a);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so sinks are created only by the event provider, which sets
        /// the cookie and one delegate right after construction.
        /// </summary>
        internal IBert800XEvents_SinkHelper() {
            // Every field starts cleared. The add method fills in the cookie and the delegate only
            // after Advise returns, so an event the source delivers during Advise reaches a sink
            // whose methods all do nothing.
            this.m_dwCookie = 0;
            m_OnConnectionStateChangeDelegate = null;
            m_OnConnectionStateChangingDelegate = null;
            m_OnChannelNameChangeDelegate = null;
            m_OnStatisticsUpdateDelegate = null;
            m_OnInterfaceChangeDelegate = null;
            m_OnDefinitionChangeDelegate = null;
            m_OnAutoDetectCompleteDelegate = null;
            m_OnTemperatureWarningDelegate = null;
            m_OnBertChangeDelegate = null;
            m_OnServerConfigStatusChangeDelegate = null;
        }
    }
    
    internal sealed partial class IBert800XEvents_EventProvider : Bert800_900.IBert800XEvents_Event, System.IDisposable {
        
        /// <summary>
        /// This reference is set once by the constructor. Init looks up the connection point from
        /// it every time the connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// This list holds the sinks currently advised, in the order they were added. It is null
        /// whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null means the connection point is held and the list exists. Add uses it for Advise
        /// and remove uses it for Unadvise. A remove that empties the list releases it and sets it
        /// back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // This IID is passed to FindConnectionPoint, so it must equal the IID of the event
            // interface the COM object exposes; if it does not match, FindConnectionPoint fails
            // and no handler can be attached.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        173,
                        144,
                        227,
                        236,
                        217,
                        104,
                        131,
                        68,
                        162,
                        155,
                        92,
                        157,
                        183,
                        76,
                        10,
                        60});
            // FindConnectionPoint reports failure as an exception. In that case m_ConnectionPoint
            // stays null, and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // Setting this field is what stops later adds from calling Init again, until a remove
            // that empties the list nulls it.
            this.m_ConnectionPoint = tmpConnectionPoint;
            // The list is recreated here, so each Init starts with no sinks. The only caller is an
            // add, and only when m_ConnectionPoint is null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Attaches one handler by giving it its own sink and cookie. Adding the same handler three
        /// times advises three sinks, and the handler then runs three times per event. A null
        /// handler still gets an advised sink, but that sink forwards nothing, and no remove
        /// matches it, because remove skips sinks whose delegate is null.
        /// </summary>
        public void add_OnConnectionStateChange(Bert800_900.IBert800XEvents_OnConnectionStateChangeEventHandler handler) {
            // Every add and remove locks this same object, so the lazy Init, the list and the
            // release of the connection point are never changed by two threads at once.
            System.Threading.Monitor.Enter(this);
            // Everything after Enter sits inside try, so the lock is released whether Init, Advise
            // or the list update throws.
            try {
                // The connection point is looked up lazily on the first add, and looked up again
                // after the last remove has released it.
                if ((this.m_ConnectionPoint == null)) {
                    // Init replaces the list with an empty one. No sinks are lost by that, because
                    // the list is null whenever the connection point is null.
                    this.Init();
                }
                // A fresh helper for each add means every handler has its own cookie, so one
                // Unadvise never detaches a different handler.
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                // Advise runs before the handler is stored and before the helper joins the list.
                // If Advise throws, nothing is recorded and the list is left as it was.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is stored before the helper joins the list. Any sink that remove can
                // find therefore already holds the cookie that Unadvise needs.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnConnectionStateChangeDelegate = handler;
                // List order decides which sink remove finds first. When the same handler was
                // added more than once, the earliest sink added is the one detached first.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                // Releasing in finally means a failed add, such as one where FindConnectionPoint
                // or Advise threw, does not leave other threads blocked on this provider.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler is matched by delegate equality, so a delegate with the same target and method
        /// counts as the same handler even if it is a different instance.
        /// </summary>
        public void remove_OnConnectionStateChange(Bert800_900.IBert800XEvents_OnConnectionStateChangeEventHandler handler) {
            // This takes the same lock as every add, so the list and the count read below cannot
            // change under another thread while the loop runs.
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last handler is removed.
                // Removing in either state, or removing a handler that was never added, does
                // nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Consider handlers A then B added for this event, giving list [sA, sB].
                    // remove(B) reads tmpCount 2, skips index 0, matches index 1, removes and
                    // unadvises sB, and keeps the connection point because 2 is not 1. remove(A)
                    // then reads tmpCount 1, matches index 0, and releases everything.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    // The bound is read before the loop, but the loop ends with break right after
                    // RemoveAt, so the shrunk list is never indexed past its end.
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        // The cast holds because only the add methods put entries in this list,
                        // and they add only sink helpers.
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Only this event's field is tested. A sink made for another event has
                        // null here and is passed over, so a handler attached to two events is
                        // detached only from this one.
                        if (((tmpSinkHelper.m_OnConnectionStateChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnConnectionStateChangeDelegate.Equals(handler))) {
                            // Removal stops at the first match, so a handler added twice needs two
                            // remove calls. Each add creates its own sink and cookie, so each one
                            // is unadvised separately.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // The helper was already taken out of the list, so if Unadvise throws,
                            // the list no longer tracks that sink while the COM side may still
                            // hold it.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // tmpCount was read before RemoveAt, so a value of 1 means the list is
                            // now empty. Only then is the connection point released and both
                            // fields nulled, which makes the next add call Init again.
                            if ((tmpCount == 1)) {
                                // ReleaseComObject drops the runtime's reference to the connection
                                // point. The container field is kept, so a later Init can look the
                                // connection point up again from it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping here limits each call to one sink and avoids reading an
                            // index that RemoveAt has shifted.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The steps match add_OnConnectionStateChange. Only the delegate field that receives the
        /// handler differs, and the sink joins the same list as sinks for the other events.
        /// </summary>
        public void add_OnConnectionStateChanging(Bert800_900.IBert800XEvents_OnConnectionStateChangingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnConnectionStateChangingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search matches remove_OnConnectionStateChange but tests
        /// m_OnConnectionStateChangingDelegate. Sinks for other events still count in tmpCount, so
        /// with [sChange, sChanging] removing the Changing handler reads 2 and keeps the connection
        /// point held.
        /// </summary>
        public void remove_OnConnectionStateChanging(Bert800_900.IBert800XEvents_OnConnectionStateChangingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnConnectionStateChangingDelegate != null) 
                                    && tmpSinkHelper.m_OnConnectionStateChangingDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This shares the lazy Init with every other add, so whichever event gets a handler first
        /// causes the connection point lookup.
        /// </summary>
        public void add_OnChannelNameChange(Bert800_900.IBert800XEvents_OnChannelNameChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnChannelNameChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The connection point is released here only when this sink was the last one in the shared
        /// list, whatever events the earlier sinks served.
        /// </summary>
        public void remove_OnChannelNameChange(Bert800_900.IBert800XEvents_OnChannelNameChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnChannelNameChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnChannelNameChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The handler is stored in m_OnStatisticsUpdateDelegate after Advise succeeds. If Advise
        /// throws, the helper is neither stored nor listed.
        /// </summary>
        public void add_OnStatisticsUpdate(Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnStatisticsUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler never added for this event matches nothing, and the loop ends with no change
        /// to the list or the connection point.
        /// </summary>
        public void remove_OnStatisticsUpdate(Bert800_900.IBert800XEvents_OnStatisticsUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnStatisticsUpdateDelegate != null) 
                                    && tmpSinkHelper.m_OnStatisticsUpdateDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The steps match the other add methods; only the delegate field set on the new sink
        /// differs.
        /// </summary>
        public void add_OnInterfaceChange(Bert800_900.IBert800XEvents_OnInterfaceChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnInterfaceChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The same first-match removal applies: one call detaches one sink, and further calls are
        /// needed for duplicates.
        /// </summary>
        public void remove_OnInterfaceChange(Bert800_900.IBert800XEvents_OnInterfaceChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnInterfaceChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnInterfaceChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Every call advises a new sink even when an equal handler is already attached. Nothing
        /// here checks for duplicates.
        /// </summary>
        public void add_OnDefinitionChange(Bert800_900.IBert800XEvents_OnDefinitionChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnDefinitionChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// tmpCount is the size of the shared list before removal, not the number of handlers for
        /// this event.
        /// </summary>
        public void remove_OnDefinitionChange(Bert800_900.IBert800XEvents_OnDefinitionChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnDefinitionChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnDefinitionChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The steps match add_OnConnectionStateChange, with the handler stored in
        /// m_OnAutoDetectCompleteDelegate.
        /// </summary>
        public void add_OnAutoDetectComplete(Bert800_900.IBert800XEvents_OnAutoDetectCompleteEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnAutoDetectCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removal here unadvises exactly one sink by its own cookie, leaving sinks for other
        /// events advised.
        /// </summary>
        public void remove_OnAutoDetectComplete(Bert800_900.IBert800XEvents_OnAutoDetectCompleteEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnAutoDetectCompleteDelegate != null) 
                                    && tmpSinkHelper.m_OnAutoDetectCompleteDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The steps match the other add methods; the sink holds only
        /// m_OnTemperatureWarningDelegate.
        /// </summary>
        public void add_OnTemperatureWarning(Bert800_900.IBert800XEvents_OnTemperatureWarningEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnTemperatureWarningDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This uses the same search and release rules as the other remove methods, applied to
        /// m_OnTemperatureWarningDelegate.
        /// </summary>
        public void remove_OnTemperatureWarning(Bert800_900.IBert800XEvents_OnTemperatureWarningEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnTemperatureWarningDelegate != null) 
                                    && tmpSinkHelper.m_OnTemperatureWarningDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A failing Init or Advise here propagates to the caller, and the lock is still released
        /// by finally.
        /// </summary>
        public void add_OnBertChange(Bert800_900.IBert800XEvents_OnBertChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnBertChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// When the list is already null because no handler is attached, this returns without
        /// touching the connection point.
        /// </summary>
        public void remove_OnBertChange(Bert800_900.IBert800XEvents_OnBertChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnBertChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnBertChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The steps match the other add methods; only m_OnServerConfigStatusChangeDelegate is set
        /// on the new sink.
        /// </summary>
        public void add_OnServerConfigStatusChange(Bert800_900.IBert800XEvents_OnServerConfigStatusChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = new Bert800_900.IBert800XEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnServerConfigStatusChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// This is the last remove pair. A call that empties the shared list returns the provider
        /// to its constructed state, with only the container held.
        /// </summary>
        public void remove_OnServerConfigStatusChange(Bert800_900.IBert800XEvents_OnServerConfigStatusChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper;
                    for (tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSinkHelper.m_OnServerConfigStatusChangeDelegate != null) 
                                    && tmpSinkHelper.m_OnServerConfigStatusChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((tmpCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast fails at once if the object does not support connection points. No connection
        /// point is looked up until the first handler is added.
        /// </summary>
        public IBert800XEvents_EventProvider(object container) {
            // Only this reference is stored; the list and connection point stay null, which is the
            // state that add and remove test for.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// After Dispose has run, the finalizer will not run again. The cleanup itself is the
        /// finalizer's.
        /// </summary>
        public void Dispose() {
            // Dispose runs Cleanup directly and adds nothing else.
            this.Cleanup();
            // SuppressFinalize runs only after Cleanup returns, so if Cleanup throws, the object
            // stays registered for finalization.
            System.GC.SuppressFinalize(this);
        }
    }
}
