// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.ArcMap: the application with its status bar, command bars and dockable windows) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMap
{
    /// <summary>
    /// The ArcMap application: main window handle, status bar, document and current tool. Dockable windows are
    /// those the host puts in DockableWindows, keyed by their braced GUID.
    /// </summary>
    public class ApplicationClass : IApplication, IMxApplication, IDockableWindowManager
    {
        public int hWnd { get; set; }
        public IStatusBar StatusBar { get; } = new StatusBarClass();
        public IDocument Document { get; set; } = new MxDocumentClass();
        public ICommandItem CurrentTool { get; set; }
        public Dictionary<string, IDockableWindow> DockableWindows { get; } = new Dictionary<string, IDockableWindow>(StringComparer.OrdinalIgnoreCase);

        public IDockableWindow GetDockableWindow(UID id) =>
            DockableWindows.TryGetValue(Convert.ToString(id?.Value), out var window) ? window : null;
    }

    public class DockableWindowClass : IDockableWindow
    {
        private bool _visible;

        public bool IsVisible() => _visible;

        public void Show(bool show) => _visible = show;
    }

    /// <summary>Keeps the message of each pane and the progress bar's state.</summary>
    public class StatusBarClass : IStatusBar
    {
        private readonly Dictionary<int, string> _messages = new Dictionary<int, string>();

        public IStepProgressor ProgressBar { get; } = new StepProgressorClass();

        public string get_Message(int pane) => _messages.TryGetValue(pane, out var message) ? message : null;

        public void set_Message(int pane, string message) => _messages[pane] = message;

        public void ShowProgressBar(string message, int min, int max, int step, bool onePanel)
        {
            var progressor = (StepProgressorClass)ProgressBar;
            progressor.Message = message;
            progressor.MinRange = min;
            progressor.MaxRange = max;
            progressor.StepValue = step;
            progressor.Position = min;
            progressor.Visible = true;
        }
    }

    public class StepProgressorClass : IStepProgressor
    {
        public string Message { get; set; }
        public int MinRange { get; set; }
        public int MaxRange { get; set; }
        public int StepValue { get; set; }
        public int Position { get; set; }
        public bool Visible { get; set; }

        public void Hide() => Visible = false;
    }

    public class CommandItemClass : ICommandItem
    {
        public CommandItemClass(string id)
        {
            ID = id;
        }

        public string ID { get; }
    }

    /// <summary>Command items by identifier (ProgID or braced CLSID), made on first Find unless noCreate.</summary>
    public class CommandBarsClass : ICommandBars
    {
        private readonly Dictionary<string, CommandItemClass> _items = new Dictionary<string, CommandItemClass>(StringComparer.OrdinalIgnoreCase);

        public ICommandItem Find(object identifier, bool noRecurse, bool noCreate)
        {
            var id = Convert.ToString(identifier is UID uid ? uid.Value : identifier);
            if (!_items.TryGetValue(id, out var item) && !noCreate)
            {
                item = new CommandItemClass(id);
                _items.Add(id, item);
            }

            return item;
        }
    }
}
