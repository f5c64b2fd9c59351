using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedPdu.
    /// </summary>
    public partial interface IUserDefinedPdu : IPdu, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, ATTR UserDefinedPdu.cddType.*/
        /// </summary>
        string CddType
        {
            // CddType is an unchecked string. This type derives from IPdu rather than IIPdu.
            get;
            set;
        }

    }

}
