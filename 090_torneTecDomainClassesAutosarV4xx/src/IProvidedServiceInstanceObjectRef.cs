/*
 * Declares a reference to a provided service instance: Dest holds the referenced subtype kind and
 * Target the referenced IProvidedServiceInstance, and both are settable.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IProvidedServiceInstanceObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Dest
        /// </summary>
        ProvidedServiceInstanceSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Target
        /// </summary>
        IProvidedServiceInstance Target
        {
            get;
            set;
        }

        #endregion
    }
}
