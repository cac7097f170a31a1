/*
 * Delegate for ShowMessage that receives the message id and a by-reference ShowDefault the handler
 * may change.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    [ComVisible(false)]
    public delegate void _IacLayersCtrlEvents_ShowMessageEventHandler([In, ComAliasName("PriraRex.acLayersCtrlShowMsgConsts")] acLayersCtrlShowMsgConsts message, [In, Out] ref int ShowDefault);
}
