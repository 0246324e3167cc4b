// Replacement for TinyIoC's container (not served): instance and type registrations, singletons, constructor injection, disposal.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyIoC
{
    public sealed class TinyIoCContainer : IDisposable
    {
        private readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();
        private readonly object _gate = new object();

        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        /// <summary>
        /// Registers this instance under its own type; every resolve gives it back.
        /// </summary>
        public RegisterOptions Register<RegisterType>(RegisterType instance) where RegisterType : class
        {
            return Add(typeof(RegisterType), new Registration(typeof(RegisterType)) { Instance = instance, IsSingleton = true });
        }

        /// <summary>
        /// Registers a concrete type; each resolve builds a new one unless AsSingleton is called.
        /// </summary>
        public RegisterOptions Register<RegisterType>() where RegisterType : class
        {
            return Add(typeof(RegisterType), new Registration(typeof(RegisterType)));
        }

        public ResolveType Resolve<ResolveType>() where ResolveType : class
        {
            return (ResolveType)Resolve(typeof(ResolveType));
        }

        /// <summary>
        /// Disposes every instance the container holds (registered instances and singletons built).
        /// </summary>
        public void Dispose()
        {
            List<Registration> registrations;
            lock (_gate)
            {
                registrations = _registrations.Values.ToList();
                _registrations.Clear();
            }

            foreach (var registration in registrations)
            {
                (registration.Instance as IDisposable)?.Dispose();
            }
        }

        private RegisterOptions Add(Type type, Registration registration)
        {
            lock (_gate)
            {
                _registrations[type] = registration;
            }

            return new RegisterOptions(registration);
        }

        private object Resolve(Type type)
        {
            Registration registration;
            lock (_gate)
            {
                _registrations.TryGetValue(type, out registration);
            }

            if (registration == null)
            {
                // Like TinyIoC, a concrete type that was never registered is still built.
                return Construct(type);
            }

            if (!registration.IsSingleton)
            {
                return Construct(registration.ImplementationType);
            }

            lock (registration)
            {
                return registration.Instance ?? (registration.Instance = Construct(registration.ImplementationType));
            }
        }

        /// <summary>
        /// Uses the public constructor with the most parameters whose types can all be resolved.
        /// </summary>
        private object Construct(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                // This stub throws InvalidOperationException here and at the end of the method
                // when a type can't be built, unlike TinyIoC, which throws its own
                // TinyIoCResolutionException.
                throw new InvalidOperationException($"Unable to resolve type: {type.FullName}");
            }

            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                {
                    return constructor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
                }
            }

            throw new InvalidOperationException($"Unable to resolve type: {type.FullName}");
        }

        private bool CanResolve(Type type)
        {
            lock (_gate)
            {
                if (_registrations.ContainsKey(type))
                {
                    return true;
                }
            }

            return type.IsClass && !type.IsAbstract && type != typeof(string) && !type.IsPrimitive;
        }

        public sealed class RegisterOptions
        {
            private readonly Registration _registration;

            internal RegisterOptions(Registration registration)
            {
                _registration = registration;
            }

            public RegisterOptions AsSingleton()
            {
                _registration.IsSingleton = true;
                return this;
            }
        }

        internal sealed class Registration
        {
            public Registration(Type implementationType)
            {
                ImplementationType = implementationType;
            }

            public Type ImplementationType { get; }

            public bool IsSingleton { get; set; }

            public object Instance { get; set; }
        }
    }
}
