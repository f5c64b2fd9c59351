using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to define specific properties of signal
	/// based service translation events.
	/// </summary>
	public interface ISignalServiceTranslationEventProps : IAutosarObject, IIdentifiable
	{
		/// <summary>
		/// The double s follows the plural naming of the collection properties, not a typo to
		/// rename.
		/// </summary>
		ISignalServiceTranslationElementPropsCollection ElementPropss { get; }
		/// <summary>
		/// Safe and secure translation settings are plain strings, unchecked here.
		/// </summary>
		string SafeTranslation { get; set; }
		string SecureTranslation { get; set; }
		/// <summary>
		/// Read-only collection of references to the signal based mappings this event translation
		/// covers.
		/// </summary>
		IAbstractSignalBasedToISignalTriggeringMappingObjectRefCollection ServiceElementMappingRefs { get; }
		IVariableDataPrototypeInSystemInstanceRef TranslationTargetIref { get; set; }
		IVariableDataPrototypeInSystemInstanceRef CreateTranslationTargetIref();
	}
}
