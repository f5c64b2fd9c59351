/*
 * Holds an ordered list of conditional module configuration values references and, after each Add
 * or Insert, makes the collection the item's parent. The short-name indexer asks each item in turn
 * and returns the first non-null match; each item delegates the lookup to its own variation point.
 * AddNew obtains its items from the V4xxMain factory rather than from a constructor.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class  EcucModuleConfigurationValuesRefConditionalCollection : AutosarObjectCollection<IEcucModuleConfigurationValuesRefConditional>, IEcucModuleConfigurationValuesRefConditionalCollection
	{
		#region Constructors

		public EcucModuleConfigurationValuesRefConditionalCollection() : base()
		{
		}

		public EcucModuleConfigurationValuesRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion
		#region IReferrableCollection Members

		/// <summary>
		/// Provides the access to a specific referrable object using the short name
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
                // Items are asked in collection order, so with duplicate short names the earliest
                // item wins; an empty collection, or one with no match, returns null.
                foreach(var item in this)
                {
                    IAutosarReferrableObject tmp = item[shortName];
                    if (tmp != null) return tmp;
                }
				return null;
			}
		}

		#endregion

		public new void Add(IEcucModuleConfigurationValuesRefConditional item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IEcucModuleConfigurationValuesRefConditional AddNew()
		{
			// The factory decides the concrete type, and Add then sets the collection as the new
			// item's parent.
			IEcucModuleConfigurationValuesRefConditional item = V4xxMain.Factory.CreateEcucModuleConfigurationValuesRefConditional();
			Add(item);
			return item;
		}

		public new void Insert(int index, IEcucModuleConfigurationValuesRefConditional item)
		{
			base.Insert(index, item);
			// The parent is set after insertion, so an item taken from another owner now points at
			// this collection.
			item.ParentElement = this;
		}	}
}
