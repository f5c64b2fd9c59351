namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This metaclass serves as a common ancestor of differnet data prototypes for complex data types. Examples are ApplicationRecordDataType and ApplicationArrayDataType.
    /// </summary>
    public interface IApplicationCompositeElementDataPrototype : IDataPrototype
    {
        /// <summary>
        /// Reference to the TypeDefinition defining the type of the element.
        /// </summary>
        IApplicationDataTypeObjectRef? TypeTref { get; }
    }
}
