using System;
using PriraRex;
using PriraRexServer;
using Xunit;

namespace PriraRex.Tests
{
    public class DialogTests
    {
        public DialogTests()
        {
            Server.Register();
        }

        [Fact]
        public void PropertiesDialogFillsItsObjectListAndShowsWithItsOwner()
        {
            acPropertiesDlg properties = new acPropertiesDlg();
            PropertiesDlg dialog = Server.StandIn<PropertiesDlg>(properties);
            // "stale" is added before InitObjectList, and the assertion below expects it gone. So
            // InitObjectList is expected to empty the list, while a null entry added after it is
            // kept.
            properties.AddObject("stale");
            properties.InitObjectList();
            properties.AddObject("Page 1");
            properties.AddObject(null);
            // The owner is passed once as an int and then as a long. The expected Owner is 20L,
            // the value from the last call, and Shown records the two calls in order.
            properties.DoModal(10);
            properties.DoModeless(20L);

            Assert.Equal(new[] { "Page 1", null }, dialog.Objects);
            Assert.Equal(new[] { "modal", "modeless" }, dialog.Shown);
            Assert.Equal(20L, dialog.Owner);
        }

        [Fact]
        public void DocumentSettingsDialogKeepsItsHostAndShowsWithItsOwner()
        {
            HostControl host = new HostControl();
            acDocSettingsDlg settings = new acDocSettingsDlg();
            DocSettingsDlg dialog = Server.StandIn<DocSettingsDlg>(settings);
            // Assert.Same expects the very HostControl passed here, not a wrapper around it.
            settings.Initialize(host);
            settings.DoModal(30);

            Assert.Same(host, dialog.Host);
            Assert.Equal(new[] { "modal" }, dialog.Shown);
            Assert.Equal(30, dialog.Owner);
        }

        [Fact]
        public void GridUnitsDialogShows()
        {
            acGridUnitsDlg gridUnits = new acGridUnitsDlg();
            // DoModal takes no owner argument here; the test only expects one "modal" entry in
            // Shown.
            gridUnits.DoModal();

            Assert.Equal(new[] { "modal" }, Server.StandIn<GridUnitsDlg>(gridUnits).Shown);
        }

        [Fact]
        public void PluginDialogsRunOpenAndEndWindowsAndAreApplicationPreferences()
        {
            acPluginUIDialogs plugins = new acPluginUIDialogs();
            PluginUIDialogs dialogs = Server.StandIn<PluginUIDialogs>(plugins);
            object data = 12.5;
            object watermark = "DRAFT";
            int window = 0;
            plugins.DoDialog(acPluginUIDialogsCommands.acInsertPdf);

            // DoDialogEx is expected to return the data passed by reference, a boxed 12.5.
            Assert.Equal(12.5, plugins.DoDialogEx(acPluginUIDialogsCommands.acNUpSettings, ref data));
            // ShowWindow is expected to write a non-zero handle into window and return the data
            // given. The window then counts as open until EndWindow, which returns that same data.
            Assert.Equal("DRAFT", plugins.ShowWindow(acPluginUIDialogsCommands.acAddWatermarks, ref window, ref watermark));
            Assert.NotEqual(0, window);
            Assert.Equal(1, dialogs.OpenWindows);
            Assert.Equal("DRAFT", plugins.EndWindow(acPluginUIDialogsCommands.acAddWatermarks, ref window));
            Assert.Equal(0, dialogs.OpenWindows);
            // Shown lists every command in call order, counting DoDialog, DoDialogEx and
            // ShowWindow alike.
            Assert.Equal(new[] { acPluginUIDialogsCommands.acInsertPdf, acPluginUIDialogsCommands.acNUpSettings, acPluginUIDialogsCommands.acAddWatermarks },
                dialogs.Shown.ToArray());
            Assert.Same(dialogs, Server.StandIn<PluginUIDialogs>((IacApplicationPreferences)plugins));
        }

        [Fact]
        public void ShowWindowTwiceGivesTwoHandlesAndEndWindowRefusesAHandleOpenedForAnotherDialog()
        {
            acPluginUIDialogs plugins = new acPluginUIDialogs();
            object data = null;
            int first = 0;
            int second = 0;
            plugins.ShowWindow(acPluginUIDialogsCommands.acDocumentSplit, ref first, ref data);
            plugins.ShowWindow(acPluginUIDialogsCommands.acDocumentSplit, ref second, ref data);
            Assert.NotEqual(first, second);

            // The handle came from acDocumentSplit, so ending it under acExportToDOCX is expected
            // to fail with HResult 0x80070057. The failed call must not close the window.
            Exception refused = Assert.ThrowsAny<Exception>(() => plugins.EndWindow(acPluginUIDialogsCommands.acExportToDOCX, ref first));
            Assert.Equal(unchecked((int)0x80070057), refused.HResult);
            plugins.EndWindow(acPluginUIDialogsCommands.acDocumentSplit, ref first);
            // Only first was ended, so second still counts as open.
            Assert.Equal(1, Server.StandIn<PluginUIDialogs>(plugins).OpenWindows);
        }
    }
}
