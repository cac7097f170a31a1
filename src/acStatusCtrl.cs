/*
 * Wraps IacStatusCtrl so that new acStatusCtrl creates acStatusCtrlClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("F476C5C1-298F-44D5-9534-645E4755D1CD")]
    [CoClass(typeof(acStatusCtrlClass))]
    public interface acStatusCtrl : IacStatusCtrl
    {
    }
}
