using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalServiceTranslationElementProps.
	/// </summary>
	public interface ISignalServiceTranslationElementPropsCollection : IAutosarObjectCollection<ISignalServiceTranslationElementProps>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalServiceTranslationElementProps.
		new ISignalServiceTranslationElementProps AddNew(string shortName = default);
		// Gets or sets an element of type ISignalServiceTranslationElementProps using the ShortName as key.
		ISignalServiceTranslationElementProps this[string shortName] { get; set; }
	}
}
