using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///A collection of IDltLogSinkObjectRef elements.
	///</summary>
	public class DltLogSinkObjectRefCollection : AutosarObjectCollection<IDltLogSinkObjectRef>, IDltLogSinkObjectRefCollection
	{
		///<summary>
		///Default constructor.
		///</summary>
		public DltLogSinkObjectRefCollection()
		{
		}

		///<summary>
		///Constructor that initializes the parent element.
		///</summary>
		///<param name="parent">The parent element.</param>
		public DltLogSinkObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public void Add(IDltLogSinkObjectRef item)
		{
			base.Add(item);
			// The parent is set after adding, so every item held here points back to this
			// collection.
			item.ParentElement = this;
		}

		public IDltLogSinkObjectRef AddNew()
		{
			// Only DltLogSinkObjectRef instances are created; other implementations must be passed
			// to Add.
			IDltLogSinkObjectRef newItem = new DltLogSinkObjectRef();
			this.Add(newItem);
			return newItem;
		}

		public void Insert(int index, IDltLogSinkObjectRef item)
		{
			base.Insert(index, item);
			// Inserted items get the same parent assignment as added ones.
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			// Explicit interface member that forwards to this collection's own Sort.
			this.Sort();
		}
	}
}
