namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class represents the sum of all behavioral aspects in a
    /// software-component type, which are defined in addition to the
    /// port interfaces. The behavioral aspects are provided independently
    /// of an implementation.
    /// 
    /// Tags: atp.recommendedPackage=InternalBehaviors
    /// </summary>
    public interface IInternalBehavior : IAutosarObject, IIdentifiable, IAtpClassifier
    {
        /// <summary>
        /// Memory variable with constant value.
        /// </summary>
        IParameterDataPrototypeCollection ConstantMemorys {get;}

        /// <summary>
        /// Corresponding constant value information set for each AtomicSWC
        /// implementing this type.
        /// Each referenced set contains constant values compatible with this
        /// type, but they might - though not necessarily - be identical.
        /// </summary>
        IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs {get;}

        /// <summary>
        /// Corresponding data type information for each implementation of
        /// this type.
        /// 
        /// Each referenced set contains data type mappings for data types
        /// used with this type but they might - and usually do - differ 
        /// concerning
        /// the attached implementation properties which are allowed to deviate. 
        /// Further information may be made available via DataTypeMappingSets.
        /// </summary>
        IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs {get;}

        /// <summary>
        /// This represents an access on shared data, which is common to all
        /// runnable entities in the container.
        /// </summary>
        IExclusiveAreaCollection ExclusiveAreas {get;}

        /// <summary>
        /// Gives the order in which exclusive areas may be nested.
        /// </summary>
        IExclusiveAreaNestingOrderCollection ExclusiveAreaNestingOrders {get;}

        /// <summary>
        /// Internal memory variables which are accessible at any time.
        /// These shall not be explicitly read or written to by a runnable
        /// (for this purpose use variables implicitly read/written by runnables).
        /// This means the variables are lost, in case the corresponding
        /// SoftwareComponent is disabled at runtime (for any reason, e.g.
        /// communication errors).
        /// </summary>
        IVariableDataPrototypeCollection StaticMemorys {get;}
    }
}
