namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create and describe a data type definition as well as its implementation, exclusively based on other data type definitions or directly in the C-language.
    /// 
    ///Thecategory attribute is used to distinguish between different categories of Monitoring and/or Calibration data types as defined in [2, 3, 4, 5]. It is not restricted to these cases, however.
    ///ImplementationDataTypes can be organized and compiled into a DataTypeMappingSet (which, in turn, can be applied by a SwcInternalBehavior) when different data type representations are required.
    ///Usage within software component resides in DataPrototypes rather than being a type referencedirectly. Contrary to the AbstractImplementationDataType, ImplementationDataTypes are concrete, persistent, measurable, and reusable. This accounts for an exact numerical resolution that is crucial to the operation of Complex Device Drivers and other lowlevel software that is implemented close to the hardware. Even for general application software the data representation has an effect on implementation which cannot be neglected, though. During planning of functionality, AbstractImplementationDataTypes can be used as placeholders. These will need to be replaced by ImplementationDataTypes before integration, though.
    /// </summary>
    public interface IImplementationDataType : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IAutosarDataType, IAtpBlueprintable, GalroDorElement, IAtpClassifier, IAtpType, IAbstractImplementationDataType, GalroDorPackage_Element
    {
        /// <summary>
        /// Flag-like and profile values are strings, so true and false are not enforced by the
        /// type.
        /// </summary>
        string DynamicArraySizeProfile { get; set; }
        
        string IsStructWithOptionalElement { get; set; }
        
        /// <summary>
        /// Child elements may have their own SubElements, so the structure forms a tree of any
        /// depth.
        /// </summary>
        IImplementationDataTypeElementCollection SubElements { get; }
        
        /// <summary>
        /// Can also be attached through CreateSymbolProps, which replaces any value already there.
        /// </summary>
        ISymbolProps SymbolProps { get; set; }
        
        string TypeEmitter { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type SymbolProps and set it as the value of SymbolProps.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        ISymbolProps CreateSymbolProps();
    }
}
