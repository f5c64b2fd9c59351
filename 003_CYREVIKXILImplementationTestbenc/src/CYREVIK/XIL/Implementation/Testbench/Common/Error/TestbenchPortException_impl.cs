using CYREVIK.XIL.Interfaces.Testbench.Common.Error;

namespace CYREVIK.XIL.Implementation.Testbench.Common.Error
{
    /// <summary>
    /// The Class TestbenchPortException_impl.
    /// </summary>
    public class TestbenchPortException_impl : TestbenchPortException
    {
        /// <summary>
        /// The code
        /// </summary>
        protected ulong m_code;
        /// <summary>
        /// The code description
        /// </summary>
        protected string m_codeDescription;
        /// <summary>
        /// The vendor code
        /// </summary>
        protected ulong m_vendorCode;

        /// <summary>
        /// The vendor code description
        /// </summary>
        protected string m_vendorCodeDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="TestbenchPortException_impl"/> class.
        /// </summary>
        public TestbenchPortException_impl(System.Exception innerException, ulong code, string codeDescription, ulong vendorCode, string vendorCodeDescription) : base(innerException, $"{codeDescription} Vendor Description: {vendorCodeDescription}")
        {
            // The base constructor has already built the message from the two description
            // arguments, so the message is fixed before these fields are set. If a derived class
            // later changes the fields, the message will not follow them. A null description
            // becomes an empty string in the message.
            m_code = code;
            m_codeDescription = codeDescription;
            m_vendorCode = vendorCode;
            m_vendorCodeDescription = vendorCodeDescription;
        }

        /// <summary>
        /// Gets the code of the exception.
        /// </summary>
        public override ulong Code
        {
            get
            {
                // This returns the code exactly as it was passed in. It is separate from
                // VendorCode, and nothing checks that the two agree.
                return m_code;
            }
        }

        /// <summary>
        /// Gets the description of the exception code.
        /// </summary>
        public override string CodeDescription
        {
            get
            {
                return m_codeDescription;
            }
        }

        /// <summary>
        /// Gets the vendor code of the exception.
        /// </summary>
        public override ulong VendorCode
        {
            get
            {
                return m_vendorCode;
            }
        }
        /// <summary>
        /// Gets the description of the vendor code.
        /// </summary>
        public override string VendorCodeDescription
        {
            // This returns the description as it was passed in, so it may be null even though the
            // message shows it as empty text.
            get { return m_vendorCodeDescription; }
        }
    }
}
