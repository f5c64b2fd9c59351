using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Collection containing elements of type IShortNameFragment.
	/// </summary>
	public interface IShortNameFragmentCollection : IAutosarObjectCollection<IShortNameFragment>, IAutosarObjectBaseCollection
	{
		// Creates a new element of type IShortNameFragment.
		new IShortNameFragment AddNew();
	}
}
