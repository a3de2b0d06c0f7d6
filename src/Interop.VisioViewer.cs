/*
 * Routes COM connection-point events from a viewer object to .NET delegates. The provider holds an
 * object cast to IConnectionPointContainer. The first time any event gets a handler, Init finds
 * the connection point for one interface ID and creates the sink list. Each added handler gets its
 * own sink helper, registered through Advise, and the returned cookie is kept so remove can call
 * Unadvise later; when the source calls a sink method, the sink forwards to its one non-null
 * delegate. Every add and remove accessor locks the provider and shares the connection point and
 * sink list, and removing the last sink releases the point so the next add starts over with Init.
 */
namespace VisioViewer
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// Instances are handed to the connection point as event sinks. ClassInterfaceType.None gives
    /// COM no class interface, so callers reach the sink only through _IViewerEvents. A sink made
    /// by the provider has exactly one delegate field set, so only the matching method forwards
    /// anything and the rest return without effect.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IViewerEvents_SinkHelper : _IViewerEvents
    {
        /// <summary>
        /// Cookie that Advise returned for this sink; the provider passes it to Unadvise to end
        /// just this sink's subscription. It stays 0 until Advise fills it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only in sinks made by the OnDocumentLoaded add accessor; the matching remove
        /// accessor finds the sink by calling Equals on this field.
        /// </summary>
        public _IViewerEvents_OnDocumentLoadedEventHandler m_OnDocumentLoadedDelegate;

        /// <summary>
        /// Like the other delegate fields, this is null unless the sink was created for this event,
        /// and the remove accessor for this event matches sinks on it.
        /// </summary>
        public _IViewerEvents_OnPageChangedEventHandler m_OnPageChangedDelegate;

        /// <summary>
        /// Holds the handler for selection changes in sinks created by the OnSelectionChanged add
        /// accessor, and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;

        /// <summary>
        /// Holds the handler for unloads in sinks created by the OnDocumentUnloaded add accessor,
        /// and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnDocumentUnloadedEventHandler m_OnDocumentUnloadedDelegate;

        /// <summary>
        /// Holds the handler for view changes in sinks created by the OnViewChanged add accessor,
        /// and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnViewChangedEventHandler m_OnViewChangedDelegate;

        /// <summary>
        /// Holds the handler for toolbar customization in sinks created by the OnToolbarCustomized
        /// add accessor, and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnToolbarCustomizedEventHandler m_OnToolbarCustomizedDelegate;

        /// <summary>
        /// Holds the handler for layer changes in sinks created by the OnLayerChanged add accessor,
        /// and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnLayerChangedEventHandler m_OnLayerChangedDelegate;

        /// <summary>
        /// Holds the handler for markup overlay visibility in sinks created by the matching add
        /// accessor, and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnMarkupOverlaysVisibleChangedEventHandler m_OnMarkupOverlaysVisibleChangedDelegate;

        /// <summary>
        /// Holds the handler for reviewer changes in sinks created by the OnReviewerChanged add
        /// accessor, and stays null in all others.
        /// </summary>
        public _IViewerEvents_OnReviewerChangedEventHandler m_OnReviewerChangedDelegate;

        /// <summary>
        /// The source calls this on every advised sink, not only on the one created for this event,
        /// so the null check is what makes sinks for other events ignore it.
        /// </summary>
        public void OnDocumentLoaded()
        {
            if (this.m_OnDocumentLoadedDelegate != null)
            {
                this.m_OnDocumentLoadedDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// The page index is passed on unchanged; no range check is done here, so a handler sees
        /// whatever value the source sends.
        /// </summary>
        public void OnPageChanged(int pageIndex)
        {
            if (this.m_OnPageChangedDelegate != null)
            {
                this.m_OnPageChangedDelegate.Invoke(pageIndex);
            }
        }

        /// <summary>
        /// The shape index is passed through as received, and sinks without a selection handler
        /// skip the call.
        /// </summary>
        public void OnSelectionChanged(int shapeIndex)
        {
            if (this.m_OnSelectionChangedDelegate != null)
            {
                this.m_OnSelectionChangedDelegate.Invoke(shapeIndex);
            }
        }

        /// <summary>
        /// Same shape as OnDocumentLoaded: the sink forwards only when it was created for the
        /// unload event.
        /// </summary>
        public void OnDocumentUnloaded()
        {
            if (this.m_OnDocumentUnloadedDelegate != null)
            {
                this.m_OnDocumentUnloadedDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// The three doubles are forwarded in the order received: the page x and y at the view
        /// center, then the zoom factor. No unit conversion happens here.
        /// </summary>
        public void OnViewChanged(double pageXAtViewCenter, double pageYAtViewCenter, double zoomFactor)
        {
            if (this.m_OnViewChangedDelegate != null)
            {
                this.m_OnViewChangedDelegate.Invoke(pageXAtViewCenter, pageYAtViewCenter, zoomFactor);
            }
        }

        /// <summary>
        /// The event carries no arguments; a sink without this delegate does nothing.
        /// </summary>
        public void OnToolbarCustomized()
        {
            if (this.m_OnToolbarCustomizedDelegate != null)
            {
                this.m_OnToolbarCustomizedDelegate.Invoke();
            }
        }

        /// <summary>
        /// All five values are forwarded unchanged. The color arrives as a uint and is not split
        /// into channels, and transparency is passed as the raw double.
        /// </summary>
        public void OnLayerChanged(int layerIndex, bool visible, bool colorOverride, uint color, double transparency)
        {
            if (this.m_OnLayerChangedDelegate != null)
            {
                this.m_OnLayerChangedDelegate.Invoke(layerIndex, visible, colorOverride, color, transparency);
            }
        }

        /// <summary>
        /// Forwards the new visibility flag only when this sink was created for the markup overlay
        /// event.
        /// </summary>
        public void OnMarkupOverlaysVisibleChanged(bool visible)
        {
            if (this.m_OnMarkupOverlaysVisibleChangedDelegate != null)
            {
                this.m_OnMarkupOverlaysVisibleChangedDelegate.Invoke(visible);
            }
        }

        /// <summary>
        /// The reviewer index and visibility flag pass through in the same order; no check is made
        /// on the index.
        /// </summary>
        public void OnReviewerChanged(int reviewerIndex, bool visible)
        {
            if (this.m_OnReviewerChangedDelegate != null)
            {
                this.m_OnReviewerChangedDelegate.Invoke(reviewerIndex, visible);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The provider fills in the cookie
        /// and one delegate right after construction, and every field starts at 0 or null.
        /// </summary>
        internal _IViewerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDocumentLoadedDelegate = null;
            this.m_OnPageChangedDelegate = null;
            this.m_OnSelectionChangedDelegate = null;
            this.m_OnDocumentUnloadedDelegate = null;
            this.m_OnViewChangedDelegate = null;
            this.m_OnToolbarCustomizedDelegate = null;
            this.m_OnLayerChangedDelegate = null;
            this.m_OnMarkupOverlaysVisibleChangedDelegate = null;
            this.m_OnReviewerChangedDelegate = null;
            return;
        }
    }

    sealed partial class _IViewerEvents_EventProvider : _IViewerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which can run more than once because
        /// the connection point is cleared after the last removal.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per successful add, across all nine events. It is null before the first Init
        /// and after the last sink is removed, and each remove accessor checks for that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value here means no subscription is active. Each add accessor tests it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one fixed interface ID and starts a new, empty sink
        /// list. Callers hold the provider lock, so no other add or remove sees the fields halfway
        /// set.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid interfaceId;
            // The sixteen bytes are passed to the Guid(byte[]) constructor, which takes them in
            // the Guid's own byte order, so their order here must not change.
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 158;
            guidBytes[1] = 9;
            guidBytes[2] = 44;
            guidBytes[3] = 179;
            guidBytes[4] = 216;
            guidBytes[5] = 197;
            guidBytes[6] = 124;
            guidBytes[7] = 78;
            guidBytes[8] = 149;
            guidBytes[9] = 99;
            guidBytes[10] = 61;
            guidBytes[11] = 87;
            guidBytes[12] = 76;
            guidBytes[13] = 66;
            guidBytes[14] = 194;
            guidBytes[15] = 254;
            interfaceId = new Guid(guidBytes);
            // ComTypes.IConnectionPointContainer turns a failing HRESULT into an exception. In
            // that case this line throws before either field below is assigned, and the calling
            // add accessor fails without adding a sink.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref interfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Any earlier list was already set to null by the last removal, so each Init cycle
            // starts with its own list.
            this.m_aEventSinkHelpers = new ArrayList();
            return;
        }


        #region "_IViewerEvents_Event Implementation"

        /// <summary>
        /// Each handler added gets a separate sink and cookie. Adding the same delegate twice makes
        /// two subscriptions, and each remove call undoes one of them.
        /// </summary>
        public event _IViewerEvents_OnDocumentLoadedEventHandler OnDocumentLoaded
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                // The Enter overload with a ref flag sets lockTaken only when the lock is
                // acquired, so the finally block calls Exit only for a lock this call holds.
                bool lockTaken = false;
                try
                {
                    // Locking on the provider serializes every add and remove for all nine events,
                    // because they share the connection point and the sink list.
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Lazy setup: the first add after construction, or after the last removal,
                    // calls Init.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    // Advise runs before the delegate is stored. If the source fires during that
                    // gap, the sink's null check drops the call. If Advise throws, the sink is
                    // never added to the list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnDocumentLoadedDelegate = value;
                    // The list keeps add order, so the remove accessor finds the earliest matching
                    // sink first.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                // The lock has been released by now whether Advise succeeded or threw.
                return;
            }
            // Removes at most one subscription per call. A handler that was never added, or was
            // added to a different event, matches nothing and the call changes no state.
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // A null list means no sink exists, either before any add or after the last
                    // removal, so removal does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is taken before RemoveAt and then used to spot the last sink.
                        // Example: with 2 sinks, removing one finds count 2 and keeps the
                        // connection point; removing the other finds count 1 and releases it.
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares both the target and the method, so a new
                            // delegate built from the same method and object still matches.
                            if (sinkHelper.m_OnDocumentLoadedDelegate != null && sinkHelper.m_OnDocumentLoadedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The sink is removed from the list first and then unadvised with
                                // its own cookie, so the source stops calling only that sink.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A count of 1 or less means the list is now empty. The connection
                                // point is released and both fields are cleared so the next add
                                // runs Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // Breaking right after RemoveAt is what keeps the loop bound,
                                // taken before the removal, from indexing past the shortened list.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same add and remove pattern as OnDocumentLoaded, but the handler lives in the sink's
        /// page-changed field.
        /// </summary>
        public event _IViewerEvents_OnPageChangedEventHandler OnPageChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    // Gets its own cookie from the shared connection point. Example: adding a page
                    // handler A and then a selection handler B gives a list [sinkA, sinkB] on one
                    // connection point.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnPageChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Continuing the example: removing A finds it at index 0 with count 2,
                    // unadvises it and keeps the point, leaving [sinkB].
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnPageChangedDelegate != null && sinkHelper.m_OnPageChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The release happens only when the sink being removed is the
                                // list's sole entry, whichever event that sink belongs to.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's selection-changed field.
        /// </summary>
        public event _IViewerEvents_OnSelectionChangedEventHandler OnSelectionChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnSelectionChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    // Continuing the example: removing B now sees count 1, unadvises it, releases
                    // the connection point and sets both fields to null.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnSelectionChangedDelegate != null && sinkHelper.m_OnSelectionChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // After this, a later add for any event calls Init again and
                                    // gets a new list.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's document-unloaded field.
        /// </summary>
        public event _IViewerEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    // Sinks for loaded and unloaded handlers are separate objects, though both
                    // receive every event call from the source.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnDocumentUnloadedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Only the unloaded field is compared, so a delegate registered for
                            // OnDocumentLoaded is not removed here even if it is the same
                            // delegate.
                            if (sinkHelper.m_OnDocumentUnloadedDelegate != null && sinkHelper.m_OnDocumentUnloadedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's view-changed field.
        /// </summary>
        public event _IViewerEvents_OnViewChangedEventHandler OnViewChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The stored handler gets the view center coordinates and the zoom factor
                    // through the sink's OnViewChanged.
                    sinkHelper.m_OnViewChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // The scan stops at the first sink whose view-changed delegate equals
                            // the value given.
                            if (sinkHelper.m_OnViewChangedDelegate != null && sinkHelper.m_OnViewChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's toolbar-customized field.
        /// </summary>
        public event _IViewerEvents_OnToolbarCustomizedEventHandler OnToolbarCustomized
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnToolbarCustomizedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Sinks for other events have a null toolbar field and are skipped by
                            // the null check before Equals.
                            if (sinkHelper.m_OnToolbarCustomizedDelegate != null && sinkHelper.m_OnToolbarCustomizedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's layer-changed field.
        /// </summary>
        public event _IViewerEvents_OnLayerChangedEventHandler OnLayerChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This handler receives all five layer values that the sink forwards.
                    sinkHelper.m_OnLayerChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnLayerChangedDelegate != null && sinkHelper.m_OnLayerChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The release path is shared: it runs here only if this layer sink
                                // was the last entry left.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's markup-overlays-visible field.
        /// </summary>
        public event _IViewerEvents_OnMarkupOverlaysVisibleChangedEventHandler OnMarkupOverlaysVisibleChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This handler receives the single visibility flag passed by the source.
                    sinkHelper.m_OnMarkupOverlaysVisibleChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnMarkupOverlaysVisibleChangedDelegate != null && sinkHelper.m_OnMarkupOverlaysVisibleChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Same pattern; the handler is stored in the sink's reviewer-changed field.
        /// </summary>
        public event _IViewerEvents_OnReviewerChangedEventHandler OnReviewerChanged
        {
            add
            {
                _IViewerEvents_SinkHelper sinkHelper;
                int cookie;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    sinkHelper = new _IViewerEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This handler receives the reviewer index and the visibility flag.
                    sinkHelper.m_OnReviewerChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
            remove
            {
                int count;
                int index;
                _IViewerEvents_SinkHelper sinkHelper;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (index = 0; index < count; index++)
                        {
                            sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnReviewerChangedDelegate != null && sinkHelper.m_OnReviewerChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing the connection point here ends the provider's hold
                                    // on it until the next add calls Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                return;
            }
        }

        #endregion

        /// <summary>
        /// Only casts and stores the container, so no connection point is looked up until the first
        /// handler is added. An object that does not implement IConnectionPointContainer makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public _IViewerEvents_EventProvider(Object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
            return;
        }

        /// <summary>
        /// Runs Finalize directly, then SuppressFinalize stops the runtime from calling the
        /// finalizer again later for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
