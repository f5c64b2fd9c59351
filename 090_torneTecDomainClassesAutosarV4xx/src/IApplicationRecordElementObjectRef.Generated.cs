namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Diagnostics;

	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// An object reference to ApplicationRecordElement
	/// </summary>
    [AutosarAttribute("V4.0.0")]
    [AllowWrappedObject(TreeModelRelationKind.ImplicitOther)]
    [SymbolicObjectReference(Dest="APPLICATION-RECORD-ELEMENT", IsAbstractType=true)]
    public partial interface IApplicationRecordElementObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{	
		/// <summary>
		/// The type of the referenced object.
		/// </summary>
		ApplicationRecordElementSubtypesEnum Dest { get; set; }

		/// <summary>
		/// The referenced object.
		/// </summary>
		IApplicationRecordElement Target { get; set; }
    }
}
