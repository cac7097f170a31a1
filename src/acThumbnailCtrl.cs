/*
 * Joins the thumbnail panel's methods and events; new acThumbnailCtrl creates
 * acThumbnailCtrlClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("4812D34E-A648-49AD-AF03-3AE9D619DE55")]
    [CoClass(typeof(acThumbnailCtrlClass))]
    public interface acThumbnailCtrl : IacThumbnailCtrl, _IacThumbnailCtrlEvents_Event
    {
    }
}
