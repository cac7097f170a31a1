/*
 * Wraps IacPropertiesDlg so that new acPropertiesDlg creates acPropertiesDlgClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("45DEC1EC-A5AC-4EA1-B5D9-217CFC3F08B4")]
    [CoClass(typeof(acPropertiesDlgClass))]
    public interface acPropertiesDlg : IacPropertiesDlg
    {
    }
}
