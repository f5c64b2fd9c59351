using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///Definition of IVehicleRolloutStep
    ///This meta-class defines the container of a safety condition describing whether a rollout it safe(as specified in rolloutQualifications).
    ///
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVehicleRolloutStep : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Any number of hooks to testable conditions that have to be met, in order to deem a rollout to be
        /// safe.
        /// </summary>
        System.Collections.Generic.IList<string> SafetyConditions { get; }

        /// <summary>
        /// Collects the individual UCM processing steps.
        /// </summary>
        IUcmStepCollection UcmProcessings { get; }

        /// <summary>
        /// Specifies the instrumentation behavior if a safety condition in a rollout step is violated.
        /// By default, the PMS shall not commence that rollout.
        /// If this attribute is set, however, the PMS is expected to comply with the specified behavior.
        /// The value of this attribute is irrelevant if the package campaign does not include a safetyPolicy attribute.
        /// </summary>
        ViolatedSafetyConditionBehaviorEnum ViolatedSafetyConditionBehavior { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVehicleRolloutStep.ViolatedSafetyConditionBehavior"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasViolatedSafetyConditionBehavior { get; set; }

    } 

    /// <summary>
    /// Collection of alternative rollout steps, used for the package's rollout qualifications. The
    /// steps are alternatives, and the rollout ends when any one of them applies and completes. A
    /// lookup by an unknown shortName returns null. AddNew generates a name when none is given.
    /// </summary>
    public interface IVehicleRolloutStepCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVehicleRolloutStep>, IList<IVehicleRolloutStep>, Foundation.IAutosarObjectBaseCollection
    {        
        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVehicleRolloutStep"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IVehicleRolloutStep this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IVehicleRolloutStep"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IVehicleRolloutStep"/>.</returns>
        IVehicleRolloutStep AddNew(string shortName = null);

   } 
}
