/*
 * Delegate for LayerActivated; a handler may rewrite Continue, which is passed by reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComVisible(false)]
    public delegate void _IacLayersCtrlEvents_LayerActivatedEventHandler([In, Out] ref int Continue);
}
