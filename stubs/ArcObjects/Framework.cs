// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Framework: application, document, command bars, dockable windows) for building and running the add-in off ArcMap.
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Framework
{
    public interface ICommandItem
    {
    }

    public interface ICommandBars
    {
        /// <summary>The command item with that identifier (a UID or ProgID); unless noCreate, one is made when none is there.</summary>
        ICommandItem Find(object identifier, bool noRecurse, bool noCreate);
    }

    public interface IDocument
    {
        ICommandBars CommandBars { get; }
    }

    public interface IApplication
    {
        int hWnd { get; }
        IStatusBar StatusBar { get; }
        IDocument Document { get; }
        ICommandItem CurrentTool { get; set; }
    }

    public interface IDockableWindow
    {
        bool IsVisible();
        void Show(bool show);
    }

    /// <summary>A dockable window an add-in defines: the host makes it with OnCreate(application) and shows ChildHWND's window under Caption.</summary>
    public interface IDockableWindowDef
    {
        int ChildHWND { get; }
        string Caption { get; }
        string Name { get; }
        object UserData { get; }
        void OnCreate(object hook);
        void OnDestroy();
    }

    public interface IDockableWindowManager
    {
        IDockableWindow GetDockableWindow(UID id);
    }

    /// <summary>What a toolbar or menu item is: the CLSID of its class in braces, its subtype, and whether a group starts at it.</summary>
    public interface IItemDef
    {
        string ID { get; set; }
        int SubType { get; set; }
        bool Group { get; set; }
    }

    public interface IToolBarDef
    {
        string Name { get; }
        string Caption { get; }
        int ItemCount { get; }
        void GetItemInfo(int pos, IItemDef itemDef);
    }

    public interface IMenuDef
    {
        string Name { get; }
        string Caption { get; }
        int ItemCount { get; }
        void GetItemInfo(int pos, IItemDef itemDef);
    }
}
