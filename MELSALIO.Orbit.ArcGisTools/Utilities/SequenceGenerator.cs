/*
 * Thread-safe counter whose Next returns the current value and then advances it under a lock.
 * After int.MaxValue it wraps to 0: a generator at int.MaxValue returns that value, then 0, then
 * 1.
 */
using System;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    class SequenceGenerator
    {
        private volatile int _value;
        private readonly object _syncRoot = new object();

        public SequenceGenerator()
        {
            _value = 0;
        }

        public SequenceGenerator(int initialValue)
        {
            // Negative values are rejected; zero is accepted.
            if (initialValue < 0)
            {
				throw new ArgumentOutOfRangeException("initialValue", initialValue,"Must be greater than zero.");
            }
            _value = initialValue;
        }
        
        public int Next()
        {
            int next;
			lock (_syncRoot)
			{
				// The value is read before incrementing, so the first call returns the initial
				// value.
				next = _value;
	            if (_value == int.MaxValue)
	            {
	                _value = 0;
	            }
	            else
	            {
	                _value++;
	            }
			}
			return next;
        }
    }
}
