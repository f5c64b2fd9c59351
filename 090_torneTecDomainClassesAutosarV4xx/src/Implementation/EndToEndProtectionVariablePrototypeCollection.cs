/*
 * Holds end-to-end protection variable prototypes as a list whose Add and Insert make the
 * collection each item's parent. AddNew builds a fresh item through the factory. Short-name lookup
 * asks each item in list order and returns the first hit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EndToEndProtectionVariablePrototypeCollection : AutosarObjectCollection<IEndToEndProtectionVariablePrototype>, IEndToEndProtectionVariablePrototypeCollection, IList<IEndToEndProtectionVariablePrototype>, ICollection<IEndToEndProtectionVariablePrototype>, IEnumerable<IEndToEndProtectionVariablePrototype>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEndToEndProtectionVariablePrototype>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
	{
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Linear search: each item's indexer consults its variation point. If two items
				// can resolve the same name, the earlier one wins; if none can, the result is
				// null.
				foreach (IEndToEndProtectionVariablePrototype item in (List<IEndToEndProtectionVariablePrototype>)this)
				{
					IAutosarReferrableObject autosarReferrableObject = item[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}

		public EndToEndProtectionVariablePrototypeCollection()
			: base()
		{
			
		}

		public EndToEndProtectionVariablePrototypeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
			
		}

		/// <summary>
		/// Declared with new, so a call through a reference typed as the base class runs the base
		/// Add and does not set the parent.
		/// </summary>
		public new void Add(IEndToEndProtectionVariablePrototype item)
		{
			((List<IEndToEndProtectionVariablePrototype>)this).Add(item);
			item.ParentElement = this;
		}

		public IEndToEndProtectionVariablePrototype AddNew()
		{
			// Goes through Add, so the new item is parented to this collection before it is
			// returned.
			IEndToEndProtectionVariablePrototype endToEndProtectionVariablePrototype = V4xxMain.Factory.CreateEndToEndProtectionVariablePrototype();
			Add(endToEndProtectionVariablePrototype);
			return endToEndProtectionVariablePrototype;
		}

		/// <summary>
		/// Same parenting rule as Add; index limits are those of List.Insert.
		/// </summary>
		public new void Insert(int index, IEndToEndProtectionVariablePrototype item)
		{
			((List<IEndToEndProtectionVariablePrototype>)this).Insert(index, item);
			item.ParentElement = this;
		}
	}
}
