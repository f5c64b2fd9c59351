/*
 * Builds the control-category exceptions. Each static factory method formats a fixed message and,
 * where a cause is given, appends that cause's flattened message chain from
 * ExceptionFactory.CollectExceptionMessages. It then passes the message with a fixed numeric code
 * to ControlException_impl. Every factory here passes vendor code 0 and an empty vendor
 * description. The implementation class keeps the four values in protected fields, returns them
 * through read-only overrides, and hands its base a combined message.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{
    /// <summary>
    /// Factory class which creates all exceptions described in the following documents: Error/Framework/.
    /// </summary>
    public class ControlExceptionFactory
    {
        /// <summary>
        /// Code 12000 with no inner exception, so the description is only the fixed sentence.
        /// </summary>
        public static ControlException_impl Create_eCONTROL_NO_CONFIGURATION()
        {
            string description;

            description = string.Format("Configuration was not successfully completed.");

            return new ControlException_impl(null, 12000, description, 0, "");
        }

        public static ControlException_impl Create_eCONTROL_NO_INIT()
        {
            string description;

            description = string.Format("Init was not successfully completed.");

            return new ControlException_impl(null, 12001, description, 0, "");
        }

        /// <summary>
        /// If ex holds message "a" wrapping an inner "b", the description ends "occurred. [a][b]".
        /// If ex is null, it ends in a trailing space and nothing more.
        /// </summary>
        public static ControlException_impl Create_eCONTROL_INIT_FAILED(System.Exception ex)
        {
            string description;

            description = string.Format("Error during Framework initialisation occurred. {0}", ExceptionFactory.CollectExceptionMessages(ex));

            return new ControlException_impl(ex, 12004, description, 0, "");
        }

        public static ControlException_impl Create_eCONTROL_SHUTDOWN_FAILED(System.Exception ex)
        {
            string description;

            description = string.Format("Error during Framework shutdown occurred. {0}", ExceptionFactory.CollectExceptionMessages(ex));

            return new ControlException_impl(ex, 12005, description, 0, "");
        }

        /// <summary>
        /// Uses code 12003, which is lower than the init and shutdown codes above, so codes do not
        /// follow the order of the methods.
        /// </summary>
        public static ControlException_impl Create_eCONTROL_LOAD_CONFIGURATION_FAILED(System.Exception ex)
        {
            string description;

            description = string.Format("Framework configuration file or referenced mapping file could not be loaded successfully. {0}", ExceptionFactory.CollectExceptionMessages(ex));

            return new ControlException_impl(ex, 12003, description, 0, "");
        }
    }

    /// <summary>
    /// Implementation of Control exceptions
    /// </summary>
    public class ControlException_impl : CYREVIK.XIL.Interfaces.Framework.Error.ControlException
    {
        /// <summary>
        /// Only the constructor assigns these, and each getter below returns its field unchanged.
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
        /// The base receives "&lt;codeDescription&gt; Vendor Description:
        /// &lt;vendorCodeDescription&gt;". Because every factory here passes an empty vendor
        /// description, their messages end in "Vendor Description: ", while CodeDescription holds
        /// the first part alone.
        /// </summary>
        public ControlException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
            m_code = code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }
    }
}
