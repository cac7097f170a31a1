/*
 * Wraps IacGridUnitsDlg so that new acGridUnitsDlg creates acGridUnitsDlgClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("1D710EFC-1C7E-4FA5-A1BE-7FC1CA79D0D5")]
    [CoClass(typeof(acGridUnitsDlgClass))]
    public interface acGridUnitsDlg : IacGridUnitsDlg
    {
    }
}
