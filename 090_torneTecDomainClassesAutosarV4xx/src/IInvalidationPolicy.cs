namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Instances of this class state that validity information is needed
    /// or provided for a specific data element. 
    /// 
    /// Related to the NV RAM manager functionality interfaces,
    /// instances of this class are used to specify the invalidation policy
    /// for the data element.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public interface IInvalidationPolicy : IAutosarObject
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=candidate
        /// </summary>
        IVariableDataPrototypeObjectRef DataElementRef {get;}

        /// <summary>
        /// How invalid values of the referenced data element are handled.
        /// </summary>
        HandleInvalidEnum HandleInvalid {get;set;}

        /// <summary>
        /// False means no handling was stated, whatever HandleInvalid reads.
        /// </summary>
        bool HasHandleInvalid {get;set;}
    }

    /// <summary>
    /// AddNew appends an empty policy.
    /// </summary>
    public interface IInvalidationPolicyCollection : IAutosarObjectCollection<IInvalidationPolicy>
    {
        IInvalidationPolicy AddNew();
    }
}
