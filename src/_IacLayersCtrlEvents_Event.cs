using System.Runtime.InteropServices;

namespace PriraRex
{
    /// <summary>
    /// The events of the control's source interface. ComEventInterface names the provider that
    /// connects a handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IacLayersCtrlEvents), typeof(_IacLayersCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IacLayersCtrlEvents_Event
    {
        event _IacLayersCtrlEvents_LayerActivatedEventHandler LayerActivated;
        event _IacLayersCtrlEvents_ShowMessageEventHandler ShowMessage;
        event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
    }

    /// <summary>
    /// Joins the provider's add_ and remove_ methods to the events of the interface.
    /// </summary>
    internal sealed partial class _IacLayersCtrlEvents_EventProvider
    {
        event _IacLayersCtrlEvents_LayerActivatedEventHandler _IacLayersCtrlEvents_Event.LayerActivated
        {
            add { add_LayerActivated(value); }
            remove { remove_LayerActivated(value); }
        }

        event _IacLayersCtrlEvents_ShowMessageEventHandler _IacLayersCtrlEvents_Event.ShowMessage
        {
            add { add_ShowMessage(value); }
            remove { remove_ShowMessage(value); }
        }

        event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler _IacLayersCtrlEvents_Event.ContextSensitiveMenu
        {
            add { add_ContextSensitiveMenu(value); }
            remove { remove_ContextSensitiveMenu(value); }
        }
    }
}
