namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class is a placeholder for dynmically loaded BuildActionManifests.
    /// </summary>
    public interface IBuildActionManifestRefConditional : Foundation.IAutosarObject, Foundation.IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// The reference to the manifest that stands in for a dynamically loaded one, controlled by
        /// the variation point.
        /// </summary>
        IBuildActionManifestObjectRef BuildActionManifestRef { get; }
    }
}
