/*
 * Keeps a parent-aware list of dynamic parts, with the same Add, AddNew and Insert handling of
 * parent elements. It also has a short-name indexer that asks each item in turn and returns the
 * first non-null match.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class DynamicPartCollection : AutosarObjectCollection<IDynamicPart>, IDynamicPartCollection
	{
		public DynamicPartCollection()
		{
		}

		public DynamicPartCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Items are searched in list order, so the earliest match wins; an empty list or
				// no match gives null.
				foreach (IAutosarObject item in this)
				{
					var returnValue = item[shortName];
					if (returnValue != null)
					{
						return returnValue;
					}
				}

				return null;
			}
		}
		
		public new void Add(IDynamicPart item)
		{
			base.Add(item);
			// The parent is set to the collection, not to the object that owns it.
			item.ParentElement = this;
		}

		public IDynamicPart AddNew()
		{
		    var newItem = V4xxMain.Factory.CreateDynamicPart();
		    this.Add(newItem);
			return newItem;
		}

		public new void Insert(int index, IDynamicPart item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	} 
} 
