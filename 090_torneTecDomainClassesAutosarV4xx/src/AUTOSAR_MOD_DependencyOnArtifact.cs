using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDependencyOnArtifact'.
    /// </summary>
    public interface IDependencyOnArtifact : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the object 'ArtifactDescriptor' of type 'AutosarEngineeringObject'.
        /// </summary>
        /// <value>
        /// The required AUTOSAR Artifact.
        /// 
        /// Tags: atp.Status=complete
        /// </value>
        IAutosarEngineeringObject ArtifactDescriptor { get; set; }

        /// <summary>
        /// Gets the collection of attributes 'Usages'.
        /// </summary>
        System.Collections.Generic.IList<DependencyUsageEnum> Usages { get; }

        /// <summary>
        /// Creates the object 'ArtifactDescriptor'.
        /// </summary>
        /// <returns>The created object 'ArtifactDescriptor' of type 'AutosarEngineeringObject'.</returns>
        IAutosarEngineeringObject CreateArtifactDescriptor();
    }

    /// <summary>
    /// Represents a collection that holds 'IDependencyOnArtifact' objects.
    /// </summary>
    public interface IDependencyOnArtifactCollection : IAutosarObjectCollection<IDependencyOnArtifact>
    {
        /// <summary>
        /// Gets or sets the object referred to by IDependencyOnArtifactCollection.
        /// </summary>
        IDependencyOnArtifact this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new object of type 'IDependencyOnArtifact'
        /// </summary>
        /// <param name="shortName">The short name of the new object.</param>
        /// <returns>A new object of type 'IDependencyOnArtifact'.</returns>
        IDependencyOnArtifact AddNew(string shortName = null);
    }

    /// <summary>
    /// Defines the object 'IDependencyOnArtifactObjectRef'.
    /// Refers to any type of a specific class defined in subclasses.
    /// </summary>
    public interface IDependencyOnArtifactObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the object referred to by IDependencyOnArtifactObjectRef.
        /// </summary>
        DependencyOnArtifactSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the object referred to by IDependencyOnArtifactObjectRef.
        /// </summary>
        IDependencyOnArtifact Target { get; set; }
    }

    /// <summary>
    /// Represents a collection that holds 'IDependencyOnArtifactObjectRef' objects.
    /// </summary>
    public interface IDependencyOnArtifactObjectRefCollection : IAutosarObjectCollection<IDependencyOnArtifactObjectRef>
    {
        /// <summary>
        /// Creates a new object of type 'IDependencyOnArtifactObjectRef'
        /// </summary>
        /// <returns>A new object of type 'IDependencyOnArtifactObjectRef'.</returns>
        new IDependencyOnArtifactObjectRef AddNew();
    }
}
