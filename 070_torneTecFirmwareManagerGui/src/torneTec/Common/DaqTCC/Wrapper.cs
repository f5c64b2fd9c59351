using System.Text;

namespace torneTec.Common.DaqTCC
{
    using System;
    using System.Runtime.InteropServices;

    internal class Wrapper
    {
        /// <summary>
        /// Sequential layout with Unicode marshals ErrorMsg inline as a fixed wide-character
        /// buffer. The field order and sizes must match the native struct exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DsSTccErrorInfo
        {
            public ushort ErrorType;

            public uint ErrorCode;

            public uint Position;

            /// <summary>
            /// Matches TCCConsts.TCC_ERROR_MSG_LENGTH; a longer native message is cut to fit this
            /// buffer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = TCCConsts.TCC_ERROR_MSG_LENGTH)]
            public string ErrorMsg;
        }

        public struct DsSTriggerVariableInfo
        {
            public string Identifier;

            public uint RpnEqnVarType;

            public uint TargetAddress;

            public ushort DereferenceDepth;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public uint[] AddressOffset;
        }

        /// <summary>
        /// Ansi marshaling with ThrowOnUnmappableChar throws for characters that have no ANSI
        /// mapping, instead of silently replacing them with best-fit characters.
        /// </summary>
        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_Validate", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool DaqTcc_Validate([MarshalAs(UnmanagedType.LPStr)] string condition, ref DsSTccInfo tccInfo);

        /// <summary>
        /// Frees memory previously allocated by <see cref="DaqTcc_Validate"/>.
        /// Please pass the object given as output parameter <c>tccInfo</c> by calling <see cref="DaqTcc_Validate"/>.
        /// </summary>
        /// <param name="pSTccInfo">Pointer to allocated memory of type <see cref="DsSTccInfo"/></param>
        /// <returns><c>true</c> or <c>false</c> depending on success or failure</returns>
        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_FreeDsDTccInfo", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DaqTcc_FreeDsDTccInfo(ref DsSTccInfo pSTccInfo);

        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_GetErrorInfos", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DaqTcc_GetErrorInfos(ref DsSTccErrorList pErrorList);

        /// <summary>Frees memory previously allocated by <see cref="DaqTcc_GetErrorInfos" />. </summary>
        /// <param name="pSTccInfo">Pointer to allocated memory of type DsSTccErrorList
        ///  Please pass the object given as output parameter pErrorList by calling <see cref="DaqTcc_GetErrorInfos" />.</param>
        /// <returns>true on success</returns>
        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_FreeErrorInfos", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DaqTcc_FreeErrorInfos(ref DsSTccErrorList pSTccInfo);

        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_GetErrorMessage", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DaqTcc_GetErrorMessage([MarshalAs(UnmanagedType.LPWStr), Out] StringBuilder pwcErrorMsg, uint ulBufferSize);

        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_Convert", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool DaqTcc_Convert([MarshalAs(UnmanagedType.LPStr)] string pcszTriggerCondition, uint ulNumVariables, IntPtr pVariableInfos, ref DsSTccStack pDsSTccStack);

