/*
 * Keeps a list of LIN TP node references and makes itself the parent element of each reference
 * added through Add, AddNew or Insert. AddNew creates an empty LinTpNodeObjectRef, adds it and
 * returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class LinTpNodeObjectRefCollection : AutosarObjectCollection<ILinTpNodeObjectRef>, ILinTpNodeObjectRefCollection
	{
		#region Constructors

		public LinTpNodeObjectRefCollection() {} 

		public LinTpNodeObjectRefCollection( IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region ILinTpNodeObjectRefCollection implementation

		public new void Add( ILinTpNodeObjectRef item)
		{
			base.Add( item);
			// Set Parent Element of each item.
			item.ParentElement = this;
		}

		public ILinTpNodeObjectRef AddNew()
		{
			ILinTpNodeObjectRef item = new LinTpNodeObjectRef();
			this.Add( item);
			return item;
		}

		new public void Insert( int index, ILinTpNodeObjectRef item)
		{
			base.Insert( index, item);
			// Set Parent Element of each item.
			item.ParentElement = this;
		}

		/// <summary>
		/// This explicit interface member only forwards to the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
		#endregion
	}
}
