using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BswModeSenderPolicyCollection : AutosarObjectCollection<IBswModeSenderPolicy>, IBswModeSenderPolicyCollection
	{
		public BswModeSenderPolicyCollection()
		{
		}

		public BswModeSenderPolicyCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Implementation of IAutosarObject

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Returns the first child match in collection order.
				foreach (IAutosarObject child in this)
				{
					IAutosarReferrableObject foundObject = child[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				return null;
			}
		}
		#endregion


		//
		// Custom methods
		//
		public new void Add( IBswModeSenderPolicy item )
		{
			base.Add( item );
			// The collection becomes the item's parent once it has been added.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new IBswModeSenderPolicy to the end of the collection.
		/// </summary>
		/// <returns>Returns the added IBswModeSenderPolicy.</returns>
		public IBswModeSenderPolicy AddNew()
		{
			var item = V4xxMain.Factory.CreateBswModeSenderPolicy();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an IBswModeSenderPolicy into a specific position in the collection.
		/// </summary>
		public new void Insert(int index, IBswModeSenderPolicy item)
		{
			// An index out of range fails inside the base insert before the parent is changed.
			base.Insert( index, item );
			item.ParentElement = this;
		}
	}
}
