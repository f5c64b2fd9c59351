namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies the build actions and build action environments of a build, together with its start, tear-down and dynamic actions.
    /// </summary>
    public interface IBuildActionManifest : Foundation.IAutosarObject, Foundation.IXmlFormat, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        /// <summary>
        /// Actions run at start. These and the tear-down and dynamic lists are references into
        /// BuildActions, not separate copies.
        /// </summary>
        IBuildActionObjectRefCollection StartActionRefs { get; }
        IBuildActionObjectRefCollection TearDownActionRefs { get; }
        /// <summary>
        /// The actions owned by this manifest, addressed by their short names.
        /// </summary>
        IBuildActionCollection BuildActions { get; }
        IBuildActionEnvironmentCollection BuildActionEnvironments { get; }
        /// <summary>
        /// Dynamic actions, held as references like the start and tear-down lists.
        /// </summary>
        IBuildActionObjectRefCollection DynamicActionRefs { get; }
    }
}
