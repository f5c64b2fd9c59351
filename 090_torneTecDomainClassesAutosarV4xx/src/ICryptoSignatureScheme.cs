/*
 * Names a crypto signature scheme through a single string identifier.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoSignatureScheme : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Free text with no format checked here.
        /// </summary>
        string SignatureSchemeId
        {
          get;
          set;
        }

    } // ICryptoSignatureScheme
} // torneTec.DomainClasses.Autosar V4xx
