// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.ADF: base classes, component category registrars, OLE helpers) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using Microsoft.Win32;

namespace ESRI.ArcGIS.ADF.BaseClasses
{
    /// <summary>A command button: what the m_ fields hold is what the host reads.</summary>
    public abstract class BaseCommand : ICommand
    {
        protected string m_name;
        protected string m_caption;
        protected string m_toolTip;
        protected string m_category;
        protected Bitmap m_bitmap;
        protected bool m_enabled = true;
        protected bool m_checked;

        public virtual string Name => m_name;
        public virtual string Caption => m_caption;
        public virtual string Category => m_category;
        public virtual string Tooltip => m_toolTip;
        public virtual Bitmap Bitmap => m_bitmap;
        public virtual bool Enabled => m_enabled;
        public virtual bool Checked => m_checked;

        public abstract void OnCreate(object hook);

        public virtual void OnClick()
        {
        }
    }

    /// <summary>A map tool: a command with a cursor that takes the mouse on the map.</summary>
    public abstract class BaseTool : BaseCommand, ITool
    {
        protected Cursor m_cursor;

        public virtual Cursor Cursor => m_cursor;

        public virtual void OnMouseDown(int button, int shift, int x, int y)
        {
        }
    }

    /// <summary>What toolbars and menus share: their items in order; BeginGroup starts a group at the next item added.</summary>
    public abstract class BaseCommandBar
    {
        private readonly List<(Type Type, int SubType, bool Group)> _items = new List<(Type, int, bool)>();
        private bool _beginGroup;

        public abstract string Name { get; }
        public abstract string Caption { get; }
        public int ItemCount => _items.Count;

        public void AddItem(Type itemType) => AddItem(itemType, 0);

        public void AddItem(Type itemType, int subType)
        {
            _items.Add((itemType, subType, _beginGroup));
            _beginGroup = false;
        }

        public void BeginGroup() => _beginGroup = true;

        /// <summary>Describes the item: the CLSID of its class in braces, its subtype, and whether a group starts at it.</summary>
        public void GetItemInfo(int pos, IItemDef itemDef)
        {
            itemDef.ID = _items[pos].Type.GUID.ToString("B");
            itemDef.SubType = _items[pos].SubType;
            itemDef.Group = _items[pos].Group;
        }
    }

    public abstract class BaseToolbar : BaseCommandBar, IToolBarDef
    {
    }

    public abstract class BaseMenu : BaseCommandBar, IMenuDef
    {
    }
}
namespace ESRI.ArcGIS.ADF.CATIDs
{
    /// <summary>ArcMap commands (buttons and tools).</summary>
    [Guid("B56A7C42-83D4-11D2-A2E9-080009B6F22B")]
    public sealed class MxCommands : ComponentCategory<MxCommands>
    {
    }

    /// <summary>ArcMap toolbars and menus.</summary>
    [Guid("B56A7C4A-83D4-11D2-A2E9-080009B6F22B")]
    public sealed class MxCommandBars : ComponentCategory<MxCommandBars>
    {
    }

    /// <summary>ArcMap extensions.</summary>
    [Guid("B56A7C45-83D4-11D2-A2E9-080009B6F22B")]
    public sealed class MxExtension : ComponentCategory<MxExtension>
    {
    }

    /// <summary>ArcMap dockable windows.</summary>
    [Guid("117623B5-F9D1-11D3-A67F-0008C7DF97B9")]
    public sealed class MxDockableWindows : ComponentCategory<MxDockableWindows>
    {
    }

    /// <summary>Plug-in workspace factory helpers.</summary>
    [Guid("D4E2A322-5D59-11D2-89FD-006097AFF44E")]
    public sealed class PlugInWorkspaceFactoryHelpers : ComponentCategory<PlugInWorkspaceFactoryHelpers>
    {
    }

    /// <summary>
    /// A component category, identified by the Guid of T: Register writes, and Unregister removes, the
    /// "Implemented Categories\{category}" key under a class's key, given as HIVE\path (e.g. HKEY_CLASSES_ROOT\CLSID\{...}).
    /// </summary>
    public abstract class ComponentCategory<T>
    {
        private const string ImplementedCategories = "Implemented Categories";
        private static readonly string Category = typeof(T).GUID.ToString("B").ToUpperInvariant();

        public static void Register(string regKey)
        {
            using (Hive(regKey, out var path).CreateSubKey($@"{path}\{ImplementedCategories}\{Category}"))
            {
            }
        }

        public static void Unregister(string regKey)
        {
            using (var key = Hive(regKey, out var path).OpenSubKey($@"{path}\{ImplementedCategories}", true))
            {
                key?.DeleteSubKey(Category, false);
            }
        }

        private static RegistryKey Hive(string regKey, out string path)
        {
            var separator = regKey.IndexOf('\\');
            path = regKey.Substring(separator + 1);
            switch (regKey.Substring(0, separator).ToUpperInvariant())
            {
                case "HKEY_CLASSES_ROOT": return Registry.ClassesRoot;
                case "HKEY_CURRENT_USER": return Registry.CurrentUser;
                case "HKEY_LOCAL_MACHINE": return Registry.LocalMachine;
                default: throw new ArgumentException($"Unknown registry hive in {regKey}.", nameof(regKey));
            }
        }
    }
}

namespace ESRI.ArcGIS.ADF.COMSupport
{
    /// <summary>
    /// Converts .NET fonts and bitmaps for ArcObjects symbols. ArcMap gives OLE objects (stdole.IFontDisp,
    /// stdole.IPictureDisp); here an object standing for one, which casts to a caller's own copy of that interface.
    /// </summary>
    public static class OLE
    {
        private static readonly Guid IFontDisp = new Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB");
        private static readonly Guid IPictureDisp = new Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB");

        public static object GetIFontDispFromFont(Font font) => OleObject.Wrap(font, IFontDisp);

        public static object GetIPictureDispFromBitmap(Bitmap bitmap) => OleObject.Wrap(bitmap, IPictureDisp);
    }

    /// <summary>
    /// Stands for an OLE object: casts to any interface with its IID (matched by Guid, as COM does, so a caller's
    /// embedded interop copy is accepted), and a call goes to the .NET object's member of the same name.
    /// </summary>
    internal sealed class OleObject : RealProxy, IRemotingTypeInfo
    {
        private readonly object _target;
        private readonly Guid _iid;

        private OleObject(object target, Guid iid) : base(typeof(MarshalByRefObject))
        {
            _target = target ?? throw new ArgumentNullException(nameof(target));
            _iid = iid;
        }

        public static object Wrap(object target, Guid iid) => new OleObject(target, iid).GetTransparentProxy();

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o) => fromType.IsInterface && fromType.GUID == _iid;

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = _target.GetType().GetMethod(call.MethodName, call.MethodSignature as Type[] ?? Type.EmptyTypes);
            if (method == null)
            {
                return new ReturnMessage(new NotSupportedException($"The stand-in's OLE object has no {call.MethodName}."), call);
            }

            try
            {
                return new ReturnMessage(method.Invoke(_target, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }
}
