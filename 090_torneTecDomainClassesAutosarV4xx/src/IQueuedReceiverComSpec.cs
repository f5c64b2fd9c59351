using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of an <tt>QueuedReceiverComSpec</tt> Autosar entity.
    /// </summary> 
    public interface IQueuedReceiverComSpec : IAutosarObject, IReceiverComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
    {
        #region Properties

        /// <summary>
        /// Defines the length of the queue on the receiver side.
        /// </summary> 
        string QueueLength
        {
            get;
            // Queue length stored as a string; zero or negative values are not rejected by the
            // type.
            set;
        }
        #endregion
    }
}
