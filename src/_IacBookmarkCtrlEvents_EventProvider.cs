/*
 * Bridges a native control's SizeToZero event to .NET delegates through a COM connection point.
 * Each added handler gets its own sink, advised with its own cookie and kept in a list so it can
 * be unadvised later. The connection point is looked up on the first add and released, along with
 * the list, when the last sink is removed or on Dispose; the next add looks it up again. Add,
 * remove and Dispose each lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;

namespace PriraRex
{
    /// <summary>
    /// This sink is handed to the connection point, and the native side calls SizeToZero on it.
    /// ClassInterface None exposes only the event interface to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IacBookmarkCtrlEvents_SinkHelper : _IacBookmarkCtrlEvents
    {
        public _IacBookmarkCtrlEvents_SizeToZeroEventHandler m_SizeToZeroDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise, so that this exact sink can be unadvised later.
        /// </summary>
        public int m_dwCookie;

        public void SizeToZero()
        {
            if ((m_SizeToZeroDelegate != null))
            {
                m_SizeToZeroDelegate();
            }
        }

        internal _IacBookmarkCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SizeToZeroDelegate = null;
        }
    }

    internal sealed partial class _IacBookmarkCtrlEvents_EventProvider : _IacBookmarkCtrlEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler. It is null until the first add, and null again after
        /// the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the event interface's connection point and starts an empty sink
        /// list. Only add calls this, and only when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;

            Guid IID_IacBookmarkCtrlEvents = new Guid(new byte[] {
                0x27, 0xaf, 0x98, 0x5b, 0x15, 0xdd, 0x5d, 0x49, 0xb1, 0x60, 0x94, 0xd9,
                0xf6, 0x64, 0x6b, 0x73});

            m_ConnectionPointContainer.FindConnectionPoint(
              ref IID_IacBookmarkCtrlEvents, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void add_SizeToZero
          (_IacBookmarkCtrlEvents_SizeToZeroEventHandler
              handler)
        {
            _IacBookmarkCtrlEvents_SinkHelper sinkObject = null;
            int dwCookie = 0;

            if (m_ConnectionPoint == null) { Init(); }

            // A new sink is created on every add, so adding the same handler twice advises two
            // sinks and needs two removes.
            sinkObject = new _IacBookmarkCtrlEvents_SinkHelper();
            m_ConnectionPoint.Advise(sinkObject, out dwCookie);
            sinkObject.m_dwCookie = dwCookie;
            sinkObject.m_SizeToZeroDelegate = handler;
            m_aEventSinkHelpers.Add(sinkObject);
        }

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void remove_SizeToZero
          (_IacBookmarkCtrlEvents_SizeToZeroEventHandler
               handler)
        {
            int count;
            int index;
            _IacBookmarkCtrlEvents_SinkHelper sinkObject;

            if ((m_aEventSinkHelpers != null))
            {
                count = m_aEventSinkHelpers.Count;

                // Only the first sink whose delegate equals handler is removed. A handler that was
                // never added leaves everything unchanged.
                for (index = 0; index < count; index++)
                {
                    sinkObject = (_IacBookmarkCtrlEvents_SinkHelper)
                      m_aEventSinkHelpers[index];
                    if ((sinkObject.m_SizeToZeroDelegate != null)
                                && sinkObject.m_SizeToZeroDelegate.Equals
                                (handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                        // count is the size before removal, so a count of 1 means the list is now
                        // empty. For example, with two handlers added, the first remove breaks
                        // here and the second releases the connection point.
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
        public _IacBookmarkCtrlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, runs the
        /// finalizer through reflection, then suppresses the later GC run.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
        public void Dispose()
        {
            if (m_ConnectionPoint != null)
            {
                foreach (_IacBookmarkCtrlEvents_SinkHelper sinkObject in m_aEventSinkHelpers)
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
