namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Linq;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Refines data definition properties for one instance, chosen either through a parameter or
    /// through a variable reference.
    /// </summary>
    public interface IInstantiationDataDefProps : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Reference to the instance of a parent parameter data prototype
        /// the data definition properties element represents.
        /// The ValueSpecification of the DefinitionParameterValue defines
        /// the actual value of the DataDefProperty.
        /// 
        /// E.g. the DataProperty is "maxValue" and the ValueSpecification
        /// for the DefinitionParameterValue is set to 512.If the client
        /// refers to a block data prototype in its context this restricts
        /// the variable to values lower than 512.
        /// 
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        IAutosarParameterRef ParameterInstance {get;set;}

        /// <summary>
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        ISwDataDefProps SwDataDefProps {get;set;}

        /// <summary>
        /// Reference to the instance of a parent variable data prototype
        /// the data definition properties element represents.
        /// 
        /// E.g. if the RTEEvents thats refers to DataReceivedEvent points
        /// to the DataElement provided by this client the InstantiationDataDefProps
        /// for the DataDefProperty "queueLength" is set from 1 to 10.
        /// 
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        IAutosarVariableRef VariableInstance {get;set;}

        /// <summary>
        /// Returns a new parameter reference that has not yet been assigned to ParameterInstance.
        /// </summary>
        IAutosarParameterRef CreateParameterInstance();

        /// <summary>
        /// Returns new data definition properties for SwDataDefProps.
        /// </summary>
        ISwDataDefProps CreateSwDataDefProps();

        /// <summary>
        /// Returns a new variable reference for VariableInstance.
        /// </summary>
        IAutosarVariableRef CreateVariableInstance();
    }

    /// <summary>
    /// Collection lookup by short name returns the general referrable type.
    /// </summary>
    public interface IInstantiationDataDefPropsCollection : IAutosarObjectCollection<IInstantiationDataDefProps>
    {
        /// <summary>
        /// The ShortName of the IInstantiationDataDefProps.
        /// </summary>
        IAutosarReferrableObject this[string shortName] {get;}

        /// <summary>
        /// AddNew appends and returns blank properties.
        /// </summary>
        IInstantiationDataDefProps AddNew();
    }
}
