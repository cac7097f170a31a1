/*
 * Joins the properties control's methods and events; new acPropCtrl creates acPropCtrlClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("9A028D8F-D222-44EB-9E41-80ABE5F95078")]
    [CoClass(typeof(acPropCtrlClass))]
    public interface acPropCtrl : IacPropCtrl, _IacPropCtrlEvents_Event
    {
    }
}
