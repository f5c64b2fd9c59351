using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalServiceTranslationProps.
	/// </summary>
	public interface ISignalServiceTranslationPropsCollection : IAutosarObjectCollection<ISignalServiceTranslationProps>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalServiceTranslationProps.
		new ISignalServiceTranslationProps AddNew(string shortName = default);
		// Gets or sets an element of type ISignalServiceTranslationProps using the ShortName as key.
		ISignalServiceTranslationProps this[string shortName] { get; set; }
	}
}
