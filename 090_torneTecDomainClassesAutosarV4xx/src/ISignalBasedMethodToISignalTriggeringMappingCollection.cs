using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalBasedMethodToISignalTriggeringMapping.
	/// </summary>
	public interface ISignalBasedMethodToISignalTriggeringMappingCollection : IAutosarObjectCollection<ISignalBasedMethodToISignalTriggeringMapping>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalBasedMethodToISignalTriggeringMapping.
		new ISignalBasedMethodToISignalTriggeringMapping AddNew(string shortName = default);
		// Gets or sets an element of type ISignalBasedMethodToISignalTriggeringMapping using the ShortName as key.
		ISignalBasedMethodToISignalTriggeringMapping this[string shortName] { get; set; }
	}
}
