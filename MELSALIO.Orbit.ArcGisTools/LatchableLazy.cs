using System;
using System.Collections.Generic;

namespace MELSALIO.Orbit.ArcGisTools
{
    /// <summary>
    /// A lazily computed value that Reset makes compute again on its next read. With preventReset,
    /// the first value other than default(T) latches: Reset then keeps it, so a user agent once
    /// found installed is not looked for again, while one not found is looked for after each
    /// Reset.
    /// </summary>
    public sealed class LatchableLazy<T>
    {
        private readonly Func<T> _factory;
        private readonly bool _preventReset;
        private readonly object _gate = new object();
        private bool _hasValue;
        private T _value;

        public LatchableLazy(Func<T> factory, bool preventReset = false)
        {
            _factory = factory ?? throw new ArgumentNullException(nameof(factory));
            _preventReset = preventReset;
        }

        public T Value
        {
            get
            {
                lock (_gate)
                {
                    if (!_hasValue)
                    {
                        _value = _factory();
                        _hasValue = true;
                    }

                    return _value;
                }
            }
        }

        public void Reset()
        {
            lock (_gate)
            {
                if (!(_preventReset && _hasValue && !EqualityComparer<T>.Default.Equals(_value, default(T))))
                {
                    _hasValue = false;
                    _value = default(T);
                }
            }
        }
    }
}
