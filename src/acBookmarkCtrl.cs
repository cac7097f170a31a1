/*
 * Joins the bookmarks panel's methods and events; new acBookmarkCtrl creates acBookmarkCtrlClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("75B3F4F2-B723-4155-9A61-DEE56BD35A48")]
    [CoClass(typeof(acBookmarkCtrlClass))]
    public interface acBookmarkCtrl : IacBookmarkCtrl, _IacBookmarkCtrlEvents_Event
    {
    }
}
