/*
 * Defines the stimulation-category exception type. It has no factory here, so its code,
 * description, vendor code and vendor description come straight from whoever calls the
 * constructor. These are kept in protected fields, returned unchanged by the read-only overrides,
 * and joined into one text for the base exception.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{
    /// <summary>
    /// Implementation of Stimulation exceptions
    /// </summary>
    public class StimulationException_impl : CYREVIK.XIL.Interfaces.Framework.Error.StimulationException
    {
        /// <summary>
        /// Protected and assigned only in the constructor; a derived class could still change them
        /// later.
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
        /// CodeDescription returns codeDescription alone, while the base receives both descriptions
        /// joined by " Vendor Description: ".
        /// </summary>
        public StimulationException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, string.Format("{0} Vendor Description: {1}", codeDescription, vendorCodeDescription))
        {
            m_code = code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }
    }
}
