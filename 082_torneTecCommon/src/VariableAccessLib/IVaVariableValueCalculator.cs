/*
 * Declares the COM-visible contract for converting variable values between source and converted
 * form, in bulk, singly or as text, and for checking or applying limits. Bulk methods take the
 * element count first, and SizeParamIndex = 0 marshals exactly that many elements; [In, Out]
 * arrays are rewritten in place, so callers read results from the array they passed in.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9B8A5B0-7E5F-4119-AE08-7429483242BE")]
    public interface IVaVariableValueCalculator
    {
        void SourceToConvertedVariant([In] int numberOfValues, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] object[] values);

        void SourceToConverted([In] int numberOfValues, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] values);

        void ConvertedToSource([In] int numberOfValues, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] values);

        bool IsSourceConvPossible();

        bool IsConvSourcePossible();

        /// <summary>
        /// Here the values are input only, and the limit result comes back through flag as a plain
        /// int rather than as a VaValueLimitConstants value.
        /// </summary>
        void CheckLimits([In] int elems, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), In] double[] values, out int flag);

        void LimitTo([In] int elems, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] values, [In] int flag);

        /// <summary>
        /// The value is passed by reference, so the converted result replaces the input in the
        /// caller's variable.
        /// </summary>
        void SourceToConvertedSingle([In, Out] ref double value);

        void ConvertedToSourceSingle([In, Out] ref double value);

        [return: MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr, SizeParamIndex = 0)]
        string[] SourceToConvertedVerbal([In] int numberOfValues, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] inValues);

        [return: MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]
        double[] ConvertedToSourceVerbal([In] int numberOfValues, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.BStr)] string[] inValues);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        string SourceToConvertedVerbalSingle([In] double value);

        double ConvertedToSourceVerbalSingle([In, MarshalAs(UnmanagedType.BStr)] string inValue);
    }
}
