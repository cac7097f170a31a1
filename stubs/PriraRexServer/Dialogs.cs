// Stands in for the native component: plain stand-ins for the dialogs of its user interface.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PriraRex;

namespace PriraRexServer
{
    /// <summary>
    /// A dialog that records each time it was shown and the owner handle it was given, with the
    /// boxed type that the VARIANT brought.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class Dialog
    {
        public List<string> Shown { get; } = new List<string>();

        public object Owner { get; private set; }

        protected void Show(string how, object hWndParent)
        {
            Shown.Add(how);
            Owner = hWndParent;
        }
    }

    /// <summary>
    /// The properties dialog, with its object list.
    /// </summary>
    public sealed class PropertiesDlg : Dialog, IacPropertiesDlg
    {
        public List<string> Objects { get; } = new List<string>();

        public void DoModal(object hWndParent) => Show("modal", hWndParent);

        public void DoModeless(object hWndParent) => Show("modeless", hWndParent);

        public void InitObjectList() => Objects.Clear();

        public void AddObject(string Name) => Objects.Add(Name);
    }

    /// <summary>
    /// The document settings dialog, which keeps the host object it was initialized with.
    /// </summary>
    public sealed class DocSettingsDlg : Dialog, IacDocSettingsDlg
    {
        public object Host { get; private set; }

        public void DoModal(object hWndParent) => Show("modal", hWndParent);

        public void Initialize(object pPDFCreactiveX) => Host = pPDFCreactiveX;
    }

    /// <summary>
    /// The grid units dialog, shown with no owner.
    /// </summary>
    public sealed class GridUnitsDlg : Dialog, IacGridUnitsDlg
    {
        public void DoModal() => Show("modal", null);
    }

    /// <summary>
    /// The plug-in UI dialogs. Each dialog ends as the user confirming the data it was given; a
    /// window opened by ShowWindow stays open under its handle until EndWindow closes it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class PluginUIDialogs : IacPluginUIDialogs, IacApplicationPreferences
    {
        private readonly Dictionary<int, (acPluginUIDialogsCommands dialog, object data)> windows =
            new Dictionary<int, (acPluginUIDialogsCommands dialog, object data)>();
        private int lastHandle;

        /// <summary>The dialog ids shown, in order.</summary>
        public List<acPluginUIDialogsCommands> Shown { get; } = new List<acPluginUIDialogsCommands>();

        public int OpenWindows => windows.Count;

        public void DoDialog(acPluginUIDialogsCommands dialogID) => Shown.Add(dialogID);

        public object DoDialogEx(acPluginUIDialogsCommands dialogID, ref object dataIn)
        {
            Shown.Add(dialogID);
            return dataIn;
        }

        public object ShowWindow(acPluginUIDialogsCommands dialogID, ref int hWnd, ref object dataIn)
        {
            Shown.Add(dialogID);
            hWnd = ++lastHandle;
            windows.Add(hWnd, (dialogID, dataIn));
            return dataIn;
        }

        /// <summary>Closes the window and returns the data it was opened with.</summary>
        public object EndWindow(acPluginUIDialogsCommands dialogID, ref int hWnd)
        {
            if (!windows.TryGetValue(hWnd, out var window) || window.dialog != dialogID)
                throw new COMException("No " + dialogID + " window has the handle " + hWnd + ".", Server.E_INVALIDARG);
            windows.Remove(hWnd);
            return window.data;
        }
    }
}
