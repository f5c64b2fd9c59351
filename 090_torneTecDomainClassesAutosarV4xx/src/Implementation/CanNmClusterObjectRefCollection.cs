using System;

using Autosar = torneTec.DomainClasses.Autosar;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;
using FoundationImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides a description for the CanNmClusterObjectRefCollection class.
	/// </summary>
	/// <!-- This documentation has been created based on meta information. -->
	public class CanNmClusterObjectRefCollection: FoundationImpl.AutosarObjectCollection<ICanNmClusterObjectRef>, ICanNmClusterObjectRefCollection
	{
		#region ---------- Constructors & Destructor ------------------------

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterObjectRefCollection"/> class.
		/// </summary>
		public CanNmClusterObjectRefCollection() : base()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanNmClusterObjectRefCollection"/> class with the given parent.
		/// </summary>
		/// <param name="parent">The parent of the CanNmClusterObjectRefCollection.</param>
		public CanNmClusterObjectRefCollection( Foundation.IAutosarObjectBase parent ) 
			: base( parent )
		{

		}

		#endregion ---------- Constructors & Destructor ------------------------
		
  	
		#region ---------- Collection methods ---------------------------------

		/// <summary>
		/// Adds the specified element to this collection and sets its parent accordingly.
		/// </summary>
		/// <param name="item">Instance to be added to this collection.</param>
		public new void Add(ICanNmClusterObjectRef item) 
        {
            // The base add runs before the parent is set, so a null item fails at the base add or
            // when its parent is assigned. The parent is the collection, not the owning object.
            base.Add( item );
            item.ParentElement = this;
        }

		/// <summary>
		/// Creates a new object and adds it to this collection.
		/// </summary>
		/// <returns>The newly added object.</returns>
        public ICanNmClusterObjectRef AddNew()
        {
            // New references have no target and a default Dest until they are read or assigned.
            ICanNmClusterObjectRef result = new CanNmClusterObjectRef();
            this.Add( result );
            return result;
        }
		
 		
		/// <summary>
		///  Inserts an element into to this collection at the specified index and sets its parent accordingly.
		/// </summary>
		/// <param name="index">Index for insertion.</param>
		/// <param name="item">Instance to be inserted to this collection.</param>
 		public new void Insert(int index, ICanNmClusterObjectRef item) 
        {
			// As with Add, the parent is set to this collection after the base insert.
			base.Insert( index, item );
            item.ParentElement = this;
        }
		
		
 
		/// <summary>
		/// Sorts all elements of this collection
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			// The sort order is whatever the base collection defines for references.
			base.Sort();
		} 

		#endregion Collection methods
	} 
}
