namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SectionNamePrefix</b> that represents the section name 
    /// prefix. It represents the section name prefix. The same prefix applies to all code
    /// or data elements which are aggregated via an <b>ImplementationProps</b> relationship 
    /// to a given <b>DependencyOnArtifact</b> instance.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyImplementationAbstractionsDataModel:Autosar::implementationAbstractions::SectionNamePrefix</remarks>
    public partial interface ISectionNamePrefix : IImplementationProps, IHasVariationPoint
    {
        /// <summary>
        /// Artifact this prefix is implemented in; the same prefix applies to every element tied to
        /// that artifact.
        /// </summary>
        IDependencyOnArtifactObjectRef ImplementedInRef { get; }
    }
}
