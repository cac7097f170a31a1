/*
 * Declares the managed view of a set of COM components so that .NET code can create them, call
 * their methods and subscribe to their events. Extern members have no managed body: the runtime
 * forwards each call to the native object by the DispId given. Strings cross as BSTR and object
 * parameters as VARIANT. Dispatch-only source interfaces describe the callbacks the components
 * raise, and the delegate types give those callbacks managed signatures. The creatable classes
 * name their source interface, so adding a handler to one of their extern events connects it to
 * the component. The enums hold the integer constants that several methods and events take.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriraRex
{
    
    
    /// <summary>
    /// acPropCtrlClass names this event interface in its ComSourceInterfaces attribute. Because it
    /// is dispatch-only, the component reaches a handler through IDispatch by DispId. The DispIds
    /// here must therefore match the ones the component fires; renumbering one would send that call
    /// to the wrong method or to none.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("308DB383-226E-4247-B084-D3E79596284D")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IacPropCtrlEvents
    {
        
        /// <summary>
        /// None of the three callbacks carries arguments, so a handler learns only that the event
        /// occurred.
        /// </summary>
        [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OpeningChildDialog();
        
        [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ClosingChildDialog();
        
        [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectedObjectChanged();
    }
    
    /// <summary>
    /// These delegates give the managed handler shape for the events on acPropCtrlClass, and their
    /// signatures must match the source interface methods. ComVisible(false) keeps them out of what
    /// COM sees.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_OpeningChildDialogEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_ClosingChildDialogEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IacPropCtrlEvents_SelectedObjectChangedEventHandler();
    
    /// <summary>
    /// acThumbnailCtrlClass names this event interface. Several callbacks take an int by reference
    /// marked In and Out, so a value the handler stores there is copied back to the component when
    /// the handler returns.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9C2031C0-2DC7-4C33-8EA2-219F2EF8C372")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IacThumbnailCtrlEvents
    {
        
        /// <summary>
        /// page says which thumbnail was activated. Continue arrives holding the component's value
        /// and carries back whatever the handler leaves in it.
        /// </summary>
        [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ThumbActivated([InAttribute()] int page, [InAttribute()] [OutAttribute()] ref int Continue);
        
        /// <summary>
        /// Only the in/out flag is passed; the pages concerned are not part of the call.
        /// </summary>
        [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteSelectedPages([InAttribute()] [OutAttribute()] ref int Continue);
        
        [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ThumbSelected([InAttribute()] int page);
        
        /// <summary>
        /// message arrives as its int value typed as acThumbnailCtrlShowMsgConsts, with 0 meaning
        /// None, and ComAliasName only records the type library alias. ShowDefault is in/out in the
        /// same way as Continue.
        /// </summary>
        [DispIdAttribute(4), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ShowMessage([InAttribute()] [ComAliasNameAttribute("PriraRex.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [InAttribute()] [OutAttribute()] ref int ShowDefault);
        
        /// <summary>
        /// Both step counts are plain ints with no range enforced on the managed side. A handler
        /// that divides CurrentStep by TotalSteps has to deal with a TotalSteps of zero itself.
        /// </summary>
        [DispIdAttribute(5), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProcessingProgress([InAttribute()] int TotalSteps, [InAttribute()] int CurrentStep, [InAttribute()] [OutAttribute()] ref int Continue);
        
        /// <summary>
        /// xPos and yPos give the point for the menu, and Continue lets the handler pass a value
        /// back.
        /// </summary>
        [DispIdAttribute(6), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ContextSensitiveMenu([InAttribute()] int xPos, [InAttribute()] int yPos, [InAttribute()] [OutAttribute()] ref int Continue);
    }
    
    /// <summary>
    /// These delegates keep the ref parameters of the source interface, which is what lets a
    /// handler's assignment to Continue or ShowDefault reach the component.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbActivatedEventHandler([InAttribute()] int page, [InAttribute()] [OutAttribute()] ref int Continue);
    
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler([InAttribute()] [OutAttribute()] ref int Continue);
    
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbSelectedEventHandler([InAttribute()] int page);
    
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ShowMessageEventHandler([InAttribute()] [ComAliasNameAttribute("PriraRex.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [InAttribute()] [OutAttribute()] ref int ShowDefault);
    
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ProcessingProgressEventHandler([InAttribute()] int TotalSteps, [InAttribute()] int CurrentStep, [InAttribute()] [OutAttribute()] ref int Continue);
    
    [ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler([InAttribute()] int xPos, [InAttribute()] int yPos, [InAttribute()] [OutAttribute()] ref int Continue);
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers go through the
    /// implemented interfaces. The Guid is the CLSID used for activation and must not change.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("591FB06F-1EEB-4C9C-8C3A-ACA84FAE477F")]
    [ComImportAttribute()]
    public class acCategoryClass : IacCategory, acCategory, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// strFormatString goes out as a BSTR. The result comes back as a VARIANT unpacked into
        /// object, so callers cast it to the type they expect.
        /// </summary>
        [DispIdAttribute(4), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strFormatString);
        
        /// <summary>
        /// Takes an int id, the same kind of id that get_Formats below takes for lookup.
        /// </summary>
        [DispIdAttribute(5), MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([InAttribute()] int lFormatID);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT the component
        /// returns as an IEnumerator, which is what lets foreach run over this class through
        /// IEnumerable.
        /// </summary>
        [DispIdAttribute(-4), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property named Formats. C# has no
        /// syntax for a parameterised property, so callers call get_Formats directly with the id.
        /// </summary>
        [DispIdAttribute(7), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Formats([InAttribute()] int lFormatID);
    }
    
    /// <summary>
    /// FCanCreate is the creatable flag, so the class can be instantiated with new. DispIds are
    /// numbered per class and are not shared with acCategoryClass.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("816F7E96-8C4D-4E9C-ACF0-088C2F3505C4")]
    [ComImportAttribute()]
    public class acFormatterClass : IacFormatter, acFormatter, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The list comes back as a single BSTR string rather than as a collection.
        /// </summary>
        [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnumCategories();
        
        /// <summary>
        /// Category is an int id, the same kind that Remove takes as lCategoryID.
        /// </summary>
        [DispIdAttribute(4), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnumFormats([InAttribute()] int Category);
        
        /// <summary>
        /// Format goes out as a BSTR and Data as a VARIANT, so a boxed number, string or date can
        /// be passed. The formatted result returns as a BSTR.
        /// </summary>
        [DispIdAttribute(5), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatData([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Format, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// Takes a category name and returns the added entry as a VARIANT unpacked into object.
        /// </summary>
        [DispIdAttribute(7), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strCategoryName);
        
        [DispIdAttribute(8), MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([InAttribute()] int lCategoryID);
        
        /// <summary>
        /// Uses the same DISPID_NEWENUM and marshaler as acCategoryClass, which gives the formatter
        /// foreach support.
        /// </summary>
        [DispIdAttribute(-4), MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This creatable class has no event source, so it raises nothing a managed handler can
    /// subscribe to.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("AA4B6D08-6252-4080-819A-3BDE87080668")]
    [ComImportAttribute()]
    public class acStatusCtrlClass : IacStatusCtrl, acStatusCtrl
    {
        
        /// <summary>
        /// The argument is marshalled as an IDispatch pointer, so the object passed must expose
        /// IDispatch to COM.
        /// </summary>
        [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.IDispatch)] object pPDFCreactiveX);
        
        [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
    
    /// <summary>
    /// The ComSourceInterfaces string lists source interface names separated by null characters and
    /// ended by two of them. The runtime uses it to find the event interface when a handler is
    /// added to SizeToZero.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("B12592F0-6748-46E2-BCC8-38788B852506")]
    [ComSourceInterfacesAttribute("PriraRex._IacBookmarkCtrlEvents\0\0")]
    [ComImportAttribute()]
public class acBookmarkCtrlClass : IacBookmarkCtrl, acBookmarkCtrl, _IacBookmarkCtrlEvents_Event {
    
    [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
    
    [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    
    /// <summary>
    /// Takes its argument as a VARIANT, where Initialize takes an IDispatch pointer.
    /// </summary>
    [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void InitializeV([In()] [MarshalAs(UnmanagedType.Struct)] object Var);
    
    [DispIdAttribute(7), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void ExpandAll();
    
    [DispIdAttribute(8), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void CollapseAll();
    
    /// <summary>
    /// An extern event: adding a handler with += makes the runtime connect to the component through
    /// the _IacBookmarkCtrlEvents source interface, and -= undoes that.
    /// </summary>
    public virtual extern event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
}

[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfacesAttribute("PriraRex._IacPropCtrlEvents\0\0")]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[GuidAttribute("302D8D00-3D56-42FB-A979-954C7D9AC4C5")]
[ComImportAttribute()]
public class acPropCtrlClass : IacPropCtrl, acPropCtrl, _IacPropCtrlEvents_Event {
    
    /// <summary>
    /// DispId 4 belongs to this control's own interface. The event interface has its own DispId
    /// range, so its ids 1 to 3 do not clash with this one. The int result comes back directly.
    /// </summary>
    [DispIdAttribute(4), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern int Closing();
    
    /// <summary>
    /// The three events pair by name with the methods of _IacPropCtrlEvents and use the matching
    /// delegate types.
    /// </summary>
    public virtual extern event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;
    
    public virtual extern event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;
    
    public virtual extern event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
}

[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfacesAttribute("PriraRex._IacThumbnailCtrlEvents\0\0")]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[GuidAttribute("560395C7-50BB-4B91-971B-B7432D935AA6")]
[ComImportAttribute()]
public class acThumbnailCtrlClass : IacThumbnailCtrl, acThumbnailCtrl, _IacThumbnailCtrlEvents_Event {
    
    /// <summary>
    /// The control is initialised with an object passed as an IDispatch pointer.
    /// </summary>
    [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
    
    [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    
    /// <summary>
    /// page is a plain int, and no range check happens on the managed side.
    /// </summary>
    [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void ScrollPageThumbIntoView([In()] int page);
    
    [DispIdAttribute(7), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void RedrawAllThumbs();
    
    /// <summary>
    /// enabled is an int, not a bool. settingsToChange crosses as its int value, for example 2 for
    /// acThumbnailCtrlSettings_PageMoveOrDragAndDrop.
    /// </summary>
    [DispIdAttribute(10), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void SettingsChange([In()] int enabled, [In()] [ComAliasName("PriraRex.acThumbnailCtrlSettings")] acThumbnailCtrlSettings settingsToChange);
    
    /// <summary>
    /// The six events map by name to the callbacks of _IacThumbnailCtrlEvents, and five of them
    /// pass an int by reference back to the component.
    /// </summary>
    public virtual extern event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;
    
    public virtual extern event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;
    
    public virtual extern event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;
    
    public virtual extern event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;
    
    public virtual extern event _IacThumbnailCtrlEvents_ProcessingProgressEventHandler ProcessingProgress;
    
    public virtual extern event _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
}

/// <summary>
/// Events come from _IacLayersCtrlEvents, which ComSourceInterfaces names in the same
/// null-separated format used by the other controls.
/// </summary>
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[GuidAttribute("CC8649C0-24F7-483B-8F09-505077C23D94")]
[ComSourceInterfacesAttribute("PriraRex._IacLayersCtrlEvents\0\0")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ComImportAttribute()]
public class acLayersCtrlClass : IacLayersCtrl, acLayersCtrl, _IacLayersCtrlEvents_Event {
    
    [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispatch);
    
    [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh();
    
    [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    
    [DispIdAttribute(8), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void ResetToInitialVisibility();
    
    [DispIdAttribute(9), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void LayerProperties();
    
    /// <summary>
    /// The ShowMessage delegate here is a different type from the thumbnail control's. C# does not
    /// convert between delegate types, so a handler for one control cannot be attached to the other
    /// as is.
    /// </summary>
    public virtual extern event _IacLayersCtrlEvents_LayerActivatedEventHandler LayerActivated;
    
    public virtual extern event _IacLayersCtrlEvents_ShowMessageEventHandler ShowMessage;
    
    public virtual extern event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
}

[GuidAttribute("F7C96B43-3F7A-403B-87CA-646D629C45BA")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[ComImportAttribute()]
    public class acPropertiesDlgClass : IacPropertiesDlg, acPropertiesDlg {
    
    /// <summary>
    /// hWndParent is an object marshalled as a VARIANT, so the caller passes the parent window
    /// handle boxed, for example as an int.
    /// </summary>
    [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);
    
    /// <summary>
    /// Takes the parent window the same way DoModal does.
    /// </summary>
    [DispIdAttribute(3), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void DoModeless([MarshalAs(UnmanagedType.Struct)] object hWndParent);
    
    [DispIdAttribute(6), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void InitObjectList();
    
    /// <summary>
    /// Name goes out as a BSTR.
    /// </summary>
    [DispIdAttribute(7), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void AddObject([MarshalAs(UnmanagedType.BStr)] string Name);
}

[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[GuidAttribute("C176F8FB-F1E9-460B-9C41-E34493FF1C45")]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[ComImportAttribute()]
    public class acDocSettingsDlgClass : IacDocSettingsDlg, acDocSettingsDlg {
    
    /// <summary>
    /// DoModal has DispId 1 here but 2 in acPropertiesDlgClass. DispIds are per class, so an id
    /// taken from one dialog does not reach the same method on the other.
    /// </summary>
    [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);
    
    /// <summary>
    /// Initialize expects an object that exposes IDispatch.
    /// </summary>
    [DispIdAttribute(2), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.IDispatch)] object pPDFCreactiveX);
}

[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[GuidAttribute("D153159E-EE13-475E-94EA-47FB0E82FCDD")]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[ComImportAttribute()]
    public class acGridUnitsDlgClass : IacGridUnitsDlg, acGridUnitsDlg {
    
    /// <summary>
    /// Unlike the DoModal of the two dialog classes above, this one takes no parent window.
    /// </summary>
    [DispIdAttribute(1), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void DoModal();
}

/// <summary>
/// The class also implements IacApplicationPreferences, so the same object can be cast to that
/// interface.
/// </summary>
[GuidAttribute("4F765042-5F64-4EE2-AD5C-EDC18E69F8C2")]
[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
[ComImportAttribute()]
    public class acPluginUIDialogsClass : IacPluginUIDialogs, acPluginUIDialogs, IacApplicationPreferences {
    
    /// <summary>
    /// dialogID picks a dialog from acPluginUIDialogsCommands, whose values run from 1 to 11. It
    /// crosses as its int value, so an int cast outside that range still reaches the component.
    /// </summary>
    [DispIdAttribute(6), MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void DoDialog([In()] [ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID);
    
    /// <summary>
    /// dataIn is passed by reference as a pointer to a VARIANT, and the result returns as a VARIANT
    /// unpacked into object.
    /// </summary>
    [DispIdAttribute(8), MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object DoDialogEx([In()] [ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In()] [MarshalAs(UnmanagedType.Struct)] ref object dataIn);
    
    /// <summary>
    /// hWnd is an int by reference marked In and Out, so any handle the component writes there is
    /// visible to the caller after the call.
    /// </summary>
    [DispIdAttribute(9), MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ShowWindow([In()] [ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In()] [Out()] ref int hWnd, [In()] [MarshalAs(UnmanagedType.Struct)] ref object dataIn);
    
    /// <summary>
    /// Takes the same dialogID and hWnd shapes as ShowWindow, but hWnd is marked In only.
    /// </summary>
    [DispIdAttribute(10), MethodImplAttribute(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object EndWindow([In()] [ComAliasName("PriraRex.acPluginUIDialogsCommands")] acPluginUIDialogsCommands dialogID, [In()] ref int hWnd);
}

    /// <summary>
    /// These enums repeat the names and values of the named enums further down, such as
    /// acThumbnailCtrlShowMsgConsts. They are distinct types, so moving a value between them needs
    /// a cast through int.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0001 : int
    {
        acThumbnailCtrlShowMsgConsts_None = 0,
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }
    
    public enum __MIDL_IacPDFCrExtConst_0002 : int
    {
        acThumbnailCtrlSettings_None = 0,
        acThumbnailCtrlSettings_ContextMenu = 1,
        acThumbnailCtrlSettings_PageMoveOrDragAndDrop = 2,
    }
    
    public enum __MIDL_IacPDFCrExtConst_0003 : int
    {
        acLayersCtrlListLayers_None = 0,
        acLayersCtrlListLayers_ForAllPages = 1,
        acLayersCtrlListLayers_ForVisiblePages = 2,
        acLayersCtrlListLayers_ForCurrentPage = 3,
    }
    
    public enum __MIDL_IacPDFCrExtConst_0004 : int
    {
        acLayersCtrlShowMsgConsts_None = 0,
        acLayersCtrlShowMsgConsts_LayerDisabledBecauseParentDisabled = 1,
    }
    
    /// <summary>
    /// The values are separate powers of two, so options combine with bitwise OR: NoBorder |
    /// CenterWindow is 1 + 8 = 9, and each bit can be tested on its own. The type has no Flags
    /// attribute, so ToString on a combination prints the number.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0005 : int
    {
        acPropertiesDlgOptions_None = 0,
        acPropertiesDlgOptions_NoBorder = 1,
        acPropertiesDlgOptions_ThinBorder = 2,
        acPropertiesDlgOptions_NoObjectsList = 4,
        acPropertiesDlgOptions_CenterWindow = 8,
        acPropertiesDlgOptions_NoSavePosition = 16,
    }
    
    public enum __MIDL_IacPDFCrExtConst_0006 : int
    {
        acBookmarksCtrlIconSet_None = 0,
        acBookmarksCtrlIconSet_Style1 = 1,
        acBookmarksCtrlIconSet_Style2 = 2,
    }
    
    public enum __MIDL_IacPluginUIDialogsConsts_0001 : int
    {
        acAutoBookmarks = 1,
        acAutoHyperlinks = 2,
        acDigitalSignature = 3,
        acAddPageNumbers = 4,
        acApplicationPreferences = 5,
        acDocumentSplit = 6,
        acDocumentSettings = 7,
        acInsertPdf = 8,
        acExportToDOCX = 9,
        acAddWatermarks = 10,
        acNUpSettings = 11,
    }
    
    /// <summary>
    /// The values start at 0, unlike the dialog command constants, which start at 1.
    /// </summary>
    public enum __MIDL_IacStatusCtrlConst_0001 : int
    {
        acStatusCtrlTwips = 0,
        acStatusCtrlMillimeter = 1,
        acStatusCtrlInches = 2,
    }
    
    public enum acBookmarksCtrlIconSetConsts : int
    {
        acBookmarksCtrlIconSet_None = 0,
        acBookmarksCtrlIconSet_Style1 = 1,
        acBookmarksCtrlIconSet_Style2 = 2,
    }
    
    /// <summary>
    /// These values are exclusive choices rather than bits. ForCurrentPage is 3, which equals
    /// ForAllPages | ForVisiblePages, so an OR of those two cannot be told apart from it.
    /// </summary>
    public enum acLayersCtrlListLayers : int
    {
        acLayersCtrlListLayers_None = 0,
        acLayersCtrlListLayers_ForAllPages = 1,
        acLayersCtrlListLayers_ForVisiblePages = 2,
        acLayersCtrlListLayers_ForCurrentPage = 3,
    }
    
    /// <summary>
    /// 1 is the only value besides None.
    /// </summary>
    public enum acLayersCtrlShowMsgConsts : int
    {
        acLayersCtrlShowMsgConsts_None = 0,
        acLayersCtrlShowMsgConsts_LayerDisabledBecauseParentDisabled = 1,
    }
    
    /// <summary>
    /// DoDialog, DoDialogEx, ShowWindow and EndWindow take this type as dialogID. The values start
    /// at 1, so default(acPluginUIDialogsCommands), which is 0, names no member.
    /// </summary>
    public enum acPluginUIDialogsCommands : int
    {
        acAutoBookmarks = 1,
        acAutoHyperlinks = 2,
        acDigitalSignature = 3,
        acAddPageNumbers = 4,
        acApplicationPreferences = 5,
        acDocumentSplit = 6,
        acDocumentSettings = 7,
        acInsertPdf = 8,
        acExportToDOCX = 9,
        acAddWatermarks = 10,
        acNUpSettings = 11,
    }
    
    public enum acPropertiesDlgOptions : int
    {
        acPropertiesDlgOptions_None = 0,
        acPropertiesDlgOptions_NoBorder = 1,
        acPropertiesDlgOptions_ThinBorder = 2,
        acPropertiesDlgOptions_NoObjectsList = 4,
        acPropertiesDlgOptions_CenterWindow = 8,
        acPropertiesDlgOptions_NoSavePosition = 16,
    }
    
    /// <summary>
    /// This is the parameter type of SettingsChange. ContextMenu is 1 and PageMoveOrDragAndDrop is
    /// 2, separate bits, with 0 meaning none.
    /// </summary>
    public enum acThumbnailCtrlSettings : int
    {
        acThumbnailCtrlSettings_None = 0,
        acThumbnailCtrlSettings_ContextMenu = 1,
        acThumbnailCtrlSettings_PageMoveOrDragAndDrop = 2,
    }
    
    /// <summary>
    /// This is the type of the message argument in the thumbnail ShowMessage event. 0 is None, and
    /// the other two values are 1 and 2.
    /// </summary>
    public enum acThumbnailCtrlShowMsgConsts : int
    {
        acThumbnailCtrlShowMsgConsts_None = 0,
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }

}
