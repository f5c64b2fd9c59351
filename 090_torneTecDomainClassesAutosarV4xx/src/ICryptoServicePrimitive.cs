/*
 * Describes a crypto service primitive by its algorithm family, mode and secondary family, each a
 * free string that is not checked against a set of values.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServicePrimitive : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        string AlgorithmFamily
        {
          get;
          set;
        }

        string AlgorithmMode
        {
          get;
          set;
        }

        /// <summary>
        /// Separate from AlgorithmFamily, so a primitive can name two families.
        /// </summary>
        string AlgorithmSecondaryFamily
        {
          get;
          set;
        }

    } // ICryptoServicePrimitive
} // torneTec.DomainClasses.Autosar V4xx
