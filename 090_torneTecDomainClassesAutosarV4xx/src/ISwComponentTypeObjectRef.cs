using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This reference identifies a SwComponentType by its name and its base package.
    /// </summary>
    public interface ISwComponentTypeObjectRef : IAutosarObjectRef, IRef
	{

		#region Dest
		/// <summary>
		/// Gets/sets the subtype of the referenced object.
		/// </summary>
		SwComponentTypeSubtypesEnum Dest { get; set; }
		#endregion Dest

		#region Target
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface.
		/// </summary>
		new ISwComponentType Target { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IAdaptiveApplicationSwComponentType TargetAsAdaptiveApplicationSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IApplicationSwComponentType TargetAsApplicationSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		ICompositionSwComponentType TargetAsCompositionSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IEcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		INvBlockSwComponentType TargetAsNvBlockSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IParameterSwComponentType TargetAsParameterSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		ISensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IServiceProxySwComponentType TargetAsServiceProxySwComponentType { get; set; }
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface. In get case: if the current target is not of the requested subtype, Nothing is returned. In setter case: the value must be null or of the requested subtype.
		/// </summary>
		IServiceSwComponentType TargetAsServiceSwComponentType { get; set; }
		#endregion Target
	}
}
