/*
 * Describes a crypto service queue whose only own setting is its size.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ICryptoServiceQueue : IAutosarObject, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// A string, so the size is not parsed or range-checked at this level.
        /// </summary>
        string QueueSize
        {
          get;
          set;
        }
    } // ICryptoServiceQueue
} // torneTec.DomainClasses.Autosar V4xx
