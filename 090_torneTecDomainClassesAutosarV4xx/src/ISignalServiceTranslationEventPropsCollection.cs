using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type ISignalServiceTranslationEventProps.
	/// </summary>
	public interface ISignalServiceTranslationEventPropsCollection : IAutosarObjectCollection<ISignalServiceTranslationEventProps>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalServiceTranslationEventProps.
		new ISignalServiceTranslationEventProps AddNew(string shortName = default);
		// Gets or sets an element of type ISignalServiceTranslationEventProps using the ShortName as key.
		ISignalServiceTranslationEventProps this[string shortName] { get; set; }
	}
}
