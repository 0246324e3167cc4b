// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.esriSystem) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using System.Text;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>Identifier of a COM class or command; Value is a braced GUID or a ProgID.</summary>
    public interface UID
    {
        object Value { get; set; }
    }

    /// <summary>The same identifier; here an IUID is a UID, so an IUID serves where a UID is asked for.</summary>
    public interface IUID : UID
    {
    }

    public class UIDClass : IUID
    {
        public object Value { get; set; }

        public override string ToString() => Value?.ToString();
    }

    /// <summary>Walks a list with Reset/Next; Next gives the end value after the last item.</summary>
    internal class ListCursor<T>
    {
        private readonly T _end;
        private int _next;

        public ListCursor(List<T> items, T end)
        {
            Items = items;
            _end = end;
        }

        public List<T> Items { get; }

        public void Reset() => _next = 0;

        public T Next() => _next < Items.Count ? Items[_next++] : _end;
    }

    public interface IClone
    {
        IClone Clone();
    }

    public interface IArray
    {
        int Count { get; }
        object get_Element(int index);
        void Add(object unk);
    }

    public class ArrayClass : IArray
    {
        private readonly List<object> _items = new List<object>();

        public int Count => _items.Count;

        public object get_Element(int index) => _items[index];

        public void Add(object unk) => _items.Add(unk);
    }

    public interface IVariantStream
    {
    }

    public interface IExtension
    {
        string Name { get; }
        void Startup(ref object initializationData);
        void Shutdown();
    }

    public interface IPersistVariant
    {
        UID ID { get; }
        void Load(IVariantStream stream);
        void Save(IVariantStream stream);
    }

    public interface IStepProgressor
    {
        int MinRange { get; set; }
        int MaxRange { get; set; }
        int Position { get; set; }
        void Hide();
    }

    public interface IStatusBar
    {
        IStepProgressor ProgressBar { get; }
        void set_Message(int pane, string message);
        void ShowProgressBar(string message, int min, int max, int step, bool onePanel);
    }

    /// <summary>A list of file names walked with Reset/Next; Remove drops the name Next returned last.</summary>
    public interface IFileNames
    {
        void Add(string fileName);
        void Reset();
        string Next();
        void Remove();
    }

    public class FileNamesClass : IFileNames
    {
        private readonly List<string> _names = new List<string>();
        private int _next;

        public void Add(string fileName) => _names.Add(fileName);

        public void Reset() => _next = 0;

        public string Next() => _next < _names.Count ? _names[_next++] : null;

        public void Remove()
        {
            if (_next > 0)
            {
                _names.RemoveAt(--_next);
            }
        }
    }

    public interface IJSONWriter
    {
        void WriteToString();
        byte[] GetStringBuffer();
    }

    /// <summary>Collects what the JSON converters write; WriteToString starts a fresh string buffer.</summary>
    public class JSONWriterClass : IJSONWriter
    {
        internal StringBuilder Buffer { get; private set; }

        public void WriteToString() => Buffer = new StringBuilder();

        public byte[] GetStringBuffer() => Buffer == null ? new byte[0] : Encoding.UTF8.GetBytes(Buffer.ToString());
    }

    public interface IJSONReader
    {
        void ReadFromString(string json);
    }

    public class JSONReaderClass : IJSONReader
    {
        internal string Text { get; private set; }

        public void ReadFromString(string json) => Text = json ?? throw new ArgumentNullException(nameof(json));
    }
}
