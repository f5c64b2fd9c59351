namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Diagnostics;

	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// An object reference to ApplicationPrimitiveDataType
	/// </summary>
    [AutosarAttribute("V4.0.0")]
    [AllowWrappedObject(TreeModelRelationKind.ImplicitOther)]
    [SymbolicObjectReference(Dest="APPLICATION-PRIMITIVE-DATA-TYPE", IsAbstractType=true)]
    public partial interface IApplicationPrimitiveDataTypeObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{	
		/// <summary>
		/// The type of the referenced object.
		/// </summary>
		ApplicationPrimitiveDataTypeSubtypesEnum Dest { get; set; }

		/// <summary>
		/// The referenced object.
		/// </summary>
		IApplicationPrimitiveDataType Target { get; set; }
    }
}
