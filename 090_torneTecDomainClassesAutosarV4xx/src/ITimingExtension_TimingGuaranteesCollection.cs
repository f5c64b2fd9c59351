using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Normal Collection of ITimingExtension_TimingGuarantee (DEFINITION).</para>
    /// </summary>
    public interface ITimingExtension_TimingGuaranteesCollection : IAutosarObjectCollection<ITimingExtension_TimingGuarantee>
    {
        /// <summary>
        /// Access an element by short name.
        /// </summary>
        /// <param name="shortName">Name of the element to access.</param>
        /// <returns>The element with short name <c>shortName</c>.</returns>
        new ITimingExtension_TimingGuarantee this[string shortName] { get; set; }

        /// <summary>
        /// Returns a subcollection of this container's element.
        /// </summary>
        /// <typeparam name="TSub">The generic type of the subcollection's element.</typeparam>
        /// <returns>The subcollection of elements of type <c>TSub</c>.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITimingExtension_TimingGuarantee;

        /// <summary>
        /// <para>Adds a new element. This method is a template method that has to be instantiated by a concrete element type.</para>
        /// </summary>
        /// <typeparam name="TT">The type of the element to create. The type has to implement the interface ITimingExtension_TimingGuarantee.</typeparam>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        TT AddNew<TT>(string shortName = null) where TT : class, ITimingExtension_TimingGuarantee;

        /// <summary>
        /// <para>Adds a new element of type IAgeConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IAgeConstraint AddNewAgeConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IArbitraryEventTriggering.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IArbitraryEventTriggering AddNewArbitraryEventTriggering(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IBurstPatternEventTriggering.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IBurstPatternEventTriggering AddNewBurstPatternEventTriggering(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IConcretePatternEventTriggering.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IConcretePatternEventTriggering AddNewConcretePatternEventTriggering(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IExecutionOrderConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IExecutionOrderConstraint AddNewExecutionOrderConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IExecutionTimeConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IExecutionTimeConstraint AddNewExecutionTimeConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type ILatencyTimingConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ILatencyTimingConstraint AddNewLatencyTimingConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IOffsetTimingConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IOffsetTimingConstraint AddNewOffsetTimingConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type IPeriodicEventTriggering.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        IPeriodicEventTriggering AddNewPeriodicEventTriggering(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type ISporadicEventTriggering.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ISporadicEventTriggering AddNewSporadicEventTriggering(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type ISynchronizationPointConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ISynchronizationPointConstraint AddNewSynchronizationPointConstraint(string shortName = null);

        /// <summary>
        /// <para>Adds a new element of type ISynchronizationTimingConstraint.</para>
        /// </summary>
        /// <param name="shortName">Short name of the new element (optional)</param>
        /// <returns>The new element</returns>
        ISynchronizationTimingConstraint AddNewSynchronizationTimingConstraint(string shortName = null);
    }
}
