using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDeadlineSupervision'.
    /// </summary>
    /// <remarks>
    /// Deadline Supervision is to check the temporal correctness of aliveness indications and the state sequences modelled in an Execution Manifest.
    /// </remarks>
    public interface IDeadlineSupervision : IPhmSupervision
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'MaxDeadline'.
        /// </summary>
        /// <value>
        /// This defines the maximum elapsed time (in seconds) for a Transition.
        /// </value>
        double MaxDeadline { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'MaxDeadline' is set (or not).
        /// </summary>
        bool HasMaxDeadline { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'MinDeadline'.
        /// </summary>
        /// <value>
        /// This defines the minimum elapsed time (in seconds) for a Transition.
        /// </value>
        double MinDeadline { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'MinDeadline' is set (or not).
        /// </summary>
        bool HasMinDeadline { get; set; }

        /// <summary>
        /// Gets the object 'TransitionRef' of type 'CheckpointTransition'.
        /// </summary>
        /// <value>
        /// This is the Transition between (any) State(s) which this Deadline Supervision is related to.
        /// </value>
        ICheckpointTransitionObjectRef TransitionRef { get;  }
    }

    /// <summary>
    /// Represents a collection that holds 'IDeadlineSupervision' objects.
    /// </summary>
    public interface IDeadlineSupervisionCollection : IAutosarObjectCollection<IDeadlineSupervision>
    {
        /// <summary>
        /// Gets or sets the object referred to by IDeadlineSupervisionCollection.
        /// </summary>
        IDeadlineSupervision this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new object of type 'IDeadlineSupervision'
        /// </summary>
        /// <param name="shortName">The short name of the new object.</param>
        /// <returns>A new object of type 'IDeadlineSupervision'.</returns>
        IDeadlineSupervision AddNew(string shortName = null);
    }
}
