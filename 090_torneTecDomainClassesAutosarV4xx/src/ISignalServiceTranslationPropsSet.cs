using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to include SignalServiceTranslationProps to
	/// an ARPackage.
	/// </summary>
	public interface ISignalServiceTranslationPropsSet : IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDesignElement
	{
		/// <summary>
		/// Read-only collection; elements are added through its AddNew and looked up by short name.
		/// </summary>
		ISignalServiceTranslationPropsCollection SignalServiceTranslationPropss { get; }
	}
}
