using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type IServiceNeedsObjectRef.
	/// </summary>
	public interface IServiceNeedsObjectRefCollection : IAutosarObjectCollection<IServiceNeedsObjectRef>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type IServiceNeedsObjectRef.
		new IServiceNeedsObjectRef AddNew();
	}
}
