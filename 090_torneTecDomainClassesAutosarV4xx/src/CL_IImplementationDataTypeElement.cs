namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the structural elements of an ImplementationDataType that may consist of a set of sub ele-ments intself. Refer to ImplementationDataType.
    /// </summary>
    public interface IImplementationDataTypeElement : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IAbstractImplementationDataTypeElement, IHasVariationPoint
    {
        /// <summary>
        /// Array policy; valid only while HasArrayImplPolicy is true.
        /// </summary>
        ArrayImplPolicyEnum ArrayImplPolicy { get; set; }
        
        bool HasArrayImplPolicy { get; set; }
        
        /// <summary>
        /// Array size as a variation-point value, so the size can depend on variant binding;
        /// CreateArraySize attaches a new one.
        /// </summary>
        IPositiveIntegerValueVariationPoint ArraySize { get; set; }
        
        /// <summary>
        /// Size handling; read it only while HasArraySizeHandling is true.
        /// </summary>
        ArraySizeHandlingEnum ArraySizeHandling { get; set; }
        
        bool HasArraySizeHandling { get; set; }
        
        /// <summary>
        /// Size semantics; read it only while HasArraySizeSemantics is true.
        /// </summary>
        ArraySizeSemanticsEnum ArraySizeSemantics { get; set; }
        
        bool HasArraySizeSemantics { get; set; }
        
        /// <summary>
        /// Optional flag kept as a string, like the other Boolean-style attributes.
        /// </summary>
        string IsOptional { get; set; }
        
        /// <summary>
        /// Nested elements; same collection type as on the data type, which allows recursion.
        /// </summary>
        IImplementationDataTypeElementCollection SubElements { get; }
        
        /// <summary>
        /// CreateSwDataDefProps replaces the current value with a new instance.
        /// </summary>
        ISwDataDefProps SwDataDefProps { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type PositiveIntegerValueVariationPoint and set it as the value of ArraySize.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IPositiveIntegerValueVariationPoint CreateArraySize();
        
        /// <summary>
        /// Creates and returns a new instance of type SwDataDefProps and set it as the value of SwDataDefProps.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        ISwDataDefProps CreateSwDataDefProps();
    }
    
    
    /// <summary>
    /// A collection of atpObject, which manages index-based access (via System.Collections.Generic.IList&lt;T&gt;) 
    /// as well as scrolling.
    /// </summary>
    public interface IImplementationDataTypeElementCollection : IAutosarObjectCollection<IImplementationDataTypeElement>, System.Collections.Generic.IList<IImplementationDataTypeElement>, System.Collections.Generic.ICollection<IImplementationDataTypeElement>, System.Collections.Generic.IEnumerable<IImplementationDataTypeElement>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        
        /// <summary>
        /// Gets or sets a contained element in the collection by its short name.
        /// </summary>
        /// <param name="shortName">
        /// Contained element name.
        /// </param>
        /// <returns>
        /// Contained element.
        /// </returns>
        IImplementationDataTypeElement this[string shortName] { get; set; }
        
        /// <summary>
        /// Creates a new instance of type ImplementationDataTypeElement and inserts 
        /// it at the last position of the collection.
        /// </summary>
        /// <param name="shortName">
        /// Value of the short name of the new object. If this param is null
        /// no short name will be applied.
        /// </param>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        IImplementationDataTypeElement AddNew(string shortName = null);
    }
}
