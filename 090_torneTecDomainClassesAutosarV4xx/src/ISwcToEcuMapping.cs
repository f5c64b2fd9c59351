namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta-class describes the mapping of a SW-C to the whole EcuInstance (e.g. for copied SW-Cs).\r\n\r\nThe distinction to the SwcToEcuMappingConstraint (BSWMDT) is that this mapping cannot be changed by constraints, because it really reflects grouping.
    /// </summary>
    public interface ISwcToEcuMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
		/// <summary>
		/// Reference to the Software Component Prototypes mapped to the whole ECU Instance.
		/// </summary>
		IComponentInSystemInstanceRefCollection ComponentIrefs {get;}
		/// <summary>
		/// References the ECU hardware element on which ECU instance(!) is mapped. In other words, it refers to the  HwElement (e.g. ECU) that is mapped to EcuInstance. If omitted then.\r\n\r\n\"any\".
		/// </summary>
		IHwElementObjectRef ControlledHwElementRef {get;}
		/// <summary>
		/// The reference to an ECU instance where the Software Component is deployed on.
		/// </summary>
		IEcuInstanceObjectRef EcuInstanceRef {get;}
		/// <summary>
		/// The reference to an ECU partition where the Software Component is deployed on.
		/// </summary>
		IEcuPartitionObjectRef PartitionRef {get;}
		/// <summary>
		/// References the ECU hardware element on which the compute intensive parts (SwComponent main processing) shall be executed on, compare also similar attribute defined for SwcToEcuMappingProps.\r\n\r\nThis element has precedence over attribute controlledHwElementRef.
		/// </summary>
		IHwElementObjectRef ProcessingUnitRef {get;}
	 }
}
