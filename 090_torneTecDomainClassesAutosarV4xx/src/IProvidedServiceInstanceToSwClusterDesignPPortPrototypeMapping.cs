using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of an <tt>ProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping</tt>
    /// Autosar entity.
    /// </summary> 
    public interface IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping : IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IServiceInstanceToSwClusterDesignPortPrototypeMapping, GalroDorPackage_Element
    {
        #region Properties

        #region /ProvidedPortPrototypeIref

        /// <summary>
        /// ov-provided port prototype isntance reference.
        /// </summary>
        IPPortPrototypeInSoftwareClusterDesignInstanceRef ProvidedPortPrototypeIref
        {
            // Settable, and also creatable through CreateProvidedPortPrototypeIref, so it may be
            // null until one of the two is used.
            get;
            set;
        }

        #endregion

        #region /ProvidedServiceInstanceRef

        /// <summary>
        /// Reference to the <tt>ProvidedServiceInstance</tt> being connected:
        /// </summary> 
        IProvidedApServiceInstanceObjectRef ProvidedServiceInstanceRef
        {
            // Get-only reference to the instance that this mapping connects to the port.
            get;
        }
        #endregion

        // new:
        /// <summary>
        /// Creates a new ProvidedPortPrototypeIref, if the attribute ist not set.
        /// </summary>
        /// <returns></returns>
        IPPortPrototypeInSoftwareClusterDesignInstanceRef CreateProvidedPortPrototypeIref();
        #endregion
    }
}
