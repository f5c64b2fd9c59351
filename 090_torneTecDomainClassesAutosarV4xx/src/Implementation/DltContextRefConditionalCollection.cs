/*
 * Keeps conditional DLT context references in order and makes this collection the parent of every
 * item added or inserted. Name lookup asks each item in turn and returns the first non-null match,
 * or null when nothing matches or the collection is empty.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Generic generated collection class
	/// </summary>
	public partial class DltContextRefConditionalCollection : AutosarObjectCollection<IDltContextRefConditional>, IDltContextRefConditionalCollection
	{
		public DltContextRefConditionalCollection() {}
		public DltContextRefConditionalCollection(IAutosarObjectBase parent) : base(parent) {}
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase obj in this)
				{
					// A DltContextRefConditional item only searches its variation point, so an
					// item without one gives null and the loop moves on.
					IAutosarReferrableObject referrableObj = ((IAutosarObject)obj)[shortName];
					if (referrableObj != null)
					{
						return referrableObj;
					}
				}
				return null;
			}
		}
		public new void Add(IDltContextRefConditional item)
		{
			base.Add(item);
			// The parent is set after base.Add, so the factory-made object from AddNew also
			// belongs to this collection.
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new element of type IDltContextRefConditional.
		/// </summary>
		public new IDltContextRefConditional AddNew()
		{
			IDltContextRefConditional newObject = V4xxMain.Factory.CreateDltContextRefConditional();
			this.Add(newObject);
			return newObject;
		}
		public new void Insert(int index, IDltContextRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
