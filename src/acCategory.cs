/*
 * Wraps IacCategory so that new acCategory creates acCategoryClass.
 */
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComImport]
    [Guid("D1364D10-980D-49FC-A200-2287E10C6FD9")]
    [CoClass(typeof(acCategoryClass))]
    public interface acCategory : IacCategory
    {
    }
}
