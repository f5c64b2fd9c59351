namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This class holds references to imlementation data type elements
    /// </summary>
    public interface IImplementationDataTypeSubElementRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ISubElementRef, IHasVariationPoint, ISubElementMapping_FirstElement, ISubElementMapping_SecondElement
    {
        /// <summary>
        /// Variable form of the element reference; Create methods attach new instances for this one
        /// and the parameter form.
        /// </summary>
        GalroDorVariableInImplementationDataInstanceRef ImplementationDataTypeElement { get; set; }
        
        /// <summary>
        /// Parameter form of the same element reference, kept in a separate property.
        /// </summary>
        GalroDorParameterInImplementationDataInstanceRef ParameterImplementationDataTypeElement { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type ArVariableInImplementationDataInstanceRef and set it as the value of ImplementationDataTypeElement.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        GalroDorVariableInImplementationDataInstanceRef CreateImplementationDataTypeElement();
        
        /// <summary>
        /// Creates and returns a new instance of type ArParameterInImplementationDataInstanceRef and set it as the value of ParameterImplementationDataTypeElement.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        GalroDorParameterInImplementationDataInstanceRef CreateParameterImplementationDataTypeElement();
    }
}
