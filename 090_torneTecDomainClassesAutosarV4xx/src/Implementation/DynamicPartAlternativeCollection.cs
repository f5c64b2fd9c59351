/*
 * Keeps a parent-aware list of dynamic-part alternatives. Each item added or inserted through this
 * class gets the collection itself as its parent element, and AddNew creates an item through the
 * factory and appends it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class DynamicPartAlternativeCollection : AutosarObjectCollection<IDynamicPartAlternative>, IDynamicPartAlternativeCollection
	{
		public DynamicPartAlternativeCollection()
		{
		}

		public DynamicPartAlternativeCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Hides the base Add, so the parent is set only when a call binds to this method; a call
		/// made through a base-class reference skips it.
		/// </summary>
		public new void Add(IDynamicPartAlternative item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IDynamicPartAlternative AddNew()
		{
		    var newItem = V4xxMain.Factory.CreateDynamicPartAlternative();
		    this.Add(newItem);
			return newItem;
		}

		public new void Insert(int index, IDynamicPartAlternative item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	} 
} 
