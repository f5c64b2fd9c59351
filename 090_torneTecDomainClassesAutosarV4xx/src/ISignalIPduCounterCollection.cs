using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type ISignalIPduCounter.
	/// </summary>
	public interface ISignalIPduCounterCollection : IAutosarObjectCollection<ISignalIPduCounter>, IAutosarObjectBaseCollection
	{
		// Gets an element of type ISignalIPduCounter using the ShortName as key.
		IAutosarReferrableObject this[string shortName] { get; }
		// Creates a new element of type ISignalIPduCounter.
		new ISignalIPduCounter AddNew();
	}
}
