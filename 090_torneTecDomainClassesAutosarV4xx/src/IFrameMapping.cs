namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FrameMapping"/>.
	/// </summary>
	public partial interface IFrameMapping : IAutosarObject, IHasVariationPoint
	{

		IDocumentationBlock Introduction { get; set; }

		/// <summary>
		/// The source and target references have only getters; a mapping edits the existing
		/// reference objects.
		/// </summary>
		IFrameTriggeringObjectRef SourceFrameRef { get; }

		IFrameTriggeringObjectRef TargetFrameRef { get; }

		/// <summary>
		/// Creates the introduction block, which the Introduction setter can also replace directly.
		/// </summary>
		IDocumentationBlock CreateIntroduction();

	}
}
