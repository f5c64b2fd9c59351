namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which represent an implementation. An implementation is an artifact that describes a software component. The implementation contains the resources required to implement the component, including their bindings.
    /// </summary>
    public interface IImplementation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement
    {
        /// <summary>
        /// The collection properties are get-only; they are edited in place and never replaced.
        /// </summary>
        IBuildActionManifestRefConditionalCollection BuildActionManifests { get; }
        
        ICodeCollection CodeDescriptors { get; }
        
        ICompilerCollection Compilers { get; }
        
        IDependencyOnArtifactCollection GeneratedArtifacts { get; }
        
        IHwElementObjectRefCollection HwElementRefs { get; }
        
        ILinkerCollection Linkers { get; }
        
        /// <summary>
        /// Settable directly or created and attached through CreateMcSupport.
        /// </summary>
        IMcSupportData McSupport { get; set; }
        
        /// <summary>
        /// Programming language; read it only while HasProgrammingLanguage is true.
        /// </summary>
        ProgramminglanguageEnum ProgrammingLanguage { get; set; }
        
        bool HasProgrammingLanguage { get; set; }
        
        /// <summary>
        /// Required artifacts and required generator tools use the same collection type but are
        /// kept as separate lists.
        /// </summary>
        IDependencyOnArtifactCollection RequiredArtifacts { get; }
        
        IDependencyOnArtifactCollection RequiredGeneratorTools { get; }
        
        /// <summary>
        /// CreateResourceConsumption attaches a new instance; it takes an optional short name, and
        /// null leaves the name unset.
        /// </summary>
        IResourceConsumption ResourceConsumption { get; set; }
        
        string SwVersion { get; set; }
        
        /// <summary>
        /// Read-only reference holder for the SWC-BSW mapping.
        /// </summary>
        ISwcBswMappingObjectRef SwcBswMappingRef { get; }
        
        string UsedCodeGenerator { get; set; }
        
        string VendorId { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type McSupportData and set it as the value of McSupport.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IMcSupportData CreateMcSupport();
        
        /// <summary>
        /// Creates and returns a new instance of type ResourceConsumption and set it as the value of ResourceConsumption.
        /// </summary>
        /// <param name="shortName">
        /// Value for the short name of the new member. No short name will be assigned
        /// if null is passed.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IResourceConsumption CreateResourceConsumption(string shortName = null);
    }
}
