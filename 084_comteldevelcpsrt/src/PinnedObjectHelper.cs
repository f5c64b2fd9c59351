/*
 * Pins an object with a GCHandle so a callback gets a fixed address. The handle is freed in
 * finally, even when the callback throws.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class PinnedObjectHelper
    {
        public static T PinAndInvoke<T>(Object p_oPinByteArray, Func<IntPtr, T> p_oPinnedPointerHandlerFunction)
        {
            GCHandle oHandle = GCHandle.Alloc(p_oPinByteArray, GCHandleType.Pinned);
            IntPtr pinnedAddr = oHandle.AddrOfPinnedObject();
            try
            {
                // The pointer is valid only while the callback runs; after Free the GC may move
                // the object.
                return p_oPinnedPointerHandlerFunction(pinnedAddr);
            }
            finally
            {
                oHandle.Free();
            }
        }
        /// <summary>
        /// Same as the generic overload, for callbacks that return nothing.
        /// </summary>
        public static void PinAndInvoke(Object p_oPinByteArray, Action<IntPtr> p_oPinnedPointerHandlerFunction)
        {
            GCHandle oHandle = GCHandle.Alloc(p_oPinByteArray, GCHandleType.Pinned);
            IntPtr pinnedAddr = oHandle.AddrOfPinnedObject();
            try
            {
                p_oPinnedPointerHandlerFunction(pinnedAddr);
            }
            finally
            {
                oHandle.Free();
            }
        }
    }
}
