namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Additional attributes for AutosarEngineeringObject that enable the AUTOSAR data model to define the intent of a potential part of the configuration project.
    /// Formally this is done by assigning additional attributes to define a shortLabel algorithm that can be applied by a AUTOSAR compliant configuration tool.
    /// </summary>
    public interface IBuildEngineeringObject : Foundation.IAutosarObject, Foundation.IXmlFormat, IEngineeringObject
    {
        /// <summary>
        /// The intended file extension.
        /// </summary>
        string FileType { get; set; }
        /// <summary>
        /// The intended filename (if appicable to the Artifact; mutually exclusive with FileType, FileTypePattern and ShortLabelPattern).
        /// </summary>
        string IntendedFilename { get; set; }
        /// <summary>
        /// For use-cases 2&amp;3, to be suppled with the category of the parent object in the post level.
        /// </summary>
        string ParentCategory { get; set; }
        /// <summary>
        /// For use-cases 2&amp;3, to be suppled with the shortLabel of the parent object in the post level.
        /// </summary>
        string ParentShortLabel { get; set; }
        /// <summary>
        /// To be supplied instead of either FileType or IntendedFilename. For use-cases 2&amp;3, "{parentShortLabel} is interpreted as to be replaced by ParentShortLabel. This enables the scenario where two different Artifacts within a BuildActionManifest are potentially merged into a single file - this is done by providing the same ParentShortLabel and the same ShortLabelPattern. Mutually exclusive with FileType, FileTypePattern and IntendedFilename.
        /// </summary>
        string ShortLabelPattern { get; set; }
        /// <summary>
        /// To be supplied instead of FileType in order to describe a "swappable suffix" scenario - the consumer of the EngineeringObject shall select the matching suffix from the available File Suffixes. Mutually exclusive with FileType, ShortLabelPattern and IntendedFilename.
        /// </summary>
        string FileTypePattern { get; set; }
    }
}
