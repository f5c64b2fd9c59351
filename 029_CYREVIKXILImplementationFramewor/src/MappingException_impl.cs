/*
 * Builds mapping-category exceptions, all with code 11000, from a reason value plus optional
 * parameters and cause. Create_eMAPPING_INVALID asks DetermineReason for reason-specific text and
 * appends the flattened cause chain. It wraps the result in MappingException_impl with vendor code
 * 0 and an empty vendor description. The enum lists the reasons; several later names are aliases
 * that share the values of earlier ones, so either name reaches the same switch case.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{
    /// <summary>
    /// Factory class which creates all exceptions described in the following documents: Error/Mapping/.
    /// </summary>
    public class MappingExceptionFactory
    {
        public enum MAPPING_ERROR_REASON
        {
            eXML_ERROR, eFWLABEL_NOT_SET, eTBLABEL_NOT_ASSIGNED, ePD_NOT_SET, ePD_MISMATCH, eINVALID_IDENTIFIER, eNULL_ARGUMENT, eDATA_TYPE_CONVERSION, eINDEX_OUT_OF_RANGE,
            // The names that the support library uses; where one means the same as a name above it stands for it.
            eMAPPING_INVALID_REASON_UNKNOWN = eXML_ERROR,
            FRAMEWORKLABEL_REFERENCE_UNKNOWN = eFWLABEL_NOT_SET,
            TESTBENCHLABEL_REFERENCE_UNKNOWN = eTBLABEL_NOT_ASSIGNED,
            DEFINITION_UNKNOWN = eINVALID_IDENTIFIER,
            eMAPPING_INVALID_INPUT = eNULL_ARGUMENT,
            eCONVERSION_NOT_SUPPORTED = eDATA_TYPE_CONVERSION,
            eMAPPING_ERROR_REASON_MAPPED_INDICES_INVALID = eINDEX_OUT_OF_RANGE,
            /// <summary>
            /// Implicit numbering resumes after the last alias, which equals eINDEX_OUT_OF_RANGE
            /// (8). So ERROR_REASON_MAPPING_MISMATCH is 9 and the following members count up from
            /// there, distinct from every earlier value.
            /// </summary>
            ERROR_REASON_MAPPING_MISMATCH, ERROR_REASON_WRITE_ACCESS_UNDEFINED, INVALID_ARGUMENT, UNIT_MISSING_FOR_FRAMEWORKLABEL,
            eINCOMPATIBLE_ASSOCIATION, eLABEL_MAPPING_VALUE_NOT_FOUND, eMAPPING_ERROR_REASON_INVALID_DATATYPE, eMAPPING_ILLEGAL_DATA_TYPE,
            eMAPPING_INVALID_TYPE, eMAPPING_NO_LINKED_VARIABLE, eMAPPING_TESTBENCHVARIABLE_INVALID_NESTED_DATATYPE,
            eMAPPING_TESTBENCHVARIABLE_INVALID_VARIABLE_TYPE, eSETTING_VALUES_FAILD,
        }

        /// <summary>
        /// param and ex default to null. Reasons whose text reads param[0] (ePD_NOT_SET,
        /// eINVALID_IDENTIFIER, eNULL_ARGUMENT and their aliases) need an array with at least one
        /// element; the other reasons ignore param.
        /// </summary>
        public static MappingException_impl Create_eMAPPING_INVALID(MAPPING_ERROR_REASON reason, String[] param = null, System.Exception ex = null)
        {
            string description;

            // No separator sits between the reason text and the cause chain. For example,
            // eNULL_ARGUMENT with param {"x"} and cause "boom" yields "Mapping error occurred,
            // reason: The argument x must not be null.[boom]".
            description = string.Format("Mapping error occurred, reason: {0}{1}", DetermineReason(reason, param), ExceptionFactory.CollectExceptionMessages(ex));

            return new MappingException_impl(ex, 11000, description, 0, "");
        }

        /// <summary>
        /// Returns an empty string for eXML_ERROR, ePD_MISMATCH and every value from 9 upward,
        /// since they have no text. Aliases get the text of the name they equal:
        /// DEFINITION_UNKNOWN, for instance, produces "Identifier ... not found".
        /// </summary>
        public static String DetermineReason(MAPPING_ERROR_REASON reason, String[] param)
        {
            string errorMessage = String.Empty;

            switch (reason)
            {
                // eXML_ERROR and its alias eMAPPING_INVALID_REASON_UNKNOWN leave the text empty,
                // as does any reason without a case.
                case MAPPING_ERROR_REASON.eXML_ERROR:
                    break;
                case MAPPING_ERROR_REASON.eDATA_TYPE_CONVERSION:
                    errorMessage = string.Format("The data type conversion between Framework and Testbench is not allowed.");
                    break;
                case MAPPING_ERROR_REASON.eFWLABEL_NOT_SET:
                    errorMessage = string.Format("FrameworkLabelReference not available.");
                    break;
                case MAPPING_ERROR_REASON.eTBLABEL_NOT_ASSIGNED:
                    errorMessage = string.Format("Assigned TestbenchLabelReference not available.");
                    break;
                case MAPPING_ERROR_REASON.ePD_NOT_SET:
                    // Only the first element of param is read; any further elements are ignored.
                    errorMessage = string.Format("The PhysicalDimension {0} is not available.", param[0]);
                    break;
                case MAPPING_ERROR_REASON.eINVALID_IDENTIFIER:
                    errorMessage = string.Format("Identifier {0} not found.", param[0]);
                    break;
                case MAPPING_ERROR_REASON.eNULL_ARGUMENT:
                    errorMessage = string.Format("The argument {0} must not be null.", param[0]);
                    break;
                case MAPPING_ERROR_REASON.eINDEX_OUT_OF_RANGE:
                    errorMessage = string.Format("The given index is out of range.");
                    break;
            }
            return errorMessage;
        }
    }

    /// <summary>
    /// Implementation of Mapping exceptions
    /// </summary>
    public class MappingException_impl : CYREVIK.XIL.Interfaces.Framework.Error.MappingException
    {
        /// <summary>
        /// Assigned once by the constructor and read back unchanged by the overrides.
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
        /// With codeDescription "X" and an empty vendor description, the base receives "X Vendor
        /// Description: ".
        /// </summary>
        public MappingException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
                m_code = code;
                m_codeDescription = codeDescription;
                m_vendorCode = vendorCode;
                m_vendorCodeDescription = vendorCodeDescription;
        }        
    }
}
