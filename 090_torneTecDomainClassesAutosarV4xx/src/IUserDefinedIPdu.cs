using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedIPdu.
    /// </summary>
    public partial interface IUserDefinedIPdu : IIPdu, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, ATTR UserDefinedIPdu.cddType.*/
        /// </summary>
        string CddType
        {
            // CddType is an unchecked string. Its only difference from UserDefinedPdu is the IIPdu
            // base.
            get;
            set;
        }

    }

}
