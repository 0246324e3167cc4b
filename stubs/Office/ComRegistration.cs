// Stand-in of the Excel host (Office): what regasm /codebase does for a COM add-in, and COM creating it by its ProgId.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Microsoft.Office.Core
{
    public static class ComRegistration
    {
        /// <summary>
        /// Writes the class's ProgId and CLSID keys (class name and code base), then runs its
        /// [ComRegisterFunction], as regasm /codebase does.
        /// </summary>
        public static void Register(Type type)
        {
            var clsid = type.GUID.ToString("B").ToUpperInvariant();
            using (var key = Registry.ClassesRoot.CreateSubKey(Marshal.GenerateProgIdForType(type) + @"\CLSID"))
                key.SetValue("", clsid);
            using (var key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid + @"\InprocServer32"))
            {
                key.SetValue("Class", type.FullName);
                key.SetValue("CodeBase", type.Assembly.CodeBase);
            }

            RunFunction<ComRegisterFunctionAttribute>(type);
        }

        /// <summary>
        /// Runs the class's [ComUnregisterFunction] and removes the keys Register wrote.
        /// </summary>
        public static void Unregister(Type type)
        {
            RunFunction<ComUnregisterFunctionAttribute>(type);
            Registry.ClassesRoot.DeleteSubKeyTree(Marshal.GenerateProgIdForType(type), false);
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B").ToUpperInvariant(), false);
        }

        internal static object CreateInstance(string progId)
        {
            string clsid;
            using (var key = Registry.ClassesRoot.OpenSubKey(progId + @"\CLSID"))
                clsid = (string)key?.GetValue("") ?? throw new COMException("Class not registered: " + progId);
            using (var key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid + @"\InprocServer32"))
            {
                var assembly = Assembly.LoadFrom(new Uri((string)key.GetValue("CodeBase")).LocalPath);
                return Activator.CreateInstance(assembly.GetType((string)key.GetValue("Class"), true));
            }
        }

        private static void RunFunction<TAttribute>(Type type) where TAttribute : Attribute
        {
            var functions = type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                                .Where(m => m.IsDefined(typeof(TAttribute)));
            foreach (var function in functions)
                function.Invoke(null, new object[] { type });
        }
    }
}
