/*
 * Wraps IacFormatter so that new acFormatter creates acFormatterClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("312B8A37-C824-435D-A6DC-81A6A024940E")]
    [CoClass(typeof(acFormatterClass))]
    public interface acFormatter : IacFormatter
    {
    }
}
