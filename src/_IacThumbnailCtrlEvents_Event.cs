/*
 * Declares the six thumbnail panel events that managed callers subscribe to, and binds each one to
 * the provider named in ComEventInterface. As a result, += and -= on an acThumbnailCtrl reference
 * become add_ and remove_ calls on that provider, which advises or unadvises a sink on the
 * control's connection point. The interface is hidden in the type library and not visible to COM,
 * so only managed code uses it.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    /// <summary>
    /// The events of the control's source interface. ComEventInterface names the provider that
    /// connects a handler to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IacThumbnailCtrlEvents), typeof(_IacThumbnailCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IacThumbnailCtrlEvents_Event
    {
        /// <summary>
        /// The handler receives the page and a ref Continue that it may change before the raise
        /// returns.
        /// </summary>
        event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;
        event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;
        event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;
        event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;
        event _IacThumbnailCtrlEvents_ProcessingProgressEventHandler ProcessingProgress;
        event _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
    }

    /// <summary>
    /// Joins the provider's add_ and remove_ methods to the events of the interface.
    /// </summary>
    internal sealed partial class _IacThumbnailCtrlEvents_EventProvider
    {
        /// <summary>
        /// A handler added through the interface reaches add_ThumbActivated. Removing it needs the
        /// same delegate instance, which is why callers keep each handler in a variable.
        /// </summary>
        event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler _IacThumbnailCtrlEvents_Event.ThumbActivated
        {
            add { add_ThumbActivated(value); }
            remove { remove_ThumbActivated(value); }
        }

        event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler _IacThumbnailCtrlEvents_Event.DeleteSelectedPages
        {
            add { add_DeleteSelectedPages(value); }
            remove { remove_DeleteSelectedPages(value); }
        }

        event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler _IacThumbnailCtrlEvents_Event.ThumbSelected
        {
            add { add_ThumbSelected(value); }
            remove { remove_ThumbSelected(value); }
        }

        event _IacThumbnailCtrlEvents_ShowMessageEventHandler _IacThumbnailCtrlEvents_Event.ShowMessage
        {
            add { add_ShowMessage(value); }
            remove { remove_ShowMessage(value); }
        }

        event _IacThumbnailCtrlEvents_ProcessingProgressEventHandler _IacThumbnailCtrlEvents_Event.ProcessingProgress
        {
            add { add_ProcessingProgress(value); }
            remove { remove_ProcessingProgress(value); }
        }

        event _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler _IacThumbnailCtrlEvents_Event.ContextSensitiveMenu
        {
            add { add_ContextSensitiveMenu(value); }
            remove { remove_ContextSensitiveMenu(value); }
        }
    }
}
