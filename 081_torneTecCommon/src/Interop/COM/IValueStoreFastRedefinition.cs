using System;
using System.Runtime.InteropServices;
using System.Security;

namespace torneTec.Common.Interop.COM {
    /// <exclude/>
    /// <summary>
    /// This interface can be implemented by value container base classes to achieve a higher performance and a lower number of allocations.
    /// </summary>
    [ComImport]
    [Guid("2B51B451-6DA5-4A0D-BCED-355ABC0DB10E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IValueStoreFastRedefinition {
        /// <remarks>
        /// <para>
        /// This method fills the given array with the items of the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pbArray">The destination array.</param>
        /// <param name="lReturnedVTType">The type conversion to be performed.</param>
        /// <param name="lStartItem">The zero-based start index.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Fill1ByteArray/remarks'/>
        void Fill1ByteArray([In] int lElements, out byte pbArray, [In] int lReturnedVTType, [In] int lStartItem);

        /// <remarks>
        /// <para>
        /// This method fills the given array with the items of the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="psArray">The destination array.</param>
        /// <param name="lReturnedVTType">The type conversion to be performed.</param>
        /// <param name="lStartItem">The zero-based start index.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Fill2ByteArray/remarks'/>
        void Fill2ByteArray([In] int lElements, out short psArray, [In] int lReturnedVTType, [In] int lStartItem);

        /// <remarks>
        /// <para>
        /// This method fills the given array with the items of the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="plArray">The destination array.</param>
        /// <param name="lReturnedVTType">The type conversion to be performed.</param>
        /// <param name="lStartItem">The zero-based start index.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Fill4ByteArray/remarks'/>
        void Fill4ByteArray([In] int lElements, out int plArray, [In] int lReturnedVTType, [In] int lStartItem);

        /// <remarks>
        /// <para>
        /// This method fills the given array with the items of the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pdArray">The destination array.</param>
        /// <param name="lReturnedVTType">The type conversion to be performed.</param>
        /// <param name="lStartItem">The zero-based start index.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Fill8ByteArray/remarks'/>
        void Fill8ByteArray(
            [In] int lElements,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] pdArray,
            [In] int lReturnedVTType, [In] int lStartItem);

        /// <remarks>
        /// <para>
        /// This method replaces all data items of the data vector with the items stored in the given array.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pbArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Put1ByteArray/remarks'/>
        void Put1ByteArray([In] int lElements, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] pbArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method replaces all data items of the data vector with the items stored in the given array.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="psArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Put2ByteArray/remarks'/>
        void Put2ByteArray([In] int lElements, [In] ref short psArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method replaces all data items  of the data vector with the items stored in the given array.
        /// If the input data type does not match the data type of the data vector an exception is raised.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="plArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Put4ByteArray/remarks'/>
        void Put4ByteArray([In] int lElements, [In] ref int plArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method replaces all data items  of the data vector with the items stored in the given array.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pdArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Put8ByteArray/remarks'/>
        void Put8ByteArray(
            [In] int lElements, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] pdArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method appends the items given from the array to the end of the data items stored in the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pbArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Append1ByteArray/remarks'/>
        void Append1ByteArray([In] int lElements, [In] ref byte pbArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method appends the items given from the array to the end of the data items stored in the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="psArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Append2ByteArray/remarks'/>
        void Append2ByteArray([In] int lElements, [In] ref short psArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method appends the items given from the array to the end of the data items stored in the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="plArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Append4ByteArray/remarks'/>
        void Append4ByteArray([In] int lElements, [In] ref int plArray, [In] int lInputVTType);

        /// <remarks>
        /// <para>
        /// This method appends the items given from the array to the end of the data items stored in the data vector.
        /// </para>
        /// </remarks>
        /// <param name="lElements">The number of elements in the source array.</param>
        /// <param name="pdArray">The source array.</param>
        /// <param name="lInputVTType">The type conversion to be performed.</param>
        /// <include file='IMdaVectorSingle.xml' path='Vector/Append8ByteArray/remarks'/>
        void Append8ByteArray(
            [In] int lElements, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] pdArray, [In] int lInputVTType);
    }
}
