// Replacement of Caliburn.Micro's WPF bootstrapper (only Caliburn.Micro.Core is served): runs Configure and points IoC at the container.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Caliburn.Micro
{
    /// <summary>
    /// Initialize runs <see cref="Configure"/> once, then routes <see cref="IoC"/> to the
    /// subclass's container lookups.
    /// </summary>
    public abstract class BootstrapperBase
    {
        private bool _isInitialized;

        protected BootstrapperBase(bool useApplication = true)
        {
        }

        public void Initialize()
        {
            if (_isInitialized)
            {
                return;
            }

            _isInitialized = true;
            Configure();
            IoC.GetInstance = GetInstance;
            IoC.GetAllInstances = GetAllInstances;
            IoC.BuildUp = BuildUp;
        }

        protected virtual void Configure()
        {
        }

        protected abstract object GetInstance(Type service, string key);

        protected abstract IEnumerable<object> GetAllInstances(Type service);

        protected abstract void BuildUp(object instance);

        protected abstract IEnumerable<Assembly> SelectAssemblies();
    }
}
