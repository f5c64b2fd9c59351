using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class defines an IAnyInstanceRef collection.
	/// </summary>
	public partial class AnyInstanceRefCollection : AutosarObjectCollection<IAnyInstanceRef>, IAnyInstanceRefCollection, ISortableCollection
	{
		#region constructors

    /// <summary>
    /// Constructor
    /// </summary>
    public AnyInstanceRefCollection()
      : base()
    {      
    }
    /// <summary>
    /// Constructor
    /// </summary>
    public AnyInstanceRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
		#endregion

		#region indexer
		/// <summary>
		/// The indexer by which objects that are contained within this collection can be accessed by their shortName
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
        IAutosarReferrableObject result;
				IEnumerator<IAnyInstanceRef> i = this.GetEnumerator();
				while( i.MoveNext() )
				{
					// A linear search, stopping at the first element that resolves the name; with
					// no match, or an empty collection, the result is null.
					result = i.Current[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Add a new item
		/// </summary>
		/// <param name="item"></param>
		public void Add(IAnyInstanceRef item)
		{
			base.Add(item);
			// Same parent rule as Insert below, so every element's ancestor is this collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Create a new item
		/// </summary>
		/// <returns></returns>
		public IAnyInstanceRef AddNew()
		{
      IAnyInstanceRef item = V4xxMain.Factory.CreateAnyInstanceRef();
			this.Add(item);
			return item;
		}
		/// <summary>
		/// Insert a new item.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		public void Insert(int index, IAnyInstanceRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Sorts the element in the collection.
		/// </summary>	
    void ISortableCollection.Sort()
    {
      // Exposed only through the explicit ISortableCollection interface, so callers must cast to
      // sort; the order comes from the base Sort.
      base.Sort();
    }
		#endregion
	 	}
}
