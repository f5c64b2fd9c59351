/*
 * Typed collection of traceable text references that sets each added or inserted item's parent to
 * the collection. It supports sorting through the ISortableCollection interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class TraceableTextObjectRefCollection : AutosarObjectCollection<ITraceableTextObjectRef>, ITraceableTextObjectRefCollection
	{
		#region Constructors

		public TraceableTextObjectRefCollection()
			: base()
		{
		}

		public TraceableTextObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation of ITraceableTextObjectRefCollection



		#endregion


		#region Implementation of IXxxRealis


		#endregion


		#region Implementation of interface IAutosarObjectCollection


		new public void Add(ITraceableTextObjectRef item)
		{
			base.Add(item);
			// The parent is reassigned after insertion so that the reference belongs to this
			// collection.
			item.ParentElement = this;
		}

		public ITraceableTextObjectRef AddNew()
		{
			// Built with a direct constructor rather than the factory, then routed through Add so
			// that the parent is set.
			ITraceableTextObjectRef theItem = new TraceableTextObjectRef();
			this.Add(theItem);
			return theItem;
		}


		public void Insert(int index, ITraceableTextObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}



		#endregion

		#region Interface ISortableCollection

		/// <summary>
		/// Explicit interface member that forwards to this collection's own Sort method.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
	}
}
