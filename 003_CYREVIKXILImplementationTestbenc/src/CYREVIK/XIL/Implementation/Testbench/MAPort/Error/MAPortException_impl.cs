/*
 * Carries an MA port error as a code and a description plus a vendor code and a vendor
 * description. It exposes them through the overridden properties of the MAPortException base, and
 * the exception message joins both descriptions.
 */
namespace CYREVIK.XIL.Implementation.Testbench.MAPort.Error
{
    /// <summary>
    /// Implementation of MA port exceptions, laid out like TestbenchPortException_impl.
    /// </summary>
    public class MAPortException_impl : CYREVIK.XIL.Interfaces.Testbench.MAPort.Error.MAPortException
    {
        protected ulong m_code;
        protected string m_codeDescription;
        protected ulong m_vendorCode;
        protected string m_vendorCodeDescription;

        /// <summary>
        /// The message passed to the base is the code description followed by " Vendor Description:
        /// " and the vendor text, so an empty vendor description still leaves that label in the
        /// message.
        /// </summary>
        public MAPortException_impl(System.Exception innerException, long code, string codeDescription, ulong vendorCode, string vendorCodeDescription)
            : base(innerException, $"{codeDescription} Vendor Description: {vendorCodeDescription}")
        {
            m_code = (ulong)code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }

        public override ulong Code => m_code;

        public override string CodeDescription => m_codeDescription;

        public override ulong VendorCode => m_vendorCode;

        public override string VendorCodeDescription => m_vendorCodeDescription;
    }
}
