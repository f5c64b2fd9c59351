using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalBasedTriggerToISignalTriggeringMapping.
	/// </summary>
	public interface ISignalBasedTriggerToISignalTriggeringMappingCollection : IAutosarObjectCollection<ISignalBasedTriggerToISignalTriggeringMapping>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalBasedTriggerToISignalTriggeringMapping.
		new ISignalBasedTriggerToISignalTriggeringMapping AddNew(string shortName = default);
		// Gets or sets an element of type ISignalBasedTriggerToISignalTriggeringMapping using the ShortName as key.
		ISignalBasedTriggerToISignalTriggeringMapping this[string shortName] { get; set; }
	}
}
