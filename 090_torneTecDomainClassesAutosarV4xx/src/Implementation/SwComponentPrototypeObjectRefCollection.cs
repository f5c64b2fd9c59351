/*
 * Keeps references to SwComponentPrototypes and sets each added or inserted reference's
 * ParentElement to this collection. It has no string indexer, and AddNew constructs the reference
 * directly rather than through the V4xx factory.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections.Generic;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SwComponentPrototypeObjectRefCollection
	: AutosarObjectCollection<ISwComponentPrototypeObjectRef>, ISwComponentPrototypeObjectRefCollection
	{
		#region Constructors
		
		public SwComponentPrototypeObjectRefCollection() {
		}
		
		public SwComponentPrototypeObjectRefCollection(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion // Constructors

		#region ISwComponentPrototypeObjectRefCollection Members
		/// <summary>
		/// The cast calls the list's own Add instead of this hiding method; the parent link is then
		/// set here.
		/// </summary>
		public new void Add(ISwComponentPrototypeObjectRef item) {
			((List<ISwComponentPrototypeObjectRef>)this).Add(item);
			item.ParentElement = this;
		}
		public ISwComponentPrototypeObjectRef AddNew() {
			// Made without a parent argument, because the Add below sets ParentElement.
			ISwComponentPrototypeObjectRef element =  new SwComponentPrototypeObjectRef();
			this.Add(element);
			return element;
		}
		public new void Insert(int index, ISwComponentPrototypeObjectRef item) {
			((List<ISwComponentPrototypeObjectRef>)this).Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // ISwComponentPrototypeObjectRefCollection Members
	}
}
