using System.Runtime.InteropServices;

namespace PriraRex
{
    /// <summary>
    /// Implemented by acPluginUIDialogsClass. No member of it is called through this binding.
    /// </summary>
    [Guid("9B91358D-87B4-455F-9460-6F6DCF831C84")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IacApplicationPreferences
    {
    }
}
