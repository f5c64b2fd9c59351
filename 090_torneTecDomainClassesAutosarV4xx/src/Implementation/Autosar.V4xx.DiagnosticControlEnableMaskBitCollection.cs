/*
 * Typed list of control enable mask bits whose adding methods set each item's parent to the
 * collection itself, not to the object that owns the collection; AddNew creates the item through
 * the V4xx factory before adding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticControlEnableMaskBitCollection : AutosarObjectCollection<IDiagnosticControlEnableMaskBit>, IDiagnosticControlEnableMaskBitCollection
	{
		public DiagnosticControlEnableMaskBitCollection()
			: base()
		{
		}

		public DiagnosticControlEnableMaskBitCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add(IDiagnosticControlEnableMaskBit item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IDiagnosticControlEnableMaskBit AddNew()
		{
			IDiagnosticControlEnableMaskBit newItem = V4xxMain.Factory.CreateDiagnosticControlEnableMaskBit();
			this.Add(newItem);
			return newItem;
		}

		public void Insert(int index, IDiagnosticControlEnableMaskBit item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

	}
}
