using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PriraRex;
using PriraRexServer;
using Xunit;

namespace PriraRex.Tests
{
    public class PanelTests
    {
        private readonly HostControl host = new HostControl();

        public PanelTests()
        {
            Server.Register();
        }

        [Fact]
        public void BookmarksPanelRunsItsCallsAndRaisesSizeToZero()
        {
            acBookmarkCtrl bookmarks = new acBookmarkCtrl();
            BookmarkCtrl panel = Server.StandIn<BookmarkCtrl>(bookmarks);
            bookmarks.Initialize(host);
            Assert.Same(host, panel.Host);
            // InitializeV replaces Host with the boxed 42, which is why Host equals 42 below
            // rather than the earlier host.
            bookmarks.InitializeV(42);
            bookmarks.Refresh();
            bookmarks.ExpandAll();
            Assert.Equal(42, panel.Host);
            Assert.Equal(1, panel.Refreshes);
            Assert.True(panel.Expanded);
            bookmarks.CollapseAll();
            Assert.False(panel.Expanded);

            int calls = 0;
            // calls is captured by the lambda, so each delivered SizeToZero adds 1 to the local
            // count.
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler handler = () => calls++;
            _IacBookmarkCtrlEvents_Event events = Server.Events<_IacBookmarkCtrlEvents_Event>(bookmarks);
            events.SizeToZero += handler;
            panel.RaiseSizeToZero();
            // After the remove, the second raise must not reach the handler, so calls stays at 1.
            events.SizeToZero -= handler;
            panel.RaiseSizeToZero();
            Assert.Equal(1, calls);

            // Dispose on the provider is expected to disconnect every handler still bound, so the
            // raise after it adds nothing.
            events.SizeToZero += handler;
            ((IDisposable)events).Dispose();
            panel.RaiseSizeToZero();
            Assert.Equal(1, calls);
        }

        [Fact]
        public void ThumbnailsPanelRunsItsCallsAndReturnsWhatHandlersSet()
        {
            acThumbnailCtrl thumbnails = new acThumbnailCtrl();
            ThumbnailCtrl panel = Server.StandIn<ThumbnailCtrl>(thumbnails);
            thumbnails.Initialize(host);
            thumbnails.ScrollPageThumbIntoView(7);
            thumbnails.RedrawAllThumbs();
            // The settings are switched as flags: ContextMenu on, PageMove on, then ContextMenu
            // off. Only PageMove is left, through the OR and the AND-NOT in SettingsChange.
            thumbnails.SettingsChange(1, acThumbnailCtrlSettings.acThumbnailCtrlSettings_ContextMenu);
            thumbnails.SettingsChange(1, acThumbnailCtrlSettings.acThumbnailCtrlSettings_PageMoveOrDragAndDrop);
            thumbnails.SettingsChange(0, acThumbnailCtrlSettings.acThumbnailCtrlSettings_ContextMenu);
            Assert.Same(host, panel.Host);
            Assert.Equal(7, panel.ScrolledPage);
            Assert.Equal(1, panel.Redraws);
            Assert.Equal(acThumbnailCtrlSettings.acThumbnailCtrlSettings_PageMoveOrDragAndDrop, panel.Settings);
            thumbnails.Reset();
            Assert.Null(panel.Host);

            _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler refuse = (ref int Continue) => Continue = 0;
            _IacThumbnailCtrlEvents_Event events = Server.Events<_IacThumbnailCtrlEvents_Event>(thumbnails);
            events.DeleteSelectedPages += refuse;
            // RaiseDeleteSelectedPages returns the by-ref value after the sinks. With refuse
            // bound, 1 becomes 0; with no handler it stays 1.
            Assert.Equal(0, panel.RaiseDeleteSelectedPages(1));
            events.DeleteSelectedPages -= refuse;
            Assert.Equal(1, panel.RaiseDeleteSelectedPages(1));

            // The baseline is taken after the last handler was removed. The test expects the
            // connection point to be released at that point, so the count is the panel's own.
            int ownReferences = panel.ConnectionPointReferences;
            events.DeleteSelectedPages += refuse;
            ((IDisposable)events).Dispose();
            Assert.Equal(1, panel.RaiseDeleteSelectedPages(1));
            // Dispose is expected to release the reference taken by the add just before it.
            Assert.Equal(ownReferences, panel.ConnectionPointReferences);
        }

