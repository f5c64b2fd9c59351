using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.Interop.Structures
{
#pragma warning disable 1591
    /// <summary>
    /// Win32 rectangle as the OLE property page interfaces pass it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Win32 size in the OLE layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    /// <summary>
    /// OLE property page information (title, size, help).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct PROPPAGEINFO
    {
        public uint cb;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszTitle;
        public SIZE SIZE;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszDocString;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszHelpFile;
        public uint dwHelpContext;
    }
}

namespace torneTec.Common.Interop
{
    /// <summary>
    /// Counted array of GUIDs (OLE CAUUID) as ISpecifyPropertyPages returns it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Cauuid
    {
        public int cElems;
        public IntPtr pElems;
    }
}
