using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type ISignalIPduReplication.
	/// </summary>
	public interface ISignalIPduReplicationCollection : IAutosarObjectCollection<ISignalIPduReplication>, IAutosarObjectBaseCollection
	{
		// Gets an element of type ISignalIPduReplication using the ShortName as key.
		IAutosarReferrableObject this[string shortName] { get; }
		// Creates a new element of type ISignalIPduReplication.
		new ISignalIPduReplication AddNew();
	}
}
