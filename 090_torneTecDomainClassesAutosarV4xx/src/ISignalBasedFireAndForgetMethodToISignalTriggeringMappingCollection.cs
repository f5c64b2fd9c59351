using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type
	/// ISignalBasedFireAndForgetMethodToISignalTriggeringMapping.
	/// </summary>
	public interface ISignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection : IAutosarObjectCollection<ISignalBasedFireAndForgetMethodToISignalTriggeringMapping>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type ISignalBasedFireAndForgetMethodToISignalTriggeringMapping.
		new ISignalBasedFireAndForgetMethodToISignalTriggeringMapping AddNew(string shortName = default);
		// Gets or sets an element of type ISignalBasedFireAndForgetMethodToISignalTriggeringMapping using the ShortName as key.
		ISignalBasedFireAndForgetMethodToISignalTriggeringMapping this[string shortName] { get; set; }
	}
}
