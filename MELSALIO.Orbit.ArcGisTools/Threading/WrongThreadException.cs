using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    /// <summary>	
    /// Exception thrown when COM object is accessed on the wrong thread (MTA). 	
    /// </summary>
    [Serializable]
    public class WrongThreadException : COMException
    {
        /// <summary>
        /// The RPC_E_WRONG_THREAD HRESULT, which every constructor but the serialization one
        /// assigns.
        /// </summary>
        private const int RPC_E_WRONG_THREAD = unchecked((int) 0x8001010E);

        public WrongThreadException() : this("STA COM object accessed on wrong (MTA) thread.")
        {
        }

        public WrongThreadException(string message) : base(message, RPC_E_WRONG_THREAD)
        {
        }

        /// <summary>
        /// Setting HResult here lets callers filter on the wrong-thread code when wrapping another
        /// exception.
        /// </summary>
        public WrongThreadException(string message, Exception inner) : base(message, inner)
        {
            // ReSharper disable once VirtualMemberCallInConstructor
            HResult = RPC_E_WRONG_THREAD;
        }

        protected WrongThreadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
