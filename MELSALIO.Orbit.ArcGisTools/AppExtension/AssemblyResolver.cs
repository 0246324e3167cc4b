using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MELSALIO.Orbit.ArcGisTools.AppExtension
{
    /// <summary>
    /// ArcMap does not probe the add-in's folder, so the add-in's dependencies are resolved here: an
    /// assembly already loaded under that name is given back, otherwise the one beside the add-in
    /// is loaded. The names given at construction are left unresolved: libraries look for them
    /// (platform assemblies) but the add-in does not ship them.
    /// </summary>
    internal sealed class AssemblyResolver
    {
        private readonly HashSet<string> _ignoredAssemblyNames;
        private readonly string _folder = Path.GetDirectoryName(typeof(AssemblyResolver).Assembly.Location);

        public AssemblyResolver(HashSet<string> ignoredAssemblyNames)
        {
            _ignoredAssemblyNames = ignoredAssemblyNames ?? throw new ArgumentNullException(nameof(ignoredAssemblyNames));
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
        }

        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            if (_ignoredAssemblyNames.Contains(name))
            {
                return null;
            }

            var loaded = AppDomain.CurrentDomain.GetAssemblies()
                                  .FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            if (loaded != null)
            {
                return loaded;
            }

            var path = Path.Combine(_folder, name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
