/*
 * Delegate type for SizeToZero handlers, hidden from COM by ComVisible false.
 */
namespace PriraRex
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IacBookmarkCtrlEvents_SizeToZeroEventHandler();
}
