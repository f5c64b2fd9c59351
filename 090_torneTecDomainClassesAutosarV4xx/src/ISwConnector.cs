using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element describes how ports of software components are mapped to PortInterfaces. It exists inside the component and refers to the port via context reference.
    /// </summary>
    public interface ISwConnector : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
	{

	    #region properties MappingRef

	    /// <summary>
		/// Gets a proxy that allows to read and modify MappingRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IPortInterfaceMappingObjectRef MappingRef { get; }

		#endregion properties MappingRef
	}
}
