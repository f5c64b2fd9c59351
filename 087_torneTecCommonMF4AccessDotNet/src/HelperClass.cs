namespace torneTec.Common.MF4AccessDotNet
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>Copies native arrays and strings of the MF4 library into managed objects.</summary>
    internal static class HelperClass
    {
        /// <summary>The count structs of the native array at pointer (none for a zero pointer).</summary>
        internal static List<T> ConvertPointerToList<T>(IntPtr pointer, ulong count)
        {
            var list = new List<T>();
            int stride = Marshal.SizeOf(typeof(T));
            for (int i = 0; pointer != IntPtr.Zero && i < (int)count; i++)
            {
                list.Add((T)Marshal.PtrToStructure(pointer + i * stride, typeof(T)));
            }
            return list;
        }

        internal static List<TResult> CreateListFromInternal<TInternal, TResult>(IntPtr pointer, ulong count, Func<TInternal, TResult> create)
        {
            return ConvertPointerToList<TInternal>(pointer, count).ConvertAll(item => create(item));
        }

        // One overload per native record type, so that callers' lambdas bind by their parameter.
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4SignalInternal, T> create) => CreateListFromInternal<MF4Content.MF4SignalInternal, T>(pointer, count, create);
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4RasterInternal, T> create) => CreateListFromInternal<MF4Content.MF4RasterInternal, T>(pointer, count, create);
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4EventInternal, T> create) => CreateListFromInternal<MF4Content.MF4EventInternal, T>(pointer, count, create);
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4PropertyInternal, T> create) => CreateListFromInternal<MF4Content.MF4PropertyInternal, T>(pointer, count, create);
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4AttachmentInternal, T> create) => CreateListFromInternal<MF4Content.MF4AttachmentInternal, T>(pointer, count, create);
        internal static List<T> CreateListFromInternal<T>(IntPtr pointer, ulong count, Func<MF4Content.MF4FileHistoryEntryInternal, T> create) => CreateListFromInternal<MF4Content.MF4FileHistoryEntryInternal, T>(pointer, count, create);

        /// <summary>A native UTF-16 string, or null for a zero pointer.</summary>
        internal static string StringFromIntPtr(IntPtr pointer) => pointer == IntPtr.Zero ? null : Marshal.PtrToStringUni(pointer);
    }

    /// <summary>Frees the native memory that a structure allocated in managed code owns.</summary>
    internal interface IReleaseUnmanagedResources
    {
        void ReleaseUnmanagedResources();
    }

    /// <summary>Hands file paths and texts to the native library as null-terminated UTF-16 strings.</summary>
    internal sealed class CustomStringMarshaler : ICustomMarshaler
    {
        private static readonly CustomStringMarshaler Instance = new CustomStringMarshaler();

        public static ICustomMarshaler GetInstance(string cookie) => Instance;

        public IntPtr MarshalManagedToNative(object managedObj) => managedObj == null ? IntPtr.Zero : Marshal.StringToHGlobalUni((string)managedObj);

        public object MarshalNativeToManaged(IntPtr pNativeData) => HelperClass.StringFromIntPtr(pNativeData);

        public void CleanUpNativeData(IntPtr pNativeData)
        {
            if (pNativeData != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pNativeData);
            }
        }

        public void CleanUpManagedData(object managedObj)
        {
        }

        public int GetNativeDataSize() => -1;
    }
}
