using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of executable-entity references; Add and Insert make the collection the parent of
	/// each item.
	/// </summary>
	public class ExecutableEntityObjectRefCollection : AutosarObjectCollection<IExecutableEntityObjectRef>, IExecutableEntityObjectRefCollection, IAutosarObjectCollection<IExecutableEntityObjectRef>, ISortableCollection
	{
		/// <summary>
		/// (For internal use only.)
		/// </summary>
		public ExecutableEntityObjectRefCollection()
		{
		}
		/// <summary>
		/// (For internal use only.)
		/// </summary>
		public ExecutableEntityObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public void Add(IExecutableEntityObjectRef item)
		{
			base.Add(item);
			// A null item throws here, after base.Add has already been called.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type ExecutableEntityObjectRef and adds it to the enclosing collection.
		/// </summary>
		public IExecutableEntityObjectRef AddNew()
		{
			// Created directly rather than through the factory, and its Dest stays at the enum
			// default until a Target is assigned.
			IExecutableEntityObjectRef obj = new ExecutableEntityObjectRef();
			Add(obj);
			return obj;
		}

		#region Collection member

		public void Insert(int index, IExecutableEntityObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

		#region ISortableCollection Member

		/// <summary>
		/// Sorts the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
		#endregion
	}
}
