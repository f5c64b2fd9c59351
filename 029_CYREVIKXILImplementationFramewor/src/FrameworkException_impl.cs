/*
 * Creates the framework-category exception used when loading a framework library fails, and
 * defines its implementation type. The single factory method formats a description, appends the
 * cause chain from ExceptionFactory.CollectExceptionMessages, and constructs
 * FrameworkException_impl with code 13000, vendor code 0 and an empty vendor description. The
 * implementation stores the four values in protected fields that its constructor sets once, and
 * returns them through read-only overrides.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{

    /// <summary>
    /// Factory class which creates all exceptions described in the following documents: Error/Framework/.
    /// </summary>
    public class FrameworkExceptionFactory
    {
        /// <summary>
        /// Declared to return the interface type, so callers see only FrameworkException members. A
        /// null ex is accepted and leaves the description ending in a trailing space.
        /// </summary>
        public static CYREVIK.XIL.Interfaces.Framework.Error.FrameworkException Create_eFW_CREATE_FRAMEWORK_FAILED(System.Exception ex)
        {
            string description;

            description = string.Format("Error during loading of the requested Framework library occurred. {0}", ExceptionFactory.CollectExceptionMessages(ex));

            return new FrameworkException_impl(ex, 13000, description, 0, "");
        }
    }
    
    /// <summary>
    /// Implementation of Framework exceptions
    /// </summary>
    public class FrameworkException_impl : CYREVIK.XIL.Interfaces.Framework.Error.FrameworkException
    {
        /// <summary>
        /// Set only in the constructor below; the overrides return them as stored.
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
        /// The base message joins both descriptions with " Vendor Description: ", while
        /// CodeDescription returns codeDescription alone.
        /// </summary>
        public FrameworkException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
                m_code = code;
                m_codeDescription = codeDescription;
                m_vendorCode = vendorCode;
                m_vendorCodeDescription = vendorCodeDescription;
        }        
    }
}
