/*
 * Bridges COM connection-point events from two controls to .NET delegates. For each control, an
 * event provider wraps the object passed to its constructor as an IConnectionPointContainer and
 * finds the event connection point on the first add_ call. For every handler added, it creates a
 * fresh sink helper, advises it on that connection point and records it with its cookie. The
 * control then calls each advised sink, and a sink forwards the call only if it holds a delegate
 * for that event. Removing the last recorded sink, or calling Dispose, unadvises and releases the
 * connection point and drops the list, and all add, remove and Dispose calls on a provider are
 * serialized by locking the provider itself.
 */
namespace PriraRex {
    
    
    /// <summary>
    /// Sink object handed to Advise: it implements the thumbnail event interface and holds one
    /// delegate slot per event plus the cookie Advise returned. ClassInterfaceType.None exposes
    /// only the implemented interface to COM, and FHidden marks the type hidden in the type
    /// library. Each provider add_ call fills exactly one slot, so one instance serves one handler.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IacThumbnailCtrlEvents_SinkHelper : _IacThumbnailCtrlEvents {
        
        /// <summary>
        ///ThumbActivated
        /// </summary>
        public _IacThumbnailCtrlEvents_ThumbActivatedEventHandler m_ThumbActivatedDelegate;
        
        /// <summary>
        ///DeleteSelectedPages
        /// </summary>
        public _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler m_DeleteSelectedPagesDelegate;
        
        /// <summary>
        ///ThumbSelected
        /// </summary>
        public _IacThumbnailCtrlEvents_ThumbSelectedEventHandler m_ThumbSelectedDelegate;
        
        /// <summary>
        ///ShowMessage
        /// </summary>
        public _IacThumbnailCtrlEvents_ShowMessageEventHandler m_ShowMessageDelegate;
        
        /// <summary>
        ///ProcessingProgress
        /// </summary>
        public _IacThumbnailCtrlEvents_ProcessingProgressEventHandler m_ProcessingProgressDelegate;
        
        /// <summary>
        ///ContextSensitiveMenu
        /// </summary>
        public _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler m_ContextSensitiveMenuDelegate;
        
        /// <summary>
        ///Registration Cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The control calls this on every advised sink. A sink added for a different event has no
        /// ThumbActivated delegate, so it leaves pResult exactly as the control passed it.
        /// </summary>
        public void ThumbActivated(int page, ref int pResult) {
            if ((m_ThumbActivatedDelegate != null)) {
                // The handler receives pResult by reference, so whatever value it stores goes back
                // to the control.
                m_ThumbActivatedDelegate(page, ref pResult);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the control's DeleteSelectedPages call unchanged; with no delegate in this
        /// slot, pResult keeps the value the control supplied.
        /// </summary>
        public void DeleteSelectedPages(ref int pResult) {
            if ((m_DeleteSelectedPagesDelegate != null)) {
                m_DeleteSelectedPagesDelegate(ref pResult);
                return;
            }
        }
        
        /// <summary>
        /// ThumbSelected has no result slot, so the handler can only observe the page number and
        /// cannot send a value back to the control.
        /// </summary>
        public void ThumbSelected(int page) {
            if ((m_ThumbSelectedDelegate != null)) {
                m_ThumbSelectedDelegate(page);
                return;
            }
        }
        
        /// <summary>
        /// message arrives as the acThumbnailCtrlShowMsgConsts value the control chose and is
        /// passed on without translation; the handler may answer through pResult.
        /// </summary>
        public void ShowMessage(PriraRex.acThumbnailCtrlShowMsgConsts message, ref int pResult) {
            if ((m_ShowMessageDelegate != null)) {
                m_ShowMessageDelegate(message, ref pResult);
                return;
            }
        }
        
        /// <summary>
        /// TotalSteps and CurrentStep are forwarded unchanged, with no range check, so a handler
        /// computing a ratio must handle TotalSteps being 0 itself.
        /// </summary>
        public void ProcessingProgress(int TotalSteps, int CurrentStep, ref int pResult) {
            if ((m_ProcessingProgressDelegate != null)) {
                // Arguments keep the interface order, TotalSteps first and CurrentStep second.
                m_ProcessingProgressDelegate(TotalSteps, CurrentStep, ref pResult);
                return;
            }
        }
        
        /// <summary>
        /// xPos and yPos are forwarded as received, and pResult is unchanged without a handler.
        /// </summary>
        public void ContextSensitiveMenu(int xPos, int yPos, ref int pResult) {
            if ((m_ContextSensitiveMenuDelegate != null)) {
                m_ContextSensitiveMenuDelegate(xPos, yPos, ref pResult);
                return;
            }
        }
        /// <summary>
        /// Internal, so within this assembly only the provider add_ methods create sinks. Every
        /// delegate slot starts null and the cookie starts at 0 until Advise supplies the real
        /// value; these assignments restate the defaults the fields already get.
        /// </summary>
        internal _IacThumbnailCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ThumbActivatedDelegate = null;
            this.m_DeleteSelectedPagesDelegate = null;
            this.m_ThumbSelectedDelegate = null;
            this.m_ShowMessageDelegate = null;
            this.m_ProcessingProgressDelegate = null;
            this.m_ContextSensitiveMenuDelegate = null;
        }
    }
    
