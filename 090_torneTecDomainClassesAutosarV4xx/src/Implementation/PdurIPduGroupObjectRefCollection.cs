using System;



using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

{
/// <summary>
/// List of group references that claims each item it receives as its own child.
/// </summary>
public class PdurIPduGroupObjectRefCollection : AutosarObjectCollection<IPdurIPduGroupObjectRef>, IPdurIPduGroupObjectRefCollection{

#region Constructors

/// <summary>
/// Initializes a new instance of the <see cref="PdurIPduGroupObjectRefCollection"/> class.
/// </summary>
public PdurIPduGroupObjectRefCollection()
		{
}

/// <summary>
/// Initializes a new instance of the <see cref="PdurIPduGroupObjectRefCollection"/> class.
/// </summary>
/// <param name="parent">The parent of this collection.</param>
public PdurIPduGroupObjectRefCollection(IAutosarObjectBase parent)
					:base(parent)
		{
}
#endregion

/// <summary>
/// Adds an object to the collection.
/// </summary>
/// <param name="item">The PdurIPduGroupObjectRef to be added.</param>
public void Add(IPdurIPduGroupObjectRef item)
{
	base.Add(item);
	// The parent is set after the base add, so an item the base rejects keeps its old parent; a
	// null item throws on this line.
	item.ParentElement = this;
}

/// <summary>
/// Creates an object of type 'IPdurIPduGroupObjectRef' and adds it to the collection.
/// </summary>
/// <returns>The newly created IPdurIPduGroupObjectRef.</returns>
public IPdurIPduGroupObjectRef AddNew()
{
	IPdurIPduGroupObjectRef newElement = new PdurIPduGroupObjectRef();
	Add(newElement);
	return newElement;
}

/// <summary>
/// Insert an item in the collection;
/// </summary>
/// <param name="index">The position in the collection where the new element should be inserted.</param>
/// <param name="item">The PdurIPduGroupObjectRef to insert.</param>
public void Insert(int index, IPdurIPduGroupObjectRef item)
{
	base.Insert(index, item);
	item.ParentElement = this;
}
		#region ISortableCollection Member

		/// <summary>
		/// Explicit interface implementation, so sorting is only available through
		/// ISortableCollection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion
}
}
