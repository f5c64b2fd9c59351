/*
 * Holds SWC-to-ECU mapping references and makes each added or inserted item point back to the
 * collection as its ParentElement; AddNew creates an empty reference and adds it the same way.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwcToEcuMappingObjectRefCollection : AutosarObjectCollection<ISwcToEcuMappingObjectRef>, ISwcToEcuMappingObjectRefCollection
	{
		public SwcToEcuMappingObjectRefCollection()
		{
		}
		
		public SwcToEcuMappingObjectRefCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary>
		/// Add and Insert hide the base methods with new, so the parent link is set only when the
		/// call goes through this class's type.
		/// </summary>
		new public void Add(ISwcToEcuMappingObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public ISwcToEcuMappingObjectRef AddNew()
		{
			ISwcToEcuMappingObjectRef result = new SwcToEcuMappingObjectRef();
			Add(result);
			return result;
		}
		
		new public void Insert(int index, ISwcToEcuMappingObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		#region ISortableCollection Members
		
		/// <summary>
		/// Sorting is reachable only through the ISortableCollection interface and uses the base
		/// sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion
	}
}
