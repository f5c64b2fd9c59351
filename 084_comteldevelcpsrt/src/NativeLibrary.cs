/*
 * Wraps a native pointer from an INativeBackend in a handle that resolves exported functions as
 * delegates. Unless the handle is detached, its finalizer passes the pointer to the backend's
 * e0_Jdayhe76I. Open and each handle get their own backend from BackendFactory.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeLibrary
    {
        public static NativeLibraryHandle Open(string p_sLibraryPath)
        {
            IntPtr oHandle= BackendFactory.CreateBackend().EE5KWvNlJh(p_sLibraryPath);
            
            // A zero pointer maps to null, which the loader's search loops treat as "try the next
            // path".
            if (oHandle == IntPtr.Zero)
            {
                return null;
            }
            return new NativeLibraryHandle(oHandle);
        }
        
        public class NativeLibraryHandle
        {
            private readonly IntPtr m_oLibHandle;
            
            public void Detach()
            {
                m_bIsLibUnloaded = true;
            }
            private INativeBackend m_oLibrariesLoader;

            public NativeLibraryHandle(IntPtr p_oHandle)
            {
                m_oLibHandle = p_oHandle;
                m_oLibrariesLoader = BackendFactory.CreateBackend();
            }
            
            public T GetFunction<T>(string funcName) where T : Delegate
            {
                // T must match the native signature. A zero pointer from lGst9snJTulU59q makes
                // Marshal.GetDelegateForFunctionPointer throw.
                return Marshal.GetDelegateForFunctionPointer(m_oLibrariesLoader.lGst9snJTulU59q(m_oLibHandle, funcName), typeof(T)) as T;
            }
            private bool m_bIsLibUnloaded = false;
            ~NativeLibraryHandle() {
                // Only Detach sets this flag, so a detached handle never calls back into the
                // backend.
                if (m_bIsLibUnloaded) {
                    return;
                }
                m_oLibrariesLoader.e0_Jdayhe76I(m_oLibHandle);
            }
        }
    }
}
