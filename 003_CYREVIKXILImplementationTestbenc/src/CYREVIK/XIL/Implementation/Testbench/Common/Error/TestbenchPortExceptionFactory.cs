/*
 * Builds the common test bench port exceptions that the value containers throw. Each public method
 * pairs a fixed code from 20000 to 20009 with a message formatted from its arguments. It then
 * passes both to the private Create, which adds no inner exception, vendor code 0 and an empty
 * vendor description. The exception is returned, not thrown, so callers write throw followed by
 * the factory call.
 */
using System;

namespace CYREVIK.XIL.Implementation.Testbench.Common.Error
{
    /// <summary>
    /// Factory class which creates the common test bench port exceptions that the value containers throw.
    /// </summary>
    public class TestbenchPortExceptionFactory
    {
        /// <summary>
        /// For example, index 5 with count 3 gives code 20000 and "Index 5 is out of range (count
        /// 3)."; the count is included so the message shows the valid range.
        /// </summary>
        public static TestbenchPortException_impl Create_eCOMMON_INDEX_OUT_OF_RANGE(long index, long count)
        {
            return Create(20000, string.Format("Index {0} is out of range (count {1}).", index, count));
        }

        public static TestbenchPortException_impl Create_eCOMMON_INCONSISTENT_XVECTOR_SIZES()
        {
            return Create(20001, "The size of the x vector does not fit the function values.");
        }

        public static TestbenchPortException_impl Create_eCOMMON_INCONSISTENT_YVECTOR_SIZES()
        {
            return Create(20002, "The size of the y vector does not fit the function values.");
        }

        public static TestbenchPortException_impl Create_eCOMMON_INCONSISTENT_X_Y_SIGNALGROUP_SIZES()
        {
            return Create(20003, "The x vector and the y vectors of the signal group differ in size.");
        }

        public static TestbenchPortException_impl Create_eCOMMON_IDENTIFIER_NOT_FOUND(string identifier)
        {
            return Create(20004, string.Format("Identifier \"{0}\" not found.", identifier));
        }

        public static TestbenchPortException_impl Create_eCOMMON_STARTINDEX_GREATER_THAN_ENDINDEX(long startIndex, long endIndex)
        {
            return Create(20005, string.Format("Start index {0} is greater than end index {1}.", startIndex, endIndex));
        }

        public static TestbenchPortException_impl Create_eCOMMON_INDEX_OF_START_VALUE_NOT_FOUND(double start)
        {
            return Create(20006, string.Format("No index found for start value {0}.", start));
        }

        public static TestbenchPortException_impl Create_eCOMMON_INDEX_OF_END_VALUE_NOT_FOUND(double end)
        {
            return Create(20007, string.Format("No index found for end value {0}.", end));
        }

        public static TestbenchPortException_impl Create_eCOMMON_INFO_NOT_AVAILABLE(string info)
        {
            return Create(20008, string.Format("{0} is not available.", info));
        }

        /// <summary>
        /// The type is formatted through string.Format, so any object is accepted and its ToString
        /// text appears in the message; null gives an empty gap.
        /// </summary>
        public static TestbenchPortException_impl Create_eCOMMON_WRONG_VECTOR_TYPE(object type)
        {
            return Create(20009, string.Format("Wrong vector type {0}.", type));
        }

        /// <summary>
        /// This is the single place where the vendor fields are fixed to 0 and an empty string for
        /// every common code.
        /// </summary>
        private static TestbenchPortException_impl Create(ulong code, string description)
        {
            return new TestbenchPortException_impl(null, code, description, 0, "");
        }
    }
}
