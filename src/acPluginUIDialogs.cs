/*
 * Wraps IacPluginUIDialogs so that new acPluginUIDialogs creates acPluginUIDialogsClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("5D6832C9-5AA7-4CE0-AB07-D85518FBFCE9")]
    [CoClass(typeof(acPluginUIDialogsClass))]
    public interface acPluginUIDialogs : IacPluginUIDialogs
    {
    }
}
