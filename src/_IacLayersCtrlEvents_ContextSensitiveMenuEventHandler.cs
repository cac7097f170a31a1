/*
 * Delegate for context-menu events; Continue is passed by reference so a handler can write it
 * back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComVisible(false)]
    public delegate void _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler([In] int xPos, [In] int yPos, [In, Out] ref int Continue);
}
