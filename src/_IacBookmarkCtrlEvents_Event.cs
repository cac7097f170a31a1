using System.Runtime.InteropServices;

namespace PriraRex
{
    /// <summary>
    /// The events of the control's source interface. ComEventInterface names the provider that
    /// connects a handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IacBookmarkCtrlEvents), typeof(_IacBookmarkCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IacBookmarkCtrlEvents_Event
    {
        event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
    }

    /// <summary>
    /// Joins the provider's add_ and remove_ methods to the events of the interface.
    /// </summary>
    internal sealed partial class _IacBookmarkCtrlEvents_EventProvider
    {
        event _IacBookmarkCtrlEvents_SizeToZeroEventHandler _IacBookmarkCtrlEvents_Event.SizeToZero
        {
            add { add_SizeToZero(value); }
            remove { remove_SizeToZero(value); }
        }
    }
}
