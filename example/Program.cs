/*
 * Drives each wrapped COM type the way a client would and prints the results. Main calls
 * Server.Register, creates one HostControl, then runs one section per area. Each section creates
 * the object with new, calls it, and reads back the object Server.StandIn returns for it. For
 * panels with events, a section also subscribes handlers through the _Event interfaces, raises the
 * events from the server side and unsubscribes again. The formatter section uses no server-side
 * object and reads everything back through its own interface.
 */
using System;
using PriraRex;
using PriraRexServer;

namespace Example
{
    /// <summary>
    /// Runs each job of the interop assembly the way a caller does, against the stand-in for the
    /// native component, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Called once, before any of the objects below is created with new.
            Server.Register();
            Formatter();
            // The one host object; every ReferenceEquals check in the sections compares against
            // this instance.
            HostControl host = new HostControl();
            Bookmarks(host);
            Thumbnails(host);
            Layers(host);
            PropertiesControl();
            StatusBar(host);
            Dialogs(host);
        }

        /// <summary>
        /// Adds two categories, fills them with formats, lists them both ways, formats a number and
        /// a date with each format, then removes a category.
        /// </summary>
        private static void Formatter()
        {
            Console.WriteLine("== Formatter");
            acFormatter formatter = new acFormatter();
            // Add returns the new category's id as an object; the ids kept here are later passed
            // to EnumFormats and Remove.
            int numbers = (int)formatter.Add("Numbers");
            int dates = (int)formatter.Add("Dates");
            string[][] formats = { new[] { "N2", "0.0%", "E3" }, new[] { "yyyy-MM-dd", "dddd d MMMM" } };
            object[] data = { 1234.5, new DateTime(2026, 12, 13) };
            int next = 0;
            // Pairs categories with format sets by position, so the first category enumerated gets
            // formats[0]; this relies on enumeration yielding the two categories in the order they
            // were added, Numbers then Dates.
            foreach (IacCategory category in formatter)
            {
                foreach (string format in formats[next++])
                    category.Add(format);
            }
            Console.WriteLine("EnumCategories: " + formatter.EnumCategories());
            Console.WriteLine("EnumFormats(Numbers): " + formatter.EnumFormats(numbers));
            Console.WriteLine("EnumFormats(Dates): " + formatter.EnumFormats(dates));
            next = 0;
            // Same positional pairing as above: the Numbers formats get 1234.5 and the Dates
            // formats get the DateTime value.
            foreach (IacCategory category in formatter)
            {
                object value = data[next++];
                // Enumerating a category yields its format strings, so each value is formatted
                // once with every format of its own category.
                foreach (string format in category)
                    Console.WriteLine("FormatData(" + format + ", " + value + "): " + formatter.FormatData(format, value));
            }
            // Removes by the id Add returned, so the listing that follows is expected to show only
            // Dates.
            formatter.Remove(numbers);
            Console.WriteLine("after Remove(Numbers), EnumCategories: " + formatter.EnumCategories());
        }

        /// <summary>
        /// Initializes the bookmarks panel two ways and drives its commands, reading the counts
        /// back from the server-side object. Then it checks that SizeToZero reaches a handler only
        /// while the handler is subscribed.
        /// </summary>
        private static void Bookmarks(HostControl host)
        {
            Console.WriteLine("== Bookmarks panel");
            acBookmarkCtrl bookmarks = new acBookmarkCtrl();
            // The server-side object behind the wrapper; its properties show what each call below
            // left on the server.
            BookmarkCtrl panel = Server.StandIn<BookmarkCtrl>(bookmarks);
            bookmarks.Initialize(host);
            Console.WriteLine("Initialize(host): panel keeps the host: " + ReferenceEquals(panel.Host, host));
            // Initializes from a file name instead of a host object; the next line prints what the
            // panel holds afterwards.
            bookmarks.InitializeV("report.pdf");
            Console.WriteLine("InitializeV(\"report.pdf\"): panel keeps " + panel.Host);
            // Refresh is called twice so that the printed count, expected to be 2, shows each call
            // arriving.
            bookmarks.Refresh();
            bookmarks.Refresh();
            Console.WriteLine("Refresh twice: refreshed " + panel.Refreshes + " times");
            bookmarks.ExpandAll();
            Console.WriteLine("ExpandAll: expanded " + panel.Expanded);
            bookmarks.CollapseAll();
            Console.WriteLine("CollapseAll: expanded " + panel.Expanded);

            // The cast to the _Event interface gives access to += and -=. Through the provider
            // named on that interface, += advises a sink on the panel's connection point and -=
            // unadvises it.
            _IacBookmarkCtrlEvents_Event events = Server.Events<_IacBookmarkCtrlEvents_Event>(bookmarks);
            int calls = 0;
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler sizeToZero = () => Console.WriteLine("  SizeToZero reached handler, call " + ++calls);
            events.SizeToZero += sizeToZero;
            // Raised from the server side while the handler is subscribed, so the handler runs and
            // calls becomes 1.
            panel.RaiseSizeToZero();
            events.SizeToZero -= sizeToZero;
            // After -= the sink is unadvised, so this raise should leave calls at 1.
            panel.RaiseSizeToZero();
            Console.WriteLine("SizeToZero raised again after -=: handler calls " + calls);
        }

        /// <summary>
        /// Checks the thumbnail panel's commands, then subscribes one handler to each of its six
        /// events. Each raise passes a starting value for the ref parameter and prints what the
        /// handlers leave in it.
        /// </summary>
        private static void Thumbnails(HostControl host)
        {
            Console.WriteLine("== Thumbnails panel");
            acThumbnailCtrl thumbnails = new acThumbnailCtrl();
            ThumbnailCtrl panel = Server.StandIn<ThumbnailCtrl>(thumbnails);
            thumbnails.Initialize(host);
            Console.WriteLine("Initialize(host): panel keeps the host: " + ReferenceEquals(panel.Host, host));
            // Page 7 should come back as ScrolledPage.
            thumbnails.ScrollPageThumbIntoView(7);
            Console.WriteLine("ScrollPageThumbIntoView(7): page " + panel.ScrolledPage);
            thumbnails.RedrawAllThumbs();
            Console.WriteLine("RedrawAllThumbs: redrawn " + panel.Redraws + " times");
            // Per the printed label, a first argument of 1 switches a setting on and 0 switches it
            // off. The printed Settings shows the result of the three changes applied in this
            // order.
            thumbnails.SettingsChange(1, acThumbnailCtrlSettings.acThumbnailCtrlSettings_ContextMenu);
            thumbnails.SettingsChange(1, acThumbnailCtrlSettings.acThumbnailCtrlSettings_PageMoveOrDragAndDrop);
            thumbnails.SettingsChange(0, acThumbnailCtrlSettings.acThumbnailCtrlSettings_ContextMenu);
            Console.WriteLine("SettingsChange on ContextMenu, on PageMove, off ContextMenu: " + panel.Settings);

            _IacThumbnailCtrlEvents_Event events = Server.Events<_IacThumbnailCtrlEvents_Event>(thumbnails);
            int calls = 0;
            // RaiseThumbActivated(12, 1) below gets Continue 0 back, since page 12 is above 10; a
            // page of 10 or less would keep 1.
            _IacThumbnailCtrlEvents_ThumbActivatedEventHandler activated = (int page, ref int Continue) =>
            {
                calls++;
                Continue = page <= 10 ? 1 : 0;
                Console.WriteLine("  ThumbActivated(page " + page + "): handler sets Continue " + Continue);
            };
            // Always refuses, so the raise below returns Continue 0 whatever starting value it
            // passes.
            _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler delete = (ref int Continue) =>
            {
                calls++;
                Continue = 0;
                Console.WriteLine("  DeleteSelectedPages: handler sets Continue 0");
            };
            _IacThumbnailCtrlEvents_ThumbSelectedEventHandler selected = page =>
            {
                calls++;
                Console.WriteLine("  ThumbSelected(page " + page + ")");
            };
            // Clears ShowDefault, so RaiseShowMessage returns 0 instead of the 1 it passed in.
            _IacThumbnailCtrlEvents_ShowMessageEventHandler message = (acThumbnailCtrlShowMsgConsts msg, ref int ShowDefault) =>
            {
                calls++;
                ShowDefault = 0;
                Console.WriteLine("  ShowMessage(" + msg + "): handler sets ShowDefault 0");
            };
            // For RaiseProcessingProgress(12, 3, 1), 100 * 3 / 12 gives 25 percent and 3 < 12
            // keeps Continue at 1. Multiplying before dividing keeps integer division from
            // truncating 3 / 12 to 0. A TotalSteps of 0 would throw DivideByZeroException here.
            _IacThumbnailCtrlEvents_ProcessingProgressEventHandler progress = (int TotalSteps, int CurrentStep, ref int Continue) =>
            {
                calls++;
                Continue = CurrentStep < TotalSteps ? 1 : 0;
                Console.WriteLine("  ProcessingProgress(" + CurrentStep + " of " + TotalSteps + " = " + 100 * CurrentStep / TotalSteps + "%): handler sets Continue " + Continue);
            };
            _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler menu = (int xPos, int yPos, ref int Continue) =>
            {
                calls++;
                Continue = 0;
                Console.WriteLine("  ContextSensitiveMenu(" + xPos + ", " + yPos + "): handler sets Continue 0");
            };
            // Each event goes through its own add accessor, so each handler is advised separately;
            // all six share the calls counter.
            events.ThumbActivated += activated;
            events.DeleteSelectedPages += delete;
            events.ThumbSelected += selected;
            events.ShowMessage += message;
            events.ProcessingProgress += progress;
            events.ContextSensitiveMenu += menu;
            // Passes 1 as the starting Continue; page 12 makes the handler return 0.
            Console.WriteLine("ThumbActivated returns Continue " + panel.RaiseThumbActivated(12, 1));
            Console.WriteLine("DeleteSelectedPages returns Continue " + panel.RaiseDeleteSelectedPages(1));
            panel.RaiseThumbSelected(3);
            Console.WriteLine("ShowMessage returns ShowDefault " + panel.RaiseShowMessage(acThumbnailCtrlShowMsgConsts.acThumbnailCtrlShowMsgConsts_DelAllForbidden, 1));
            Console.WriteLine("ProcessingProgress returns Continue " + panel.RaiseProcessingProgress(12, 3, 1));
            Console.WriteLine("ContextSensitiveMenu returns Continue " + panel.RaiseContextSensitiveMenu(40, 25, 1));
            events.ThumbActivated -= activated;
            events.DeleteSelectedPages -= delete;
            events.ThumbSelected -= selected;
            events.ShowMessage -= message;
            events.ProcessingProgress -= progress;
            events.ContextSensitiveMenu -= menu;
            // With every handler removed, calls should stay at 6, one for each raise above.
            Console.WriteLine("ThumbActivated raised again after -=: Continue " + panel.RaiseThumbActivated(12, 1) + ", handler calls " + calls);
            thumbnails.Reset();
            Console.WriteLine("Reset: panel keeps a host: " + (panel.Host != null));
        }

        /// <summary>
        /// Same pattern as the thumbnail panel, with three commands and three events of the layers
        /// panel.
        /// </summary>
        private static void Layers(HostControl host)
        {
            Console.WriteLine("== Layers panel");
            acLayersCtrl layers = new acLayersCtrl();
            LayersCtrl panel = Server.StandIn<LayersCtrl>(layers);
            layers.Initialize(host);
            Console.WriteLine("Initialize(host): panel keeps the host: " + ReferenceEquals(panel.Host, host));
            layers.Refresh();
            layers.ResetToInitialVisibility();
            layers.LayerProperties();
            Console.WriteLine("Refresh, ResetToInitialVisibility, LayerProperties: refreshed " + panel.Refreshes
                + ", visibility reset " + panel.VisibilityResets + ", properties shown " + panel.PropertiesShown);

            _IacLayersCtrlEvents_Event events = Server.Events<_IacLayersCtrlEvents_Event>(layers);
            int calls = 0;
            _IacLayersCtrlEvents_LayerActivatedEventHandler activated = (ref int Continue) =>
            {
                calls++;
                Continue = 0;
                Console.WriteLine("  LayerActivated: handler sets Continue 0");
            };
            _IacLayersCtrlEvents_ShowMessageEventHandler message = (acLayersCtrlShowMsgConsts msg, ref int ShowDefault) =>
            {
                calls++;
                ShowDefault = 0;
                Console.WriteLine("  ShowMessage(" + msg + "): handler sets ShowDefault 0");
            };
            _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler menu = (int xPos, int yPos, ref int Continue) =>
            {
                calls++;
                // Sets Continue to a sum rather than 0 or 1. For RaiseContextSensitiveMenu(5, 8,
                // 1), the returned 13 shows the handler's own value travelling back through the
                // ref parameter.
                Continue = xPos + yPos;
                Console.WriteLine("  ContextSensitiveMenu(" + xPos + ", " + yPos + "): handler sets Continue " + Continue);
            };
            events.LayerActivated += activated;
            events.ShowMessage += message;
            events.ContextSensitiveMenu += menu;
            Console.WriteLine("LayerActivated returns Continue " + panel.RaiseLayerActivated(1));
            Console.WriteLine("ShowMessage returns ShowDefault "
                + panel.RaiseShowMessage(acLayersCtrlShowMsgConsts.acLayersCtrlShowMsgConsts_LayerDisabledBecauseParentDisabled, 1));
            Console.WriteLine("ContextSensitiveMenu returns Continue " + panel.RaiseContextSensitiveMenu(5, 8, 1));
            events.LayerActivated -= activated;
            events.ShowMessage -= message;
            events.ContextSensitiveMenu -= menu;
            // With all three handlers removed, calls should stay at 3.
            Console.WriteLine("LayerActivated raised again after -=: Continue " + panel.RaiseLayerActivated(1) + ", handler calls " + calls);
            layers.Reset();
            Console.WriteLine("Reset: panel keeps a host: " + (panel.Host != null));
        }

        /// <summary>
        /// The properties control is never initialized with the host; this checks a return value
        /// and three events that take no arguments.
        /// </summary>
        private static void PropertiesControl()
        {
            Console.WriteLine("== Properties control");
            acPropCtrl properties = new acPropCtrl();
            PropCtrl control = Server.StandIn<PropCtrl>(properties);
            // Set on the server side before Closing is called, so the printed result shows that
            // value arriving at the caller.
            control.ClosingResult = 1;
            Console.WriteLine("Closing returns " + properties.Closing());

            _IacPropCtrlEvents_Event events = Server.Events<_IacPropCtrlEvents_Event>(properties);
            int calls = 0;
            _IacPropCtrlEvents_OpeningChildDialogEventHandler opening = () => Console.WriteLine("  OpeningChildDialog reached handler, call " + ++calls);
            _IacPropCtrlEvents_ClosingChildDialogEventHandler closing = () => Console.WriteLine("  ClosingChildDialog reached handler, call " + ++calls);
            _IacPropCtrlEvents_SelectedObjectChangedEventHandler changed = () => Console.WriteLine("  SelectedObjectChanged reached handler, call " + ++calls);
            events.OpeningChildDialog += opening;
            events.ClosingChildDialog += closing;
            events.SelectedObjectChanged += changed;
            control.RaiseOpeningChildDialog();
            control.RaiseClosingChildDialog();
            control.RaiseSelectedObjectChanged();
            events.OpeningChildDialog -= opening;
            events.ClosingChildDialog -= closing;
            events.SelectedObjectChanged -= changed;
            // Only SelectedObjectChanged is raised again; with all handlers removed, calls should
            // stay at 3.
            control.RaiseSelectedObjectChanged();
            Console.WriteLine("SelectedObjectChanged raised again after -=: handler calls " + calls);
        }

        /// <summary>
        /// The status bar has only Initialize and Reset; this checks the host before and after
        /// Reset.
        /// </summary>
        private static void StatusBar(HostControl host)
        {
            Console.WriteLine("== Status bar");
            acStatusCtrl status = new acStatusCtrl();
            StatusCtrl bar = Server.StandIn<StatusCtrl>(status);
            status.Initialize(host);
            Console.WriteLine("Initialize(host): status bar keeps the host: " + ReferenceEquals(bar.Host, host));
            status.Reset();
            Console.WriteLine("Reset: status bar keeps a host: " + (bar.Host != null));
        }

        /// <summary>
        /// Drives the four dialog wrappers. Each server-side dialog records how it was shown and
        /// the owner it got, and the prints read those records back.
        /// </summary>
        private static void Dialogs(HostControl host)
        {
            // The same owner value is passed as int to DoModal and as long to DoModeless.
            const int owner = 0x2A0C;
            Console.WriteLine("== Properties dialog");
            acPropertiesDlg properties = new acPropertiesDlg();
            PropertiesDlg propertiesDialog = Server.StandIn<PropertiesDlg>(properties);
            properties.InitObjectList();
            properties.AddObject("Page 1");
            properties.AddObject("Annotation 3");
            // A null name is stored in the list as null; ConvertAll below prints it as the text
            // null so that string.Join still shows the entry.
            properties.AddObject(null);
            Console.WriteLine("AddObject(\"Page 1\"), (\"Annotation 3\"), (null): object list ["
                + string.Join(", ", propertiesDialog.Objects.ConvertAll(name => name ?? "null")) + "]");
            properties.DoModal(owner);
            // The long cast sends a different integer type through the VARIANT. Owner keeps the
            // last value given, and its type name shows how it was boxed on arrival.
            properties.DoModeless((long)owner);
            Console.WriteLine("DoModal(int), DoModeless(long): shown " + string.Join(", ", propertiesDialog.Shown)
                + "; last owner " + propertiesDialog.Owner + " as " + propertiesDialog.Owner.GetType().Name);
            // InitObjectList clears the list, so the printed count is 0.
            properties.InitObjectList();
            Console.WriteLine("InitObjectList: " + propertiesDialog.Objects.Count + " objects");

            Console.WriteLine("== Document settings dialog");
            acDocSettingsDlg settings = new acDocSettingsDlg();
            DocSettingsDlg settingsDialog = Server.StandIn<DocSettingsDlg>(settings);
            settings.Initialize(host);
            settings.DoModal(owner);
            Console.WriteLine("Initialize(host), DoModal(" + owner + "): keeps the host: " + ReferenceEquals(settingsDialog.Host, host)
                + "; shown " + string.Join(", ", settingsDialog.Shown) + " with owner " + settingsDialog.Owner);

            Console.WriteLine("== Grid units dialog");
            acGridUnitsDlg gridUnits = new acGridUnitsDlg();
            gridUnits.DoModal();
            // This DoModal takes no owner, so Owner stays null; only Shown is printed.
            Console.WriteLine("DoModal: shown " + string.Join(", ", Server.StandIn<GridUnitsDlg>(gridUnits).Shown));

            Console.WriteLine("== Plug-in UI dialogs");
            acPluginUIDialogs plugins = new acPluginUIDialogs();
            PluginUIDialogs pluginDialogs = Server.StandIn<PluginUIDialogs>(plugins);
            // DoDialog returns nothing; it only adds acAutoBookmarks to Shown.
            plugins.DoDialog(acPluginUIDialogsCommands.acAutoBookmarks);
            object data = "pages 1-3";
            // DoDialogEx hands back the data it was given, so this prints pages 1-3.
            Console.WriteLine("DoDialogEx(acAddPageNumbers, \"pages 1-3\") returns "
                + plugins.DoDialogEx(acPluginUIDialogsCommands.acAddPageNumbers, ref data));
            // ShowWindow writes the new window's handle into window. It is 1 on a fresh
            // PluginUIDialogs, because handles count up from 1.
            int window = 0;
            object watermark = "DRAFT";
            Console.WriteLine("ShowWindow(acAddWatermarks, \"DRAFT\") returns "
                + plugins.ShowWindow(acPluginUIDialogsCommands.acAddWatermarks, ref window, ref watermark)
                + " with window handle " + window + "; open windows " + pluginDialogs.OpenWindows);
            // The handle belongs to an acAddWatermarks window, so EndWindow with acDocumentSplit
            // is refused before anything is removed, and the window stays open.
            try
            {
                plugins.EndWindow(acPluginUIDialogsCommands.acDocumentSplit, ref window);
            }
            catch (ArgumentException e)
            {
                // The HRESULT from the server arrives as an ArgumentException, and its HResult is
                // printed as eight hex digits.
                Console.WriteLine("EndWindow(acDocumentSplit, " + window + ") refused: 0x" + e.HResult.ToString("X8"));
            }
            // With the matching dialog id the window closes and returns its data, DRAFT, so
            // OpenWindows drops to 0.
            Console.WriteLine("EndWindow(acAddWatermarks, " + window + ") returns "
                + plugins.EndWindow(acPluginUIDialogsCommands.acAddWatermarks, ref window) + "; open windows " + pluginDialogs.OpenWindows);
            Console.WriteLine("dialogs shown: " + string.Join(", ", pluginDialogs.Shown));
            // The cast queries the same COM object for another interface. PluginUIDialogs
            // implements both interfaces, so Server.StandIn is expected to give back the same
            // dialogs object.
            IacApplicationPreferences preferences = (IacApplicationPreferences)plugins;
            Console.WriteLine("cast to IacApplicationPreferences: same dialogs: "
                + ReferenceEquals(Server.StandIn<PluginUIDialogs>(preferences), pluginDialogs));
        }
    }
}
