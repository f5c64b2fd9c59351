/*
 * Keeps an ordered list of feature-selection-set references and links each added or inserted item
 * back to the list by setting its ParentElement to the collection. AddNew creates a fresh
 * reference and runs it through the same Add path.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class FmFeatureSelectionSetObjectRefCollection : AutosarObjectCollection<IFmFeatureSelectionSetObjectRef>, IFmFeatureSelectionSetObjectRefCollection
	{
 public FmFeatureSelectionSetObjectRefCollection() : base() {}
 public FmFeatureSelectionSetObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

 public void Add(IFmFeatureSelectionSetObjectRef item)
 {
 base.Add(item);
 // Set after base.Add, so an item only gets its parent link once the add has returned without
 // throwing.
 item.ParentElement = this as IAutosarObjectBase;
 }

 public IFmFeatureSelectionSetObjectRef AddNew()
 {
 IFmFeatureSelectionSetObjectRef newItem = new FmFeatureSelectionSetObjectRef();
 this.Add(newItem);
 return newItem;
 }

 public void Insert(int index, IFmFeatureSelectionSetObjectRef item)
 {
 base.Insert(index, item);
 item.ParentElement = this as IAutosarObjectBase;
 }


		#region ISortableCollection Members

		/// <summary>
		/// Explicit ISortableCollection member that forwards to the collection's own Sort, so
		/// callers holding only the interface get the same ordering.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}

		#endregion
 }
}
