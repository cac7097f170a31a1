/*
 * Joins the layers panel's methods and events; new acLayersCtrl creates acLayersCtrlClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("9486FBB3-49A4-49FF-8FA2-6ED90470AF3F")]
    [CoClass(typeof(acLayersCtrlClass))]
    public interface acLayersCtrl : IacLayersCtrl, _IacLayersCtrlEvents_Event
    {
    }
}
