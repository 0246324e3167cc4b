// Stand-in of the Excel host (Microsoft.Office.Interop.Excel): an application with its COM add-ins and workbooks whose worksheets keep the values written to their cells.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATChart = -4109,
        xlWBATExcel4IntlMacroSheet = 4,
        xlWBATExcel4MacroSheet = 3,
        xlWBATWorksheet = -4167
    }

    public interface Application
    {
        COMAddIns COMAddIns { get; }

        Workbooks Workbooks { get; }

        bool Visible { get; set; }

        /// <summary>
        /// The main window's handle: 0, as the stand-in has no window.
        /// </summary>
        int Hwnd { get; }

        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template = null);
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }

        object ActiveSheet { get; }
    }

    public interface Sheets
    {
        /// <summary>
        /// A new worksheet before the active sheet, which it becomes.
        /// </summary>
        object Add(object Before = null, object After = null, object Count = null, object Type = null);
    }

    public interface Worksheet
    {
        Range Cells { get; }

        Range UsedRange { get; }
    }

    public interface Range
    {
        /// <summary>
        /// The cell at a row and column counted from 1 at this range's top-left cell; setting it sets its value.
        /// </summary>
        object this[object RowIndex, object ColumnIndex] { get; set; }

        /// <summary>
        /// A cell's value, or for a larger range its values as an object[,] indexed from 1.
        /// </summary>
        object Value2 { get; set; }
    }

    /// <summary>
    /// Starts Excel: the registered COM add-ins are connected (see COMAddIns).
    /// </summary>
    public class ApplicationClass : Application, Workbooks
    {
        private readonly ComAddInList _comAddIns;

        public ApplicationClass()
        {
            _comAddIns = new ComAddInList(this);
        }

        public COMAddIns COMAddIns => _comAddIns;

        public Workbooks Workbooks => this;

        public bool Visible { get; set; }

        public int Hwnd => 0;

        /// <summary>
        /// Disconnects the add-ins.
        /// </summary>
        public void Quit()
        {
            _comAddIns.DisconnectAll();
        }

        Workbook Workbooks.Add(object Template)
        {
            var workbook = new WorkbookClass();
            workbook.Worksheets.Add();
            return workbook;
        }
    }

    internal class WorkbookClass : Workbook, Sheets
    {
        private readonly List<WorksheetClass> _sheets = new List<WorksheetClass>();

        public Sheets Worksheets => this;

        public object ActiveSheet { get; private set; }

        public object Add(object Before, object After, object Count, object Type)
        {
            var sheet = new WorksheetClass();
            _sheets.Insert(ActiveSheet == null ? 0 : _sheets.IndexOf((WorksheetClass)ActiveSheet), sheet);
            ActiveSheet = sheet;
            return sheet;
        }
    }

    internal class WorksheetClass : Worksheet
    {
        public readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public Range Cells => new RangeClass(this, 1, 1, int.MaxValue, int.MaxValue);

        public Range UsedRange
        {
            get
            {
                var used = Values.Keys.ToList();
                if (used.Count == 0)
                    return new RangeClass(this, 1, 1, 1, 1);
                int top = used.Min(c => c.Item1), left = used.Min(c => c.Item2);
                return new RangeClass(this, top, left, used.Max(c => c.Item1) - top + 1, used.Max(c => c.Item2) - left + 1);
            }
        }
    }

    internal class RangeClass : Range
    {
        private readonly WorksheetClass _sheet;
        private readonly int _row, _column, _rows, _columns;

        public RangeClass(WorksheetClass sheet, int row, int column, int rows, int columns)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            _rows = rows;
            _columns = columns;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get => new RangeClass(_sheet, _row + Convert.ToInt32(RowIndex) - 1, _column + Convert.ToInt32(ColumnIndex) - 1, 1, 1);
            set => ((RangeClass)this[RowIndex, ColumnIndex]).Value2 = value;
        }

        public object Value2
        {
            get
            {
                if (_rows == 1 && _columns == 1)
                    return ValueAt(_row, _column);
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { _rows, _columns }, new[] { 1, 1 });
                for (var r = 1; r <= _rows; r++)
                    for (var c = 1; c <= _columns; c++)
                        values[r, c] = ValueAt(_row + r - 1, _column + c - 1);
                return values;
            }
            set
            {
                var cell = Tuple.Create(_row, _column);
                if (value == null)
                    _sheet.Values.Remove(cell);
                else
                    _sheet.Values[cell] = value;
            }
        }

        private object ValueAt(int row, int column)
        {
            _sheet.Values.TryGetValue(Tuple.Create(row, column), out var value);
            return value;
        }
    }
}
