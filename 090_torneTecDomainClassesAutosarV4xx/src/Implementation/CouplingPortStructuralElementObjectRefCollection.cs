using JetBrains.Annotations;
using System.Collections.Generic;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection that makes itself the parent of every reference added or inserted.
	/// </summary>
	public class CouplingPortStructuralElementObjectRefCollection : AutosarObjectCollection<ICouplingPortStructuralElementObjectRef>, ICouplingPortStructuralElementObjectRefCollection
	{
		#region Public constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CouplingPortStructuralElementObjectRefCollection() : base() {}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent element of the collection.</param>
		public CouplingPortStructuralElementObjectRefCollection([NotNull] IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region ICouplingPortStructuralElementObjectRefCollection members

		/// <summary>
		/// <see cref="ICollection{T}.Add"/>
		/// </summary>
		public new void Add(ICouplingPortStructuralElementObjectRef item)
		{
		  // The parent is set after the base add, so a failing add leaves the item's parent
		  // unchanged; a null item passes the base call and then throws here.
		  base.Add(item);
		  item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new new object of type ICouplingPortStructuralElementObjectRef and appends it to the current collection.
		/// </summary>
		public new ICouplingPortStructuralElementObjectRef AddNew()
		{
		  // Created without a parent; Add assigns this collection as parent.
		  ICouplingPortStructuralElementObjectRef newItem = new CouplingPortStructuralElementObjectRef();
		  Add(newItem);
		  return newItem;
		}

		/// <summary>
		/// <see cref="IList{T}.Insert"/>
		/// </summary>
		public new void Insert(int index, ICouplingPortStructuralElementObjectRef item)
		{
		  // Hides the base Insert with new, so calls made through a base-typed reference skip
		  // setting the parent.
		  base.Insert(index, item);
		  item.ParentElement = this;
		}

		#endregion

	} // class CouplingPortStructuralElementObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
