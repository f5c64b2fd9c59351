using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalBasedFieldToISignalTriggeringMapping.
	/// </summary>
	public interface ISignalBasedFieldToISignalTriggeringMappingCollection : IAutosarObjectCollection<ISignalBasedFieldToISignalTriggeringMapping>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalBasedFieldToISignalTriggeringMapping.
		new ISignalBasedFieldToISignalTriggeringMapping AddNew(string shortName = default);
		// Gets or sets an element of type ISignalBasedFieldToISignalTriggeringMapping using the ShortName as key.
		ISignalBasedFieldToISignalTriggeringMapping this[string shortName] { get; set; }
	}
}
