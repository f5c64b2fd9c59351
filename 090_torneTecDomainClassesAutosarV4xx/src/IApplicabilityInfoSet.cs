namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element enables to hold multiple applicability information.
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicabilityInfoSet : GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// This represents the container for all applicability informatiokns
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicabilityInfoCollection ApplicabilityInfos { get; }

        /// <summary>
        /// Assocation to the applied standards that were used to extract applicability information. It does not include the standards defining the it information that may be used.
        /// Tags:atp.Status=draft
        /// </summary>
        IAppliedStandardCollection AppliedStandards { get; }

        /// <summary>
        /// This association identifies the imposition time that defines the semantics for the context information.
        /// Tags:atp.Status=draft
        /// </summary>
        IImpositionTimeDefinitionGroupObjectRef? UsedImpositionTimeDefinitionGroupRef { get; }
    }
}
