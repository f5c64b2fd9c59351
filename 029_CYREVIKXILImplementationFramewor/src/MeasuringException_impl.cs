/*
 * Defines the measuring-category exception type. Its factory class declares no members, so
 * instances come from calling the MeasuringException_impl constructor directly with a code,
 * description, vendor code and vendor description. These four values go into protected fields, are
 * read back unchanged through read-only overrides, and are joined into one text for the base
 * exception.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{
    /// <summary>
    /// Factory class which creates all exceptions described in the following documents: Error/Measuring/.
    /// </summary>
    public class MeasuringExceptionFactory
    {
    }


    /// <summary>
    /// Implementation of Measuring exceptions
    /// </summary>
    public class MeasuringException_impl : CYREVIK.XIL.Interfaces.Framework.Error.MeasuringException
    {
        /// <summary>
        /// Set only by the constructor; each getter returns its field as stored.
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
        /// With codeDescription "X" and vendorCodeDescription "Y", the base constructor receives "X
        /// Vendor Description: Y". A null argument is formatted as empty text.
        /// </summary>
        public MeasuringException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
            m_code = code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }
    }
}
