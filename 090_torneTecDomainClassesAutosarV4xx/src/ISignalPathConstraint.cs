using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element is used to model a signal path constraint.
	/// </summary>
	public interface ISignalPathConstraint : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Optional documentation; CreateIntroduction makes one in place of assigning a block.
		/// </summary>
		IDocumentationBlock Introduction { get; set; }
		IDocumentationBlock CreateIntroduction();
	}
}