    /// <summary>
    ///Provides the ability to Add and Remove the event handlers for interface "_IacThumbnailCtrlEvents"
    /// </summary>
    internal sealed partial class _IacThumbnailCtrlEvents_EventProvider : PriraRex._IacThumbnailCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init queries it again
        /// each time the connection point has to be found anew.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Every sink advised through this provider, for all six events together, in the order they
        /// were added. It is null before the first add_ and again after the last removal or
        /// Dispose, and the remove_ methods treat null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected: the add_ methods test it to decide whether Init must run, and
        /// Dispose tests it to decide whether anything needs unadvising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the thumbnail event interface and starts a new, empty
        /// sink list. If the container has no such connection point, FindConnectionPoint throws,
        /// m_ConnectionPoint stays null and the calling add_ ends without advising anything.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID is built from its 16-byte form; FindConnectionPoint only succeeds
            // if this matches the ID of the event interface the sinks implement.
            System.Guid IID_IacThumbnailCtrlEvents = new System.Guid(new byte[] {
                        192,
                        49,
                        32,
                        156,
                        199,
                        45,
                        51,
                        76,
                        142,
                        162,
                        33,
                        159,
                        46,
                        248,
                        195,
                        114});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_IacThumbnailCtrlEvents, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created together with the connection point, so both become non-null here
            // and both are cleared together on the last removal or in Dispose.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds an event handler for "ThumbActivated"
        /// </summary>
        public void add_ThumbActivated(PriraRex._IacThumbnailCtrlEvents_ThumbActivatedEventHandler newDelegate) {
            // Locks on the provider itself, so add, remove and Dispose never interleave on the
            // list or the connection point.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink is made for each handler, even when the same delegate was added
                // before. Adding one delegate twice advises two sinks, and the handler then runs
                // twice for each event.
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the exception leaves the method before the sink is stored, so
                // the list holds only sinks that were really advised.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie stays on the sink because Unadvise needs it later, in
                // remove_ThumbActivated or Dispose.
                helper.m_dwCookie = cookie;
                helper.m_ThumbActivatedDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ThumbActivated"
        /// </summary>
        public void remove_ThumbActivated(PriraRex._IacThumbnailCtrlEvents_ThumbActivatedEventHandler oldDelegate) {
            // Removes at most one sink: the first, in adding order, whose ThumbActivated delegate
            // equals oldDelegate. A delegate never added, or a null one, matches nothing and
            // changes nothing, and so does a call made before any add_ or after Dispose.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before any removal, so count <= 1 below means the sink just
                    // removed was the only one left, for any event.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            // Sinks for the other five events share this list with a null
                            // ThumbActivated slot, so the null check skips them.
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method and object still removes the handler added
                            // earlier.
                            if (((helper.m_ThumbActivatedDelegate != null) 
                                        && (helper.m_ThumbActivatedDelegate.Equals(oldDelegate)))) {
                                // The break right after this removal keeps the loop from reading
                                // the shortened list with the old count.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise takes the cookie Advise returned and stops the control
                                // from calling this sink.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Worked example: with sinks A, B and C for any events, removing B
                                // sees count 3 and keeps the connection. Removing A then sees 2.
                                // Removing C sees 1, so the connection point is released, both
                                // fields go null, and the next add_ runs Init again.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "DeleteSelectedPages"
        /// </summary>
        public void add_DeleteSelectedPages(PriraRex._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler newDelegate) {
            // Same steps as add_ThumbActivated, but the delegate goes into the DeleteSelectedPages
            // slot, whose handler can reply to the control through pResult.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteSelectedPagesDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "DeleteSelectedPages"
        /// </summary>
        public void remove_DeleteSelectedPages(PriraRex._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler oldDelegate) {
            // Checks only the DeleteSelectedPages slot. Because each sink fills a single slot,
            // this finds only sinks added through add_DeleteSelectedPages.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_DeleteSelectedPagesDelegate != null) 
                                        && (helper.m_DeleteSelectedPagesDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt, so a value of 1 here means
                                // the list is now empty.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "ThumbSelected"
        /// </summary>
        public void add_ThumbSelected(PriraRex._IacThumbnailCtrlEvents_ThumbSelectedEventHandler newDelegate) {
            // Each add advises another sink. With k ThumbSelected handlers, the control calls k
            // sinks that react, plus every sink for the other events, each time a thumbnail is
            // selected.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ThumbSelectedDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ThumbSelected"
        /// </summary>
        public void remove_ThumbSelected(PriraRex._IacThumbnailCtrlEvents_ThumbSelectedEventHandler oldDelegate) {
            // If oldDelegate was added twice, this removes the earlier sink only; a second call
            // removes the other one.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ThumbSelectedDelegate != null) 
                                        && (helper.m_ThumbSelectedDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "ShowMessage"
        /// </summary>
        public void add_ShowMessage(PriraRex._IacThumbnailCtrlEvents_ShowMessageEventHandler newDelegate) {
            // The ShowMessage sink is advised before its delegate is stored, and it is listed only
            // after both steps succeed.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShowMessageDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ShowMessage"
        /// </summary>
        public void remove_ShowMessage(PriraRex._IacThumbnailCtrlEvents_ShowMessageEventHandler oldDelegate) {
            // The loop runs only while index is below the count taken at entry and stops at the
            // first match, so it never indexes past the list after a removal.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ShowMessageDelegate != null) 
                                        && (helper.m_ShowMessageDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "ProcessingProgress"
        /// </summary>
        public void add_ProcessingProgress(PriraRex._IacThumbnailCtrlEvents_ProcessingProgressEventHandler newDelegate) {
            // Progress handlers are added like the others, one advised sink per handler.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProcessingProgressDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ProcessingProgress"
        /// </summary>
        public void remove_ProcessingProgress(PriraRex._IacThumbnailCtrlEvents_ProcessingProgressEventHandler oldDelegate) {
            // Only the ProcessingProgress slot is compared; handlers for other events with the
            // same target and method are left alone.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ProcessingProgressDelegate != null) 
                                        && (helper.m_ProcessingProgressDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing here drops the provider's reference to the connection
                                // point; the container stays held, so a later add_ can look the
                                // point up again.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "ContextSensitiveMenu"
        /// </summary>
        public void add_ContextSensitiveMenu(PriraRex._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler newDelegate) {
            // Same steps as the other add_ methods, filling the ContextSensitiveMenu slot of a new
            // sink.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = new PriraRex._IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ContextSensitiveMenuDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ContextSensitiveMenu"
        /// </summary>
        public void remove_ContextSensitiveMenu(PriraRex._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler oldDelegate) {
            // After the list was set to null by an earlier last removal or Dispose, this does
            // nothing at all.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacThumbnailCtrlEvents_SinkHelper helper = ((PriraRex._IacThumbnailCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ContextSensitiveMenuDelegate != null) 
                                        && (helper.m_ContextSensitiveMenuDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When this branch runs, the list is empty, because count was
                                // taken before RemoveAt.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        /// <summary>
        /// Only casts the container; no COM call happens until the first add_, so no
        /// connection-point lookup is made if no handler is ever added. A container that does not
        /// implement IConnectionPointContainer makes this cast throw InvalidCastException.
        /// </summary>
        public _IacThumbnailCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, then suppresses
        /// finalization. A later add_ looks the connection point up again.
        /// </summary>
        public void Dispose() {
            // The same lock as add_ and remove_ keeps a handler change from running while the
            // sinks are being unadvised.
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    // Each sink is unadvised with its own cookie before the single release, since
                    // every sink in the list was advised on this same connection point.
                    foreach (PriraRex._IacThumbnailCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs outside the lock and even when nothing was connected, so a second Dispose finds
            // m_ConnectionPoint null and repeats only this step.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the property control's events, built the same way as the thumbnail sink but with
    /// three slots, for events that take no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IacPropCtrlEvents_SinkHelper : _IacPropCtrlEvents {
        
        /// <summary>
        ///OpeningChildDialog
        /// </summary>
        public _IacPropCtrlEvents_OpeningChildDialogEventHandler m_OpeningChildDialogDelegate;
        
        /// <summary>
        ///ClosingChildDialog
        /// </summary>
        public _IacPropCtrlEvents_ClosingChildDialogEventHandler m_ClosingChildDialogDelegate;
        
        /// <summary>
        ///SelectedObjectChanged
        /// </summary>
        public _IacPropCtrlEvents_SelectedObjectChangedEventHandler m_SelectedObjectChangedDelegate;
        
        /// <summary>
        ///Registration Cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// None of these three events carries arguments or a result slot, so handlers can only
        /// react to the notification and never answer the control.
        /// </summary>
        public void OpeningChildDialog() {
            if ((m_OpeningChildDialogDelegate != null)) {
                m_OpeningChildDialogDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Without a ClosingChildDialog delegate the call simply returns, which is what every sink
        /// added for the other two events does here.
        /// </summary>
        public void ClosingChildDialog() {
            if ((m_ClosingChildDialogDelegate != null)) {
                m_ClosingChildDialogDelegate();
                return;
            }
        }
        
        public void SelectedObjectChanged() {
            if ((m_SelectedObjectChangedDelegate != null)) {
                m_SelectedObjectChangedDelegate();
                return;
            }
        }
        /// <summary>
        /// Internal, so sinks come only from the property provider's add_ methods, with all slots
        /// null and the cookie 0 until Advise sets it.
        /// </summary>
        internal _IacPropCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OpeningChildDialogDelegate = null;
            this.m_ClosingChildDialogDelegate = null;
            this.m_SelectedObjectChangedDelegate = null;
        }
    }
    
    /// <summary>
    ///Provides the ability to Add and Remove the event handlers for interface "_IacPropCtrlEvents"
    /// </summary>
    internal sealed partial class _IacPropCtrlEvents_EventProvider : PriraRex._IacPropCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument and kept for the provider's lifetime, so Init can run
        /// again after the last removal.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the sinks for all three property events together; it is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null only between a successful Init and the last removal or Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the property-event connection point and starts an empty sink list. A failing
        /// lookup throws and leaves the provider unconnected.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Must match the ID of the event interface the property sinks implement, or the lookup
            // fails.
            System.Guid IID_IacPropCtrlEvents = new System.Guid(new byte[] {
                        131,
                        179,
                        141,
                        48,
                        110,
                        34,
                        71,
                        66,
                        176,
                        132,
                        211,
                        231,
                        149,
                        150,
                        40,
                        77});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_IacPropCtrlEvents, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is only created after the lookup returned, so a throwing
            // FindConnectionPoint leaves both fields as they were.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds an event handler for "OpeningChildDialog"
        /// </summary>
        public void add_OpeningChildDialog(PriraRex._IacPropCtrlEvents_OpeningChildDialogEventHandler newDelegate) {
            // Connects on first use, then advises one new sink that carries only this delegate.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacPropCtrlEvents_SinkHelper helper = new PriraRex._IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                // A failing Advise throws before the sink is listed, so no entry exists without a
                // valid cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OpeningChildDialogDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "OpeningChildDialog"
        /// </summary>
        public void remove_OpeningChildDialog(PriraRex._IacPropCtrlEvents_OpeningChildDialogEventHandler oldDelegate) {
            // Removes only the earliest sink whose OpeningChildDialog delegate equals oldDelegate,
            // then stops searching.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacPropCtrlEvents_SinkHelper helper = ((PriraRex._IacPropCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OpeningChildDialogDelegate != null) 
                                        && (helper.m_OpeningChildDialogDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With count 1 at entry, the list is now empty, so the connection
                                // point is released and the provider returns to its unconnected
                                // state.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "ClosingChildDialog"
        /// </summary>
        public void add_ClosingChildDialog(PriraRex._IacPropCtrlEvents_ClosingChildDialogEventHandler newDelegate) {
            // Same steps as add_OpeningChildDialog, storing the delegate in the ClosingChildDialog
            // slot.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacPropCtrlEvents_SinkHelper helper = new PriraRex._IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClosingChildDialogDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "ClosingChildDialog"
        /// </summary>
        public void remove_ClosingChildDialog(PriraRex._IacPropCtrlEvents_ClosingChildDialogEventHandler oldDelegate) {
            // A null list, an empty list or no match all leave the provider unchanged.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacPropCtrlEvents_SinkHelper helper = ((PriraRex._IacPropCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ClosingChildDialogDelegate != null) 
                                        && (helper.m_ClosingChildDialogDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        ///Adds an event handler for "SelectedObjectChanged"
        /// </summary>
        public void add_SelectedObjectChanged(PriraRex._IacPropCtrlEvents_SelectedObjectChangedEventHandler newDelegate) {
            // Adding the same SelectedObjectChanged delegate twice advises two sinks, so it runs
            // twice each time the selected object changes.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                PriraRex._IacPropCtrlEvents_SinkHelper helper = new PriraRex._IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectedObjectChangedDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///Removes an event handler for "SelectedObjectChanged"
        /// </summary>
        public void remove_SelectedObjectChanged(PriraRex._IacPropCtrlEvents_SelectedObjectChangedEventHandler oldDelegate) {
            // Call once per earlier add of the same delegate to remove it completely, since each
            // call removes a single sink.
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            PriraRex._IacPropCtrlEvents_SinkHelper helper = ((PriraRex._IacPropCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_SelectedObjectChangedDelegate != null) 
                                        && (helper.m_SelectedObjectChangedDelegate.Equals(oldDelegate)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        /// <summary>
        /// No COM call is made here; the connection point is looked up on the first add_.
        /// </summary>
        public _IacPropCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the thumbnail
        /// provider does.
        /// </summary>
        public void Dispose() {
            // Takes the same lock as the add_ and remove_ methods before touching the sink list.
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    // Every listed sink is unadvised with its own cookie before the connection
                    // point is released.
                    foreach (PriraRex._IacPropCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs even when nothing was connected, so calling Dispose more than once only repeats
            // this step.
            System.GC.SuppressFinalize(this);
        }
    }
}
