/*
 * Bridges the layers control's LayerActivated, ShowMessage and ContextSensitiveMenu events to .NET
 * delegates through one COM connection point. Each add creates its own sink with only that event's
 * delegate set, advises it, and stores it in a single list shared by all three events. The
 * connection point is found on the first add of any event. It is released when the list's last
 * sink, of whatever event, is removed, or on Dispose. Add, remove and Dispose each lock on the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;

namespace PriraRex
{
    internal sealed partial class _IacLayersCtrlEvents_EventProvider : _IacLayersCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sinks for all three events together. It is null before the first add and after the
        /// last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null whenever no sink is advised; each add checks this to decide whether to call Init
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the event interface's connection point and starts a fresh sink list. Each add
        /// calls this only when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;

            Guid IID_IacLayersCtrlEvents = new Guid(new byte[] {
                0x18, 0x7b, 0xfe, 0xa7, 0x5a, 0xbb, 0xc4, 0x45, 0xa7, 0xff, 0x88, 0xc6,
                0x5d, 0x0a, 0xf9, 0x2e});

            m_ConnectionPointContainer.FindConnectionPoint(
              ref IID_IacLayersCtrlEvents, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void add_LayerActivated
          (_IacLayersCtrlEvents_LayerActivatedEventHandler
              handler)
        {
            _IacLayersCtrlEvents_SinkHelper sinkObject = null;
            int dwCookie = 0;

            if (m_ConnectionPoint == null) { Init(); }

            // Each handler gets a separate sink carrying one delegate and its own Advise cookie. A
            // sink made for one event skips calls for the other two through its null checks.
            sinkObject = new _IacLayersCtrlEvents_SinkHelper();
            // Advise runs before the delegate is stored, so an event that arrives in between finds
            // a null delegate and is skipped.
            m_ConnectionPoint.Advise(sinkObject, out dwCookie);
            sinkObject.m_dwCookie = dwCookie;
            sinkObject.m_LayerActivatedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkObject);
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void remove_LayerActivated
          (_IacLayersCtrlEvents_LayerActivatedEventHandler
               handler)
        {
            int count;
            int index;
            _IacLayersCtrlEvents_SinkHelper sinkObject;

            if ((m_aEventSinkHelpers != null))
            {
                count = m_aEventSinkHelpers.Count;

                // Searches the shared list for the first sink whose LayerActivated delegate equals
                // handler. If nothing matches, everything is left as it was.
                for (index = 0; index < count; index++)
                {
                    sinkObject = (_IacLayersCtrlEvents_SinkHelper)
                      m_aEventSinkHelpers[index];
                    if ((sinkObject.m_LayerActivatedDelegate != null)
                                && sinkObject.m_LayerActivatedDelegate.Equals
                                (handler))
                    {
                        // count was taken before removal. The loop always breaks right after a
                        // removal, so the shifted indices are never read.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // count covers sinks of all three events, so a remaining ShowMessage sink
                        // keeps the connection point alive. For example, a count of 2 breaks here,
                        // while a count of 1 releases the connection point and nulls the list.
                        if ((count > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.
                          ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void add_ShowMessage
          (_IacLayersCtrlEvents_ShowMessageEventHandler
              handler)
        {
            _IacLayersCtrlEvents_SinkHelper sinkObject = null;
            int dwCookie = 0;

            if (m_ConnectionPoint == null) { Init(); }

            // Follows the same pattern as add_LayerActivated but stores the ShowMessage delegate;
            // adding one handler twice advises two sinks.
            sinkObject = new _IacLayersCtrlEvents_SinkHelper();
            m_ConnectionPoint.Advise(sinkObject, out dwCookie);
            sinkObject.m_dwCookie = dwCookie;
            sinkObject.m_ShowMessageDelegate = handler;
            m_aEventSinkHelpers.Add(sinkObject);
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void remove_ShowMessage
          (_IacLayersCtrlEvents_ShowMessageEventHandler
               handler)
        {
            int count;
            int index;
            _IacLayersCtrlEvents_SinkHelper sinkObject;

            // Does nothing when no sink list exists, which is the case before the first add or
            // after the connection point was released.
            if ((m_aEventSinkHelpers != null))
            {
                count = m_aEventSinkHelpers.Count;

                for (index = 0; index < count; index++)
                {
                    sinkObject = (_IacLayersCtrlEvents_SinkHelper)
                      m_aEventSinkHelpers[index];
                    if ((sinkObject.m_ShowMessageDelegate != null)
                                && sinkObject.m_ShowMessageDelegate.Equals
                                (handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // The connection point is released only when this removal empties the
                        // shared list.
                        if ((count > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.
                          ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void add_ContextSensitiveMenu
          (_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler
              handler)
        {
            _IacLayersCtrlEvents_SinkHelper sinkObject = null;
            int dwCookie = 0;

            if (m_ConnectionPoint == null) { Init(); }

            // Every add, for any of the three events, creates and advises a new sink, so the
            // number of cookies grows with each call.
            sinkObject = new _IacLayersCtrlEvents_SinkHelper();
            m_ConnectionPoint.Advise(sinkObject, out dwCookie);
            sinkObject.m_dwCookie = dwCookie;
            sinkObject.m_ContextSensitiveMenuDelegate = handler;
            m_aEventSinkHelpers.Add(sinkObject);
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void remove_ContextSensitiveMenu
          (_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler
               handler)
        {
            int count;
            int index;
            _IacLayersCtrlEvents_SinkHelper sinkObject;

            if ((m_aEventSinkHelpers != null))
            {
                count = m_aEventSinkHelpers.Count;

                // Each remove drops at most one sink, so a handler added twice needs two removes.
                for (index = 0; index < count; index++)
                {
                    sinkObject = (_IacLayersCtrlEvents_SinkHelper)
                      m_aEventSinkHelpers[index];
                    if ((sinkObject.m_ContextSensitiveMenuDelegate != null)
                                && sinkObject.m_ContextSensitiveMenuDelegate.Equals
                                (handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // A count of 1 means this was the last sink of any event, so the
                        // connection point is released and the next add runs Init again.
                        if ((count > 1))
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.
                          ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        // ctor.
        public _IacLayersCtrlEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if container does not support
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, runs the
        /// finalizer through reflection, then suppresses the later GC run.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Dispose()
        {
            // Skips the unadvise and release when nothing was ever added or the last sink was
            // already removed.
            if (m_ConnectionPoint != null)
            {
                foreach (_IacLayersCtrlEvents_SinkHelper sinkObject in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.
                  ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
