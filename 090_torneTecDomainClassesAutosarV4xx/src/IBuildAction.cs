namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Encapsulates all meta information required to demarcate one model artifact in an integration project from another as well as associating in- and outputs with the artifacts.
    /// </summary>
    public interface IBuildAction : Foundation.IAutosarObject, Foundation.IXmlFormat, IAtpBlueprint, IBuildActionEntity, IAtpBlueprintable, IHasVariationPoint
    {
        /// <summary>
        /// Actions that this one depends on. They are held as references, not owned children.
        /// </summary>
        IBuildActionObjectRefCollection PredecessorActionRefs { get; }
        /// <summary>
        /// Actions that follow this one. They are held as references.
        /// </summary>
        IBuildActionObjectRefCollection FollowUpActionRefs { get; }
        /// <summary>
        /// Items this action produces, as opposed to the inputs it reads or the items it modifies
        /// in place.
        /// </summary>
        IBuildActionIoElementCollection CreatedDatas { get; }
        IBuildActionIoElementCollection InputDatas { get; }
        IBuildActionIoElementCollection ModifiedDatas { get; }
        /// <summary>
        /// The environment the action needs. It is a reference to a BuildActionEnvironment, which
        /// is usually defined in the manifest's BuildActionEnvironments.
        /// </summary>
        IBuildActionEnvironmentObjectRef RequiredEnvironmentRef { get; }
    }
}
