namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Common super interface for BuildAction and BuildActionEnvironment.
    /// </summary>
    public interface IBuildActionEntity : Foundation.IAutosarObject, Foundation.IXmlFormat, IIdentifiable, IAtpBlueprint, IAtpBlueprintable
    {
        /// <summary>
        /// (Being agregated via role "deliveryArtifacts".)
        ///
        ///Tags: atp.Status=valid atp.Splitkey=deliveryArtifacts
        /// </summary>
        IAutosarEngineeringObjectCollection DeliveryArtifacts { get; }
        /// <summary>
        /// Tags: atp.Recommendation=2
        /// </summary>
        IBuildActionInvocator Invocation { get; set; }
        /// <summary>
        /// Creates the Invocation, which holds the command, and returns it. Invocation carries a
        /// recommendation tag rather than a status tag.
        /// </summary>
        IBuildActionInvocator CreateInvocation();
    }
}
