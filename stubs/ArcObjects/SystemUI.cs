// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.SystemUI: command and tool contracts) for building and running the add-in off ArcMap.
namespace ESRI.ArcGIS.SystemUI
{
    public interface ICommand
    {
        string Name { get; }
        string Caption { get; }
        string Category { get; }
        string Tooltip { get; }
        bool Enabled { get; }
        bool Checked { get; }
        void OnCreate(object hook);
        void OnClick();
    }

    public interface ITool
    {
        void OnMouseDown(int button, int shift, int x, int y);
    }

    /// <summary>One command class standing for several commands, numbered from 1.</summary>
    public interface ICommandSubType
    {
        int GetCount();
        void SetSubType(int subType);
    }
}
