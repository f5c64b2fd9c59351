namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Description of a mapping constraint regarding the deployment of software components to ECU and HwElement (microcontroller).
    /// </summary>
    public interface ISwcToEcuMappingConstraint : IMappingConstraint, IHasVariationPoint, ISystemMapping_MappingConstraint
    {
		/// <summary>
		/// This reference points to the component to be mapped in a constrained manner, according to the network of timing constraints.\r\n\r\nNote that ComponentIref needs to be consistent with the SystemRef of the enclosing ConstraintSet.
		/// </summary>
		IComponentInSystemInstanceRef ComponentIref {get;set;}
		/// <summary>
		/// Reference to a set of ECUs to which the software component has to be exclusively mapped to in order to fulfill all safety and security and timing constraints.
		/// </summary>
		IEcuInstanceObjectRefCollection EcuInstanceRefs {get;}
		/// <summary>
		/// Represents the nature of the constraint (mapped semantic).
		/// </summary>
		SwcToEcuMappingConstraintType SwcToEcuMappingConstraintType {get;set;}
				
		/// <summary>
		/// Check container for existing SwcToEcuMappingConstraintType
		/// </summary>
		bool HasSwcToEcuMappingConstraintType {get;set;}
		
		/// <summary>
		/// Creates a new component iref.
		/// </summary>
		/// <returns></returns>
		IComponentInSystemInstanceRef CreateComponentIref();
	 }
}
