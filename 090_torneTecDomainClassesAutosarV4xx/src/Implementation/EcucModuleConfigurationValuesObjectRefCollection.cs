/*
 * Holds an ordered list of module configuration values references and, after each Add or Insert,
 * points the item's ParentElement at the collection. AddNew constructs a fresh reference, attaches
 * it through Add and returns it. The explicit ISortableCollection.Sort forwards to the inherited
 * Sort.
 */
using System;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class  EcucModuleConfigurationValuesObjectRefCollection : AutosarObjectCollection<IEcucModuleConfigurationValuesObjectRef>, IEcucModuleConfigurationValuesObjectRefCollection
	{
		#region Constructors

		public EcucModuleConfigurationValuesObjectRefCollection() : base()
		{
		}

		public EcucModuleConfigurationValuesObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion
		public new void Add(IEcucModuleConfigurationValuesObjectRef item)
		{
			base.Add(item);
			// The parent is set after the base add, so an item that was owned elsewhere now points
			// at this collection.
			item.ParentElement = this;
		}

		public IEcucModuleConfigurationValuesObjectRef AddNew()
		{
			// Constructed directly, whereas the conditional collection obtains its items from the
			// factory.
			IEcucModuleConfigurationValuesObjectRef item = new EcucModuleConfigurationValuesObjectRef();
			Add(item);
			return item;
		}

		public new void Insert(int index, IEcucModuleConfigurationValuesObjectRef item)
		{
			base.Insert(index, item);
			// As in Add, the parent is assigned only after the item sits at its index.
			item.ParentElement = this;
		}
		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			Sort();
		}
        #endregion
	}
}
