/*
 * Declares a reference to a provided adaptive-platform service instance, where Dest holds the
 * subtype kind and Target the referenced instance. Three more settable properties expose the
 * target typed as a DDS, SOME/IP or user-defined provided service instance.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to <tt>ApServiceProvider</tt>.
    /// </summary> 
    public interface IProvidedApServiceInstanceObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Dest
        /// </summary>
        ProvidedApServiceInstanceSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Target
        /// </summary>
        IProvidedApServiceInstance Target
        {
            get;
            set;
        }

        /// <summary>
        /// TargetAsDdsProvidedServiceInstance
        /// </summary>
        IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
        {
            // Each TargetAs property is declared with a concrete instance type rather than the
            // general IProvidedApServiceInstance used by Target, so a caller gets that type's
            // members without casting.
            get;
            set;
        }

        /// <summary>
        /// TargetAsProvidedSomeipServiceInstance
        /// </summary>
        IProvidedSomeipServiceInstance TargetAsProvidedSomeipServiceInstance
        {
            get;
            set;
        }

        /// <summary>
        /// TargetAsProvidedUserDefinedServiceInstance
        /// </summary>
        IProvidedUserDefinedServiceInstance TargetAsProvidedUserDefinedServiceInstance
        {
            get;
            set;
        }
        #endregion
    }
}
