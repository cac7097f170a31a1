// Stands in for the native component: plain stand-ins for the panels of its user interface.
using System.Runtime.InteropServices;
using PriraRex;

namespace PriraRexServer
{
    /// <summary>
    /// Stands in for the host control (the creator control) that the panels' Initialize takes.
    /// Nothing of it is called.
    /// </summary>
    [ComVisible(true)]
    public class HostControl
    {
    }

    /// <summary>
    /// The bookmarks panel. Raise methods call every advised sink, as the panel does on a user
    /// action.
    /// </summary>
    public sealed class BookmarkCtrl : EventSource, IacBookmarkCtrl
    {
        public BookmarkCtrl() : base(typeof(_IacBookmarkCtrlEvents))
        {
        }

        public object Host { get; private set; }

        public int Refreshes { get; private set; }

        public bool Expanded { get; private set; }

        public void Initialize(object pDispatch) => Host = pDispatch;

        public void Refresh() => Refreshes++;

        public void InitializeV(object Var) => Host = Var;

        public void ExpandAll() => Expanded = true;

        public void CollapseAll() => Expanded = false;

        public void RaiseSizeToZero() =>
            Raise<_IacBookmarkCtrlEvents>(sink => sink.SizeToZero());
    }

    /// <summary>
    /// The thumbnails panel. Each raise method returns the by-ref value as the sinks left it.
    /// </summary>
    public sealed class ThumbnailCtrl : EventSource, IacThumbnailCtrl
    {
        public ThumbnailCtrl() : base(typeof(_IacThumbnailCtrlEvents))
        {
        }

        public object Host { get; private set; }

        public int ScrolledPage { get; private set; }

        public int Redraws { get; private set; }

        /// <summary>The settings switched on.</summary>
        public acThumbnailCtrlSettings Settings { get; private set; }

        public void Initialize(object pDispatch) => Host = pDispatch;

        public void Reset() => Host = null;

        public void ScrollPageThumbIntoView(int page) => ScrolledPage = page;

        public void RedrawAllThumbs() => Redraws++;

        public void SettingsChange(int enabled, acThumbnailCtrlSettings settingsToChange) =>
            Settings = enabled != 0 ? Settings | settingsToChange : Settings & ~settingsToChange;

        public int RaiseThumbActivated(int page, int Continue)
        {
            Raise<_IacThumbnailCtrlEvents>(sink => sink.ThumbActivated(page, ref Continue));
            return Continue;
        }

        public int RaiseDeleteSelectedPages(int Continue)
        {
            Raise<_IacThumbnailCtrlEvents>(sink => sink.DeleteSelectedPages(ref Continue));
            return Continue;
        }

        public void RaiseThumbSelected(int page) =>
            Raise<_IacThumbnailCtrlEvents>(sink => sink.ThumbSelected(page));

        public int RaiseShowMessage(acThumbnailCtrlShowMsgConsts message, int ShowDefault)
        {
            Raise<_IacThumbnailCtrlEvents>(sink => sink.ShowMessage(message, ref ShowDefault));
            return ShowDefault;
        }

        public int RaiseProcessingProgress(int TotalSteps, int CurrentStep, int Continue)
        {
            Raise<_IacThumbnailCtrlEvents>(sink => sink.ProcessingProgress(TotalSteps, CurrentStep, ref Continue));
            return Continue;
        }

        public int RaiseContextSensitiveMenu(int xPos, int yPos, int Continue)
        {
            Raise<_IacThumbnailCtrlEvents>(sink => sink.ContextSensitiveMenu(xPos, yPos, ref Continue));
            return Continue;
        }
    }

    /// <summary>
    /// The layers panel. Each raise method returns the by-ref value as the sinks left it.
    /// </summary>
    public sealed class LayersCtrl : EventSource, IacLayersCtrl
    {
        public LayersCtrl() : base(typeof(_IacLayersCtrlEvents))
        {
        }

        public object Host { get; private set; }

        public int Refreshes { get; private set; }

        public int VisibilityResets { get; private set; }

        public int PropertiesShown { get; private set; }

        public void Initialize(object pDispatch) => Host = pDispatch;

        public void Refresh() => Refreshes++;

        public void Reset() => Host = null;

        public void ResetToInitialVisibility() => VisibilityResets++;

        public void LayerProperties() => PropertiesShown++;

        public int RaiseLayerActivated(int Continue)
        {
            Raise<_IacLayersCtrlEvents>(sink => sink.LayerActivated(ref Continue));
            return Continue;
        }

        public int RaiseShowMessage(acLayersCtrlShowMsgConsts message, int ShowDefault)
        {
            Raise<_IacLayersCtrlEvents>(sink => sink.ShowMessage(message, ref ShowDefault));
            return ShowDefault;
        }

        public int RaiseContextSensitiveMenu(int xPos, int yPos, int Continue)
        {
            Raise<_IacLayersCtrlEvents>(sink => sink.ContextSensitiveMenu(xPos, yPos, ref Continue));
            return Continue;
        }
    }

    /// <summary>
    /// The properties control. Closing returns ClosingResult.
    /// </summary>
    public sealed class PropCtrl : EventSource, IacPropCtrl
    {
        public PropCtrl() : base(typeof(_IacPropCtrlEvents))
        {
        }

        public int ClosingResult { get; set; }

        public int Closing() => ClosingResult;

        public void RaiseOpeningChildDialog() =>
            Raise<_IacPropCtrlEvents>(sink => sink.OpeningChildDialog());

        public void RaiseClosingChildDialog() =>
            Raise<_IacPropCtrlEvents>(sink => sink.ClosingChildDialog());

        public void RaiseSelectedObjectChanged() =>
            Raise<_IacPropCtrlEvents>(sink => sink.SelectedObjectChanged());
    }

    /// <summary>
    /// The status bar.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StatusCtrl : IacStatusCtrl
    {
        public object Host { get; private set; }

        public void Initialize(object pPDFCreactiveX) => Host = pPDFCreactiveX;

        public void Reset() => Host = null;
    }
}
