/*
 * Wraps IacDocSettingsDlg so that new acDocSettingsDlg creates acDocSettingsDlgClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("F3107D70-565A-486C-8D6C-EAB924F5AD78")]
    [CoClass(typeof(acDocSettingsDlgClass))]
    public interface acDocSettingsDlg : IacDocSettingsDlg
    {
    }
}
