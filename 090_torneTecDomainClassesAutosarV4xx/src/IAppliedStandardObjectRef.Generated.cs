namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Diagnostics;

	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// An object reference to AppliedStandard
	/// </summary>
    [AutosarAttribute("V4.0.0")]
    [AllowWrappedObject(TreeModelRelationKind.ImplicitOther)]
    [SymbolicObjectReference(Dest="APPLIED-STANDARD", IsAbstractType=true)]
    public partial interface IAppliedStandardObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{	
		/// <summary>
		/// The type of the referenced object.
		/// </summary>
		AppliedStandardSubtypesEnum Dest { get; set; }

		/// <summary>
		/// The referenced object.
		/// </summary>
		IAppliedStandard Target { get; set; }
    }
}
