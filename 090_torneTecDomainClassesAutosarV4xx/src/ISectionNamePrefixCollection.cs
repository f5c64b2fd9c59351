namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for collections that contain <see cref="ISectionNamePrefix"/> objects.</summary>
    /// <remarks>Mapped to XML as Rpy:RpyImplementationAbstractionsDataModel:Autosar::implementationAbstractions::SectionNamePrefix</remarks>
    public partial interface ISectionNamePrefixCollection : IAutosarObjectCollection<ISectionNamePrefix>
    {
        /// <summary>
        /// Adds a prefix; the short name is optional.
        /// </summary>
        ISectionNamePrefix AddNew(string shortName = null);

        /// <summary>
        /// Typed short-name indexer with setter, hiding the base one.
        /// </summary>
        new ISectionNamePrefix this[string shortName] { get; set; }
    }
}
