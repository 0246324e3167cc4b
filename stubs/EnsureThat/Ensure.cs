// Replacement for EnsureThat's argument guard (not served): Ensure.That(value, name).IsNotNull().
using System;

namespace EnsureThat
{
    public static class Ensure
    {
        public static Param<T> That<T>(T value, string name = null) => new Param<T>(name, value);
    }

    /// <summary>An argument and its parameter name, checked by the Is... methods.</summary>
    public struct Param<T>
    {
        public Param(string name, T value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public T Value { get; }

        /// <summary>Throws ArgumentNullException naming the parameter when the value is null.</summary>
        public Param<T> IsNotNull()
        {
            if (Value == null)
            {
                throw new ArgumentNullException(Name, "Value can not be null.");
            }

            return this;
        }
    }
}