        [Fact]
        public void LayersPanelRunsItsCallsAndReturnsWhatHandlersSet()
        {
            acLayersCtrl layers = new acLayersCtrl();
            LayersCtrl panel = Server.StandIn<LayersCtrl>(layers);
            layers.Initialize(host);
            layers.Refresh();
            layers.ResetToInitialVisibility();
            layers.LayerProperties();
            Assert.Same(host, panel.Host);
            Assert.Equal(new[] { 1, 1, 1 }, new[] { panel.Refreshes, panel.VisibilityResets, panel.PropertiesShown });
            layers.Reset();
            Assert.Null(panel.Host);

            // The handler writes xPos * yPos, so raising with 5 and 8 returns 40.
            _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler menu = (int xPos, int yPos, ref int Continue) => Continue = xPos * yPos;
            _IacLayersCtrlEvents_Event events = Server.Events<_IacLayersCtrlEvents_Event>(layers);
            events.ContextSensitiveMenu += menu;
            Assert.Equal(40, panel.RaiseContextSensitiveMenu(5, 8, 1));
            events.ContextSensitiveMenu -= menu;
            Assert.Equal(1, panel.RaiseContextSensitiveMenu(5, 8, 1));

            events.ContextSensitiveMenu += menu;
            ((IDisposable)events).Dispose();
            Assert.Equal(1, panel.RaiseContextSensitiveMenu(5, 8, 1));
        }

        [Fact]
        public void PropertiesControlClosesAndRaisesItsEvents()
        {
            acPropCtrl properties = new acPropCtrl();
            PropCtrl control = Server.StandIn<PropCtrl>(properties);
            control.ClosingResult = 3;
            Assert.Equal(3, properties.Closing());

            List<string> received = new List<string>();
            _IacPropCtrlEvents_Event events = Server.Events<_IacPropCtrlEvents_Event>(properties);
            // The baseline is read before any handler is bound.
            int ownReferences = control.ConnectionPointReferences;
            events.OpeningChildDialog += () => received.Add("opening");
            events.ClosingChildDialog += () => received.Add("closing");
            events.SelectedObjectChanged += () => received.Add("changed");
            control.RaiseSelectedObjectChanged();
            control.RaiseOpeningChildDialog();
            control.RaiseClosingChildDialog();
            // The order received follows the order of the raises, not the order the handlers were
            // added. This shows that each event reaches only its own handler.
            Assert.Equal(new[] { "changed", "opening", "closing" }, received);

            ((IDisposable)events).Dispose();
            control.RaiseSelectedObjectChanged();
            Assert.Equal(3, received.Count);
            // Three handlers were bound, and Dispose is expected to drop them all and give back
            // every reference the provider took.
            Assert.Equal(ownReferences, control.ConnectionPointReferences);
        }

        [Fact]
        public void StatusBarKeepsTheHostUntilReset()
        {
            acStatusCtrl status = new acStatusCtrl();
            StatusCtrl bar = Server.StandIn<StatusCtrl>(status);
            status.Initialize(host);
            Assert.Same(host, bar.Host);
            status.Reset();
            Assert.Null(bar.Host);
        }

