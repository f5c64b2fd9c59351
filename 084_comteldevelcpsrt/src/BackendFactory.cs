/*
 * Creates a new INativeBackend on every call: WindowsNativeBackend if
 * PlatformDetector.cY4PyUfSTqf_ksn() is true, otherwise MacNativeBackend if bGF1WiJ4PXYRK() is
 * true, otherwise PosixNativeBackend.
 */
using System;

namespace com.teldevel.cps.rt
{
    public class BackendFactory
    {
        public static INativeBackend CreateBackend()
        {
            if (PlatformDetector.cY4PyUfSTqf_ksn())
            {
                return new WindowsNativeBackend();
            }
            
            if (PlatformDetector.bGF1WiJ4PXYRK())
            {
                return new MacNativeBackend();
            }
            // Any exception from the Posix constructor is swallowed, and the caller gets
            // FallbackNativeBackend instead.
            try
            {
                return new PosixNativeBackend();
            }
            catch (Exception) {
            }
            return new FallbackNativeBackend();
        }
    }
}
