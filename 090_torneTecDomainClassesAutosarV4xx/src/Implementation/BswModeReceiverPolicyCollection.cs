using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BswModeReceiverPolicyCollection : AutosarObjectCollection<IBswModeReceiverPolicy>, IBswModeReceiverPolicyCollection
	{
		public BswModeReceiverPolicyCollection()
		{
		}

		public BswModeReceiverPolicyCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#region Implementation of IAutosarObject

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The search goes through children in collection order and returns the first
				// match, so a duplicate short name in a later child is never found.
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
		public new void Add( IBswModeReceiverPolicy item )
		{
			base.Add( item );
			// The parent is set after the base add, so the item counts as owned by this collection
			// and not by its earlier parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new IBswModeReceiverPolicy to the end of the collection.
		/// </summary>
		/// <returns>Returns the added IBswModeReceiverPolicy.</returns>
		public IBswModeReceiverPolicy AddNew()
		{
			var item = V4xxMain.Factory.CreateBswModeReceiverPolicy();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an IBswModeReceiverPolicy into a specific position in the collection.
		/// </summary>
		public new void Insert(int index, IBswModeReceiverPolicy item)
		{
			base.Insert( index, item );
			item.ParentElement = this;
		}
	}
}
