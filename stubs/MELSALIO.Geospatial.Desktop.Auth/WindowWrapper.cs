// Sign-in stand-in: the handle of the window a sign-in is shown for.
using System;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public class WindowWrapper
    {
        public WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
