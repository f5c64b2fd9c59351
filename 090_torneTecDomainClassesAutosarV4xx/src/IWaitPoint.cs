using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IWaitPoint
    /// This meta-class represents the ability to specify points within a runnable entity
    /// at which the runnable entity relinquishes control and waits for
    /// some expected event to occur. Such an event may be, for
    /// example, the arrival of an AUTOSAR operation invocation or,
    /// conversely, the completion of an AUTOSAR operation. The
    /// wait point may also include a reference to an event for which
    /// the runnable entity shall wait.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IWaitPoint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Specifies a timeout whereby the RunnableEntity
        /// only waits for the trigger to occur for the specified amount
        /// of time.
        /// Physics:TimeValue
        /// </summary>
        double Timeout { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IWaitPoint.Timeout"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasTimeout { get; set; }

        /// <summary>
        /// Specifies the event for which the runnable entity
        /// shall wait before executing.
        /// </summary>
        IRteEventObjectRef TriggerRef { get; }

    } 
}
