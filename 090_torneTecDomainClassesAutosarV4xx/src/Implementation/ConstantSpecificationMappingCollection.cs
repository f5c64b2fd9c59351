using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents a collection of Constant-Specification-Mappings.
	///
	/// <para>
	/// Derived from AutosarObjectCollection&lt;IConstantSpecificationMapping&gt;.<br/>
	/// Implements IConstantSpecificationMappingCollection.<br/>
	/// </para>
	/// </summary>
	public class ConstantSpecificationMappingCollection : AutosarObjectCollection<IConstantSpecificationMapping>, IConstantSpecificationMappingCollection
	{
		public ConstantSpecificationMappingCollection() { }

		public ConstantSpecificationMappingCollection(IAutosarObjectBase parent) : base(parent) { }

		/// <summary>
		/// The item is added before its parent is set. A null item is passed to the base collection
		/// and then fails when its ParentElement is set.
		/// </summary>
		public new void Add(IConstantSpecificationMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
        /// <summary>
        /// Creates a new instance of ConstantSpecificationMapping and adds it to the collection.
        /// </summary>
        public IConstantSpecificationMapping AddNew()
        {
			// Goes through Add so the new mapping gets its parent like any other item.
			IConstantSpecificationMapping result = V4xxMain.Factory.CreateConstantSpecificationMapping();
			Add(result);
			return result;
        }

		new public void Insert(int index, IConstantSpecificationMapping item)
		{
			// Same parent rule as Add, applied to positional inserts.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			base.Sort();
		}
		#endregion
	}
}
