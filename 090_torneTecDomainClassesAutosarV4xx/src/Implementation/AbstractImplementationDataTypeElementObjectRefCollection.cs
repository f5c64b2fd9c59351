/*
 * Holds implementation data type element references and makes itself the parent of each item it
 * adds or inserts.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class AbstractImplementationDataTypeElementObjectRefCollection : AutosarObjectCollection<IAbstractImplementationDataTypeElementObjectRef>,
		IAbstractImplementationDataTypeElementObjectRefCollection
	{
		public AbstractImplementationDataTypeElementObjectRefCollection()
		{
		}

		public AbstractImplementationDataTypeElementObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IAbstractImplementationDataTypeElementObjectRef item)
		{
			// The item is added to the list first, and then its ParentElement is pointed at this
			// collection.
			base.Add(item);
			item.ParentElement = this;
		}

		public new IAbstractImplementationDataTypeElementObjectRef AddNew()
		{
			// Built with no parent; the Add call then sets ParentElement to this collection.
			IAbstractImplementationDataTypeElementObjectRef element = new AbstractImplementationDataTypeElementObjectRef();
			Add(element);
			return element;
		}

		public new void Insert(int index, IAbstractImplementationDataTypeElementObjectRef item)
		{
			// Like Add, Insert sets the parent after the base insertion at the given index.
			base.Insert(index, item);
			item.ParentElement = this;
		}
    }
}