        [Fact]
        public void SameHandlerAddedTwiceTakesTwoRemoves()
        {
            acBookmarkCtrl bookmarks = new acBookmarkCtrl();
            acThumbnailCtrl thumbnails = new acThumbnailCtrl();
            int calls = 0;
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler sizeToZero = () => calls++;
            _IacThumbnailCtrlEvents_ThumbSelectedEventHandler selected = page => calls++;
            _IacBookmarkCtrlEvents_Event bookmarkEvents = Server.Events<_IacBookmarkCtrlEvents_Event>(bookmarks);
            _IacThumbnailCtrlEvents_Event thumbnailEvents = Server.Events<_IacThumbnailCtrlEvents_Event>(thumbnails);
            bookmarkEvents.SizeToZero += sizeToZero;
            // As with multicast delegates, adding the same delegate twice is expected to deliver
            // twice, and one remove takes away only one copy.
            bookmarkEvents.SizeToZero += sizeToZero;
            thumbnailEvents.ThumbSelected += selected;
            thumbnailEvents.ThumbSelected += selected;
            bookmarkEvents.SizeToZero -= sizeToZero;
            thumbnailEvents.ThumbSelected -= selected;

            Server.StandIn<BookmarkCtrl>(bookmarks).RaiseSizeToZero();
            Server.StandIn<ThumbnailCtrl>(thumbnails).RaiseThumbSelected(1);
            // One call from each panel after one remove each gives 2. After the second removes
            // below, neither raise should count.
            Assert.Equal(2, calls);

            bookmarkEvents.SizeToZero -= sizeToZero;
            thumbnailEvents.ThumbSelected -= selected;
            Server.StandIn<BookmarkCtrl>(bookmarks).RaiseSizeToZero();
            Server.StandIn<ThumbnailCtrl>(thumbnails).RaiseThumbSelected(1);
            Assert.Equal(2, calls);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedDoesNothing()
        {
            acLayersCtrl layers = new acLayersCtrl();
            LayersCtrl panel = Server.StandIn<LayersCtrl>(layers);
            _IacLayersCtrlEvents_Event events = Server.Events<_IacLayersCtrlEvents_Event>(layers);
            _IacLayersCtrlEvents_LayerActivatedEventHandler activated = (ref int Continue) => Continue = 5;
            _IacLayersCtrlEvents_ShowMessageEventHandler never = (acLayersCtrlShowMsgConsts message, ref int ShowDefault) => ShowDefault = 9;
            // Removing before any add is expected to skip the connection point lookup entirely, so
            // Lookups stays 0.
            events.LayerActivated -= activated;
            Assert.Equal(0, panel.Lookups);

            events.LayerActivated += activated;
            // ShowMessage has no handler, and the lambda removed next is a new delegate instance,
            // not equal to activated. Neither remove may disturb the LayerActivated handler, which
            // still returns 5.
            events.ShowMessage -= never;
            events.LayerActivated -= (ref int Continue) => Continue = 6;

            Assert.Equal(5, panel.RaiseLayerActivated(1));
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionPointAndTheNextAddLooksItUpAgain()
        {
            acBookmarkCtrl bookmarks = new acBookmarkCtrl();
            acPropCtrl properties = new acPropCtrl();
            BookmarkCtrl bookmarkPanel = Server.StandIn<BookmarkCtrl>(bookmarks);
            PropCtrl propertiesControl = Server.StandIn<PropCtrl>(properties);
            _IacBookmarkCtrlEvents_Event bookmarkEvents = Server.Events<_IacBookmarkCtrlEvents_Event>(bookmarks);
            _IacPropCtrlEvents_Event propertyEvents = Server.Events<_IacPropCtrlEvents_Event>(properties);
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler first = () => { };
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler second = () => { };
            _IacPropCtrlEvents_OpeningChildDialogEventHandler opening = () => { };
            _IacPropCtrlEvents_ClosingChildDialogEventHandler closing = () => { };
            int ownReferences = bookmarkPanel.ConnectionPointReferences;

            bookmarkEvents.SizeToZero += first;
            bookmarkEvents.SizeToZero += second;
            propertyEvents.OpeningChildDialog += opening;
            propertyEvents.ClosingChildDialog += closing;
            // One of two handlers is removed on the bookmark side. On the properties side,
            // ClosingChildDialog still holds the shared connection, so both counts stay above the
            // baseline.
            bookmarkEvents.SizeToZero -= first;
            propertyEvents.OpeningChildDialog -= opening;
            Assert.NotEqual(ownReferences, bookmarkPanel.ConnectionPointReferences);
            Assert.NotEqual(ownReferences, propertiesControl.ConnectionPointReferences);

            // Removing the last handler of each provider is expected to bring the count back to
            // the baseline.
            bookmarkEvents.SizeToZero -= second;
            propertyEvents.ClosingChildDialog -= closing;
            Assert.Equal(ownReferences, bookmarkPanel.ConnectionPointReferences);
            Assert.Equal(ownReferences, propertiesControl.ConnectionPointReferences);

            bookmarkEvents.SizeToZero += first;
            propertyEvents.OpeningChildDialog += opening;
            // The lookup is not kept across the release, so the add after it looks up again, which
            // makes two lookups.
            Assert.Equal(2, bookmarkPanel.Lookups);
            Assert.Equal(2, propertiesControl.Lookups);
        }

        [Fact]
        public void ContainerWithoutTheConnectionPointMakesTheAddThrowAndLeavesTheProviderAbleToTryAgain()
        {
            acBookmarkCtrl bookmarks = new acBookmarkCtrl();
            int calls = 0;
            _IacBookmarkCtrlEvents_SizeToZeroEventHandler handler = () => calls++;
            // A layers RCW does not offer the bookmark event interface. The add is expected to
            // throw a COMException carrying the HResult from FindConnectionPoint.
            _IacBookmarkCtrlEvents_Event wrongContainer = Server.Events<_IacBookmarkCtrlEvents_Event>(new acLayersCtrl());
            Assert.Equal(unchecked((int)0x80040200), Assert.Throws<COMException>(() => wrongContainer.SizeToZero += handler).HResult);

            // FailsOnce makes the first add throw. Removing the handler that never got added must
            // be harmless. The second add then looks up again and succeeds, and a single call
            // shows that the failed add left nothing bound.
            _IacBookmarkCtrlEvents_Event events = Server.Events<_IacBookmarkCtrlEvents_Event>(new FailsOnce(bookmarks));
            Assert.Throws<COMException>(() => events.SizeToZero += handler);
            events.SizeToZero -= handler;
            events.SizeToZero += handler;
            Server.StandIn<BookmarkCtrl>(bookmarks).RaiseSizeToZero();
            Assert.Equal(1, calls);
        }

        [Fact]
        public void SinkCallsOnlyItsOwnDelegateAndWithNoneLeavesTheValueAsItCame()
        {
            acLayersCtrl layers = new acLayersCtrl();
            acThumbnailCtrl thumbnails = new acThumbnailCtrl();
            LayersCtrl layersPanel = Server.StandIn<LayersCtrl>(layers);
            ThumbnailCtrl thumbnailsPanel = Server.StandIn<ThumbnailCtrl>(thumbnails);
            Server.Events<_IacLayersCtrlEvents_Event>(layers).LayerActivated += (ref int Continue) => Continue = 0;
            Server.Events<_IacThumbnailCtrlEvents_Event>(thumbnails).ThumbActivated += (int page, ref int Continue) => Continue = 0;

            // Only LayerActivated and ThumbActivated have handlers. Every other raise must return
            // the 7 it was given, and only those two return 0.
            Assert.Equal(7, layersPanel.RaiseShowMessage(acLayersCtrlShowMsgConsts.acLayersCtrlShowMsgConsts_None, 7));
            Assert.Equal(7, layersPanel.RaiseContextSensitiveMenu(1, 2, 7));
            Assert.Equal(7, thumbnailsPanel.RaiseDeleteSelectedPages(7));
            Assert.Equal(7, thumbnailsPanel.RaiseShowMessage(acThumbnailCtrlShowMsgConsts.acThumbnailCtrlShowMsgConsts_None, 7));
            Assert.Equal(7, thumbnailsPanel.RaiseProcessingProgress(1, 2, 7));
            Assert.Equal(7, thumbnailsPanel.RaiseContextSensitiveMenu(1, 2, 7));
            Assert.Equal(0, layersPanel.RaiseLayerActivated(7));
            Assert.Equal(0, thumbnailsPanel.RaiseThumbActivated(1, 7));
        }

        [Fact]
        public void ThumbnailEventArgumentsReachTheDelegateInTheirDeclaredOrder()
        {
            acThumbnailCtrl thumbnails = new acThumbnailCtrl();
            ThumbnailCtrl panel = Server.StandIn<ThumbnailCtrl>(thumbnails);
            _IacThumbnailCtrlEvents_Event events = Server.Events<_IacThumbnailCtrlEvents_Event>(thumbnails);
            List<string> received = new List<string>();
            // Each handler records its arguments and then increments the by-ref value. So every
            // raise returns its last argument plus 1, for example 20 becomes 21.
            events.ThumbActivated += (int page, ref int Continue) => received.Add("activated " + page + " " + Continue++);
            events.DeleteSelectedPages += (ref int Continue) => received.Add("delete " + Continue++);
            events.ThumbSelected += page => received.Add("selected " + page);
            events.ShowMessage += (acThumbnailCtrlShowMsgConsts message, ref int ShowDefault) => received.Add("message " + (int)message + " " + ShowDefault++);
            events.ProcessingProgress += (int TotalSteps, int CurrentStep, ref int Continue) => received.Add("progress " + TotalSteps + " " + CurrentStep + " " + Continue++);
            events.ContextSensitiveMenu += (int xPos, int yPos, ref int Continue) => received.Add("menu " + xPos + " " + yPos + " " + Continue++);

            Assert.Equal(21, panel.RaiseThumbActivated(10, 20));
            Assert.Equal(31, panel.RaiseDeleteSelectedPages(30));
            panel.RaiseThumbSelected(40);
            // The recorded "message 2 60" means the test expects DelAllForbidden to arrive as 2.
            Assert.Equal(61, panel.RaiseShowMessage(acThumbnailCtrlShowMsgConsts.acThumbnailCtrlShowMsgConsts_DelAllForbidden, 60));
            Assert.Equal(91, panel.RaiseProcessingProgress(70, 80, 90));
            Assert.Equal(121, panel.RaiseContextSensitiveMenu(100, 110, 120));
            Assert.Equal(new[] { "activated 10 20", "delete 30", "selected 40", "message 2 60", "progress 70 80 90", "menu 100 110 120" }, received);
        }

        /// <summary>
        /// A container that has no connection point on the first lookup, and the panel's after.
        /// </summary>
        private sealed class FailsOnce : IConnectionPointContainer
        {
            private readonly IConnectionPointContainer panel;
            private bool failed;

            public FailsOnce(object panel)
            {
                // The cast queries the panel's RCW for IConnectionPointContainer, and a later
                // lookup is forwarded to it.
                this.panel = (IConnectionPointContainer)panel;
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

            /// <summary>
            /// The first lookup sets failed and throws, and every later call goes to the panel's
            /// own container. That is what lets the provider's second add succeed.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                if (!failed)
                {
                    failed = true;
                    throw new COMException("No connection point.", unchecked((int)0x80040200));
                }
                panel.FindConnectionPoint(ref riid, out ppCP);
            }
        }
    }
}
