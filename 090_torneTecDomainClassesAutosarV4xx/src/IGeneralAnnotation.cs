namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GeneralAnnotation"/>.
	/// </summary>
	public partial interface IGeneralAnnotation : IAutosarObject
	{

		/// <summary>
		/// Label and AnnotationText can be set directly or built with the Create methods below.
		/// </summary>
		IMultilanguageLongName Label { get; set; }

		/// <summary>
		/// AnnotationOrigin is kept as free text.
		/// </summary>
		string AnnotationOrigin { get; set; }

		IDocumentationBlock AnnotationText { get; set; }

		IMultilanguageLongName CreateLabel();

		IDocumentationBlock CreateAnnotationText();

	}
}
