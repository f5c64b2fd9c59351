namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="GlobalSupervision"/> objects with the help of their path.
	/// <para>UML: Reference to an object with no subtypes</para><para>XML: complex type <c>globalSupervision</c> with no subtypes</para>
	/// </summary>
	public partial interface IGlobalSupervisionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		/// <summary>
		/// The summary states that this type has no subtypes, so Dest can only name the type
		/// itself.
		/// </summary>
		GlobalSupervisionSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Setting Target points this reference at the given supervision.
		/// </summary>
		IGlobalSupervision Target { get; set; }

	}
}
