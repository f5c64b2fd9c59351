using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalBasedEventElementToISignalTriggeringMapping.
	/// </summary>
	public interface ISignalBasedEventElementToISignalTriggeringMappingCollection : IAutosarObjectCollection<ISignalBasedEventElementToISignalTriggeringMapping>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalBasedEventElementToISignalTriggeringMapping.
		new ISignalBasedEventElementToISignalTriggeringMapping AddNew(string shortName = default);
		// Gets or sets an element of type ISignalBasedEventElementToISignalTriggeringMapping using the ShortName as key.
		ISignalBasedEventElementToISignalTriggeringMapping this[string shortName] { get; set; }
	}
}
