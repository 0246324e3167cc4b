// Stand-in of the Excel host (Office core types): Excel's list of COM add-ins, each connected at start-up through IDTExtensibility2.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Extensibility;
using Microsoft.Win32;

namespace Microsoft.Office.Core
{
    [ComImport]
    [Guid("000C0300-0000-0000-C000-000000000046")]
    public interface _IMsoDispObj
    {
    }

    [Guid("000C033A-0000-0000-C000-000000000046")]
    public interface COMAddIn : _IMsoDispObj
    {
        string Description { get; }

        object Object { get; set; }
    }

    [Guid("000C0339-0000-0000-C000-000000000046")]
    public interface COMAddIns : _IMsoDispObj, IEnumerable
    {
    }

    /// <summary>
    /// The add-ins registered for Excel under HKCU\Software\Microsoft\Office\Excel\Addins\[ProgId]; one whose
    /// LoadBehavior is 3 is created and connected when Excel starts and disconnected when it quits.
    /// </summary>
    internal class ComAddInList : COMAddIns
    {
        private const string AddinsKey = @"Software\Microsoft\Office\Excel\Addins";
        private readonly List<ComAddIn> _addIns = new List<ComAddIn>();

        public ComAddInList(object application)
        {
            using (var addins = Registry.CurrentUser.OpenSubKey(AddinsKey))
            {
                foreach (var progId in addins?.GetSubKeyNames() ?? new string[0])
                {
                    using (var key = addins.OpenSubKey(progId))
                    {
                        var addIn = new ComAddIn { Description = (string)key.GetValue("FriendlyName") ?? progId };
                        _addIns.Add(addIn);
                        if (Convert.ToInt32(key.GetValue("LoadBehavior", 0)) == 3)
                        {
                            addIn.Instance = (IDTExtensibility2)ComRegistration.CreateInstance(progId);
                            Array custom = new object[0];
                            addIn.Instance.OnConnection(application, ext_ConnectMode.ext_cm_Startup, ComObject.Wrap(addIn), ref custom);
                        }
                    }
                }
            }
        }

        public void DisconnectAll()
        {
            foreach (var addIn in _addIns.Where(a => a.Instance != null))
            {
                Array custom = new object[0];
                addIn.Instance.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
                addIn.Instance = null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _addIns.Select(ComObject.Wrap).GetEnumerator();
        }
    }

    internal class ComAddIn : COMAddIn
    {
        public string Description { get; set; }

        public object Object { get; set; }

        public IDTExtensibility2 Instance { get; set; }
    }

    /// <summary>
    /// An object as Excel hands it out through COM: it casts to any interface whose IID one of its own
    /// interfaces has (such as a caller's own interop copy of COMAddIn), and calls go to that interface's member
    /// of the same name.
    /// </summary>
    internal class ComObject : RealProxy, IRemotingTypeInfo
    {
        private readonly object _target;

        private ComObject(object target) : base(typeof(MarshalByRefObject))
        {
            _target = target;
        }

        public static object Wrap(object target)
        {
            return new ComObject(target).GetTransparentProxy();
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInstanceOfType(_target) || SameIid(fromType) != null;
        }

        private Type SameIid(Type type)
        {
            return _target.GetType().GetInterfaces().FirstOrDefault(i => type.IsInterface && i.GUID == type.GUID);
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = SameIid(call.MethodBase.DeclaringType)?.GetMethod(call.MethodName) ?? call.MethodBase;
            try
            {
                var result = method.Invoke(_target, call.Args);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }
}
