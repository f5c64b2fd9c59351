namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecOcJobMapping</b> that represents the mapping of a <i>SecOCJobRequirement</i> to a <i>JobOverId</i> and / or a JobOverData.</summary>
    public partial interface ISecOcJobMapping : IIdentifiable
    {
        /// <summary>
        /// Links this mapping to the job requirement it deploys; only the reference object is
        /// exposed, without a setter.
        /// </summary>
        ISecOcJobRequirementObjectRef SecOcJobRequirementRef { get; }
    }
}