        /// <summary>
        /// Frees memory previously allocated by <see cref="DaqTcc_Convert"/>.
        /// Please pass the object given as output parameter pDsSTccStack by calling <see cref="DaqTcc_Convert"/>.
        /// </summary>
        /// <param name="pDsSTccStack">Pointer to allocated memory of type <see cref="DsSTccStack"/></param>
        /// <returns><c>true</c> or <c>false</c> depending on success or failure</returns>
        [DllImport(TCCConsts.NativeDllName, EntryPoint = "DaqTcc_FreeDsSTccStack", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DaqTcc_FreeDsSTccStack(ref DsSTccStack pDsSTccStack);

        /// <summary>
        /// Returns the native validation result. On failure, or when the condition has no
        /// variables, variableAliases stays an empty array.
        /// </summary>
        public static bool ValidateCondition(string condition, out string[] variableAliases)
        {
            variableAliases = new string[0];

            bool bRetVal = false;

            DsSTccInfo ds_tccInfo_m = new DsSTccInfo();

            bRetVal = DaqTcc_Validate(condition, ref ds_tccInfo_m);

            if (bRetVal)
            {
                int varCount = (int)ds_tccInfo_m.VariableCount;
                if (varCount > 0)
                {
                    if (ds_tccInfo_m.VariableNames != IntPtr.Zero)
                    {
                        IntPtr[] tempIntPtr = new IntPtr[varCount];
                        // The native result holds an array of VariableCount pointers to ANSI
                        // strings. The pointers are copied first and then each string is read.
                        Marshal.Copy(ds_tccInfo_m.VariableNames, tempIntPtr, 0, varCount);
                        variableAliases = new string[varCount];
                        for (int i = 0; i < varCount; i++)
                        {
                            variableAliases[i] = Marshal.PtrToStringAnsi(tempIntPtr[i]);
                        }
                    }
                }
            }

            // Called on every path, including failed validation, so whatever the native side put
            // into tccInfo is released.
            DaqTcc_FreeDsDTccInfo(ref ds_tccInfo_m);

            return bRetVal;
        }

        /// <summary>
        /// On failure triggerEqnArray stays null. Every variable info is copied into its own
        /// unmanaged block, and the native call receives an array of pointers to those blocks.
        /// </summary>
        public static bool Convert(string condition, DsSTriggerVariableInfo[] triggerVariableInfos, out uint[] triggerEqnArray)
        {
            bool bRetVal = false;
            int varCount = triggerVariableInfos.Length;
            triggerEqnArray = null;

            // Marshal objects of DsSTriggerVariableInfo to IntPtr to allow passing managed objects to unmanaged code
            IntPtr[] ptrs = new IntPtr[varCount];
            IntPtr ptr;
            for (int i = 0; i < varCount; i++)
            {
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(triggerVariableInfos[i]));
                Marshal.StructureToPtr(triggerVariableInfos[i], ptr, false);
                ptrs[i] = ptr;
            }

            // Allocate memory for array of pointers to DsSTriggerVariableInfo objects and copy content from previously created array
            IntPtr PtrArray = Marshal.AllocHGlobal(Marshal.SizeOf(IntPtr.Zero) * varCount);
            // The pointer array is sized at IntPtr size times the variable count. For example, 3
            // variables on a 64-bit process give 24 bytes.
            Marshal.Copy(ptrs, 0, PtrArray, varCount);

            DsSTccStack ds_tccStack = new DsSTccStack();

            bRetVal = DaqTcc_Convert(condition, (uint)varCount, PtrArray, ref ds_tccStack);

            if (bRetVal)
            {
                int triggerEqnLength = (int)ds_tccStack.TriggerEqnLength;
                triggerEqnArray = new uint[triggerEqnLength];
                int[] tempArr = new int[triggerEqnLength];
                // Marshal.Copy has no uint overload, so the values are read as int and then
                // reinterpreted. For example, -1 becomes 4294967295.
                Marshal.Copy(ds_tccStack.RpnTriggerEqn, tempArr, 0, triggerEqnLength);

                // Workaround: Marshal.Copy is not able to make direct transfer of unmanaged to managed memory
                for (int i = 0; i < triggerEqnLength; i++)
                {
                    triggerEqnArray[i] = (uint)tempArr[i];
                }

                // The native stack is released only when conversion succeeded.
                DaqTcc_FreeDsSTccStack(ref ds_tccStack);
            }

            // The managed-side allocations are released whether or not conversion succeeded.
            for (int i = 0; i < varCount; i++)
            {
                Marshal.FreeHGlobal(ptrs[i]);
            }

            Marshal.FreeHGlobal(PtrArray);

            return bRetVal;
        }

        public static bool GetErrorInfos(out DsSTccErrorInfo[] errorInfos)
        {
            DsSTccErrorList list = new DsSTccErrorList();

            // The list is read even if the call fails. NumErrors entries are laid out one after
            // another, so each step moves by the marshaled struct size.
            bool result = DaqTcc_GetErrorInfos(ref list);

            var numErrors = (int)list.NumErrors;
            var errorPtr = list.ErrorInfoList;

            errorInfos = new DsSTccErrorInfo[numErrors];
            var sizeOfError = Marshal.SizeOf(typeof(DsSTccErrorInfo));

            for (int i = 0; i < numErrors; ++i)
            {
                object error = Marshal.PtrToStructure(errorPtr, typeof(DsSTccErrorInfo));
                errorInfos[i] = (DsSTccErrorInfo)error;
                errorPtr = new IntPtr(errorPtr.ToInt64() + sizeOfError);
            }

            // The non-short-circuit & makes sure the free call always runs before the results are
            // combined.
            return DaqTcc_FreeErrorInfos(ref list) & result;
        }

        public static bool GetErrorMessage(out string errorMessage)
        {
            errorMessage = "";

            var sb = new StringBuilder(512);
            // The capacity of 512 is passed as the buffer size in characters, matching the LPWStr
            // buffer.
            bool result = DaqTcc_GetErrorMessage(sb, (uint)sb.Capacity);
            errorMessage = sb.ToString();
            return result;
        }

        #region TCC_STypes_Common.h

        private struct DsSTccErrorList
        {
            public uint NumErrors;

            public IntPtr ErrorInfoList;
        }

        private struct DsSTccInfo
        {
            public IntPtr VariableNames;

            public uint VariableCount;
        }

        private struct DsSTccStack
        {
            public uint TriggerEqnLength;

            public IntPtr RpnTriggerEqn;
        }

        /// <summary>
        /// Constants for the tcc usage from managed code.
        /// </summary>
        public static class TCCConsts
        {
            /// <summary>
            /// This constant defines the maximum error message string length returned by TCC error messages.
            /// </summary>
            internal const int TCC_ERROR_MSG_LENGTH = 256;

            /// <summary>
            /// All entry points above resolve against this library name at first call.
            /// </summary>
            internal const string NativeDllName = "libCmnDsTriggerConditionCompiler2.so";

            /// <summary>
            /// All possible TCC error types
            /// </summary>
            public enum ErrorTypes : int
            {
                /// <summary>No error generated</summary>
                TCC_ET_NO_ERROR = 0,

                /// <summary>Trigger condition is syntactically incorrect</summary>
                TCC_ET_SYNTAX_ERROR,

                /// <summary>Error with trigger condition</summary>
                TCC_ET_COMPILER_ERROR,
            }
        }

        #endregion
    }
}
