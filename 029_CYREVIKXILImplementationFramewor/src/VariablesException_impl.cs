/*
 * Builds variables-category exceptions for failed quantity operations, with codes starting at
 * 10000. Each factory method fixes a description and a code; some also add an identifier or the
 * flattened cause chain. All of them pass vendor code 0 and an empty vendor description to
 * VariablesException_impl, which stores the values in protected fields and exposes them through
 * read-only overrides.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{

    /// <summary>
    /// Factory class which creates all exceptions described in the following documents: Error/Variables/.
    /// </summary>
    public class VariablesExceptionFactory
    {
        /// <summary>
        /// Code 10000 with no cause or parameters, so the message is always the same sentence.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_FORMULA_UNKNOWN()
        {
            string description;

            description = string.Format("The required formula is not defined in tableau.");

            return new VariablesException_impl(null, 10000, description, 0, "");
        }

        /// <summary>
        /// "type" is matched with "is", so it must be a boxed value such as 5L, 5UL or 5.0, not
        /// typeof(long). A boxed value matches at most one of the three checks. Any other value,
        /// including null or an int, leaves description null.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_OUT_OF_RANGE(object type, System.Exception ex)
        {
            string description = null;
            if (type is long)
            {
                description = string.Format("The result of operation exceeds the possible range Min: {0}, Max: {1}.", long.MinValue, long.MaxValue);
            }
            if (type is ulong)
            {
                description = string.Format("The result of operation exceeds the possible range Min: {0}, Max: {1}.", ulong.MinValue, ulong.MaxValue);
            }
            if (type is double)
            {
                description = string.Format("The result of operation exceeds the possible range Min: {0}, Max: {1}.", double.MinValue, double.MaxValue);
            }
            // Appending to null yields just " " plus the chain. For example, type 5L with cause
            // "overflow" gives "...Min: -9223372036854775808, Max: 9223372036854775807.
            // [overflow]".
            description += string.Format(" {0}", ExceptionFactory.CollectExceptionMessages(ex));
            return new VariablesException_impl(ex, 10001, description, 0, "");
        }

        /// <summary>
        /// Code 10002, raised without a cause.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_NOT_A_NUMBER_RESULT()
        {
            string description;

            description = string.Format("The result of calculation is not a valid value e.g. 0.0D / 0.0D.");

            return new VariablesException_impl(null, 10002, description, 0, "");
        }

        public static VariablesException_impl Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION()
        {
            string description;

            description = string.Format("Procedure not allowed with different Physical Dimensions.");

            return new VariablesException_impl(null, 10003, description, 0, "");
        }

        public static VariablesException_impl Create_eVARIABLES_AXIS_LENGTH_MISMATCH()
        {
            string description;

            description = string.Format("Axis length have not the same size.");

            return new VariablesException_impl(null, 10004, description, 0, "");
        }

        public static VariablesException_impl Create_eVARIABLES_ABSOLUTE_STATES()
        {
            string description;

            description = string.Format("The Operation is not allowed with different isAbsolute states.");

            return new VariablesException_impl(null, 10006, description, 0, "");
        }

        /// <summary>
        /// The cause chain follows the sentence after a space; a null ex leaves only the trailing
        /// space.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_DIVISION_BY_ZERO(System.Exception ex)
        {
            string description;

            description = string.Format("Division by zero is not allowed. {0}", ExceptionFactory.CollectExceptionMessages(ex));

            return new VariablesException_impl(ex, 10007, description, 0, "");
        }

        /// <summary>
        /// The identifier is inserted as given; null produces "The Framework variable  is not
        /// readable." with a double space.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_NOT_READABLE(string identifier)
        {
            string description;

            description = string.Format("The Framework variable {0} is not readable.", identifier);

            return new VariablesException_impl(null, 10008, description, 0, "");
        }

        /// <summary>
        /// Same form as the readable case above, but with code 10009.
        /// </summary>
        public static VariablesException_impl Create_eVARIABLES_NOT_WRITEABLE(string identifier)
        {
            string description;

            description = string.Format("The Framework variable {0} is not writeable.", identifier);

            return new VariablesException_impl(null, 10009, description, 0, "");
        }

        public static VariablesException_impl Create_eVARIABLES_NO_UNIT_OPERATION()
        {
            string description;

            description = string.Format("This operation is not allowed with a quantity based on NO_UNIT.");
            return new VariablesException_impl(null, 10010, description, 0, "");
        }

    }

    /// <summary>
    /// Implementation of Variables exceptions
    /// </summary>
    public class VariablesException_impl : CYREVIK.XIL.Interfaces.Framework.Error.VariablesException
    {
        /// <summary>
        /// Set once by the constructor and returned as stored by the overrides below.
        /// </summary>
        protected ulong m_code;
        protected string m_codeDescription;
        protected ulong m_vendorCode;
        protected string m_vendorCodeDescription;

        public override ulong Code
        {

            get
            {
                return m_code;
            }
        }
        public override string CodeDescription
        {
            get
            {
                return m_codeDescription;
            }
        }
        public override string VendorCodeDescription
        {
            get
            {
                return m_vendorCodeDescription;
            }
        }
        public override ulong VendorCode
        {
            get
            {
                return m_vendorCode;
            }
        }

        /// <summary>
        /// The base receives codeDescription followed by " Vendor Description: " and the vendor
        /// text, which is empty for every factory above.
        /// </summary>
        public VariablesException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
            m_code = code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }
    }
}
