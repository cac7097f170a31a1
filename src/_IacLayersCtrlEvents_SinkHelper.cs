/*
 * Receives the layers control's events as the COM-visible implementer of _IacLayersCtrlEvents.
 * Each event is forwarded to the matching delegate field if that field is set, and ignored
 * otherwise. The event provider creates one sink per handler, sets one delegate and the Advise
 * cookie, and later uses the cookie to unadvise the sink.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IacLayersCtrlEvents_SinkHelper : _IacLayersCtrlEvents
    {
        public int m_dwCookie;

        public _IacLayersCtrlEvents_LayerActivatedEventHandler m_LayerActivatedDelegate;

        public _IacLayersCtrlEvents_ShowMessageEventHandler m_ShowMessageDelegate;

        public _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler m_ContextSensitiveMenuDelegate;

        public void LayerActivated([In, Out] ref int Continue)
        {
            if (m_LayerActivatedDelegate != null)
            {
                // Passing Continue by ref lets the handler's change reach the native caller.
                m_LayerActivatedDelegate(ref Continue);
            }
        }

        public void ShowMessage([ComAliasName("PriraRex.acLayersCtrlShowMsgConsts")] acLayersCtrlShowMsgConsts message, [In, Out] ref int ShowDefault)
        {
            if (m_ShowMessageDelegate != null)
            {
                m_ShowMessageDelegate(message, ref ShowDefault);
            }
        }

        public void ContextSensitiveMenu([In] int xPos, [In] int yPos, [In, Out] ref int Continue)
        {
            if (m_ContextSensitiveMenuDelegate != null)
            {
                m_ContextSensitiveMenuDelegate(xPos, yPos, ref Continue);
            }
        }

        internal _IacLayersCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LayerActivatedDelegate = null;
            m_ShowMessageDelegate = null;
            m_ContextSensitiveMenuDelegate = null;
        }
    }
}
