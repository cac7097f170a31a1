using System.Runtime.InteropServices;

namespace PriraRex
{
    /// <summary>
    /// The events of the control's source interface. ComEventInterface names the provider that
    /// connects a handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IacPropCtrlEvents), typeof(_IacPropCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IacPropCtrlEvents_Event
    {
        event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;
        event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;
        event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
    }

    /// <summary>
    /// Joins the provider's add_ and remove_ methods to the events of the interface.
    /// </summary>
    internal sealed partial class _IacPropCtrlEvents_EventProvider
    {
        event _IacPropCtrlEvents_OpeningChildDialogEventHandler _IacPropCtrlEvents_Event.OpeningChildDialog
        {
            add { add_OpeningChildDialog(value); }
            remove { remove_OpeningChildDialog(value); }
        }

        event _IacPropCtrlEvents_ClosingChildDialogEventHandler _IacPropCtrlEvents_Event.ClosingChildDialog
        {
            add { add_ClosingChildDialog(value); }
            remove { remove_ClosingChildDialog(value); }
        }

        event _IacPropCtrlEvents_SelectedObjectChangedEventHandler _IacPropCtrlEvents_Event.SelectedObjectChanged
        {
            add { add_SelectedObjectChanged(value); }
            remove { remove_SelectedObjectChanged(value); }
        }
    }
}
