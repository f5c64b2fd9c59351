namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to define the concrete name of a variable on implementation level.
    /// </summary>
    public interface IImplementationProps : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IReferrable, IAutosarReferrableObject
    {
        /// <summary>
        /// C identifier of the variable; CreateSymbol attaches a new one.
        /// </summary>
        ICIdentifier Symbol { get; set; }
        
        /// <summary>
        /// Creates and returns a new instance of type CIdentifier and set it as the value of Symbol.
        /// </summary>
        /// <returns>
        /// The newly created instance.
        /// </returns>
        ICIdentifier CreateSymbol();
    }
}
