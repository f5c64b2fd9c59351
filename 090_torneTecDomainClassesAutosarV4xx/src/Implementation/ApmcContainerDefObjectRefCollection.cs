/*
 * Holds container-definition references and makes each added or inserted item point back to this
 * collection through ParentElement. AddNew creates an empty reference, attaches it through Add and
 * returns it for the caller to fill in.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ApmcContainerDefObjectRefCollection: AutosarObjectCollection<IApmcContainerDefObjectRef>, IApmcContainerDefObjectRefCollection, IAutosarObjectCollection<IApmcContainerDefObjectRef>, System.Collections.Generic.IList<IApmcContainerDefObjectRef>, System.Collections.Generic.ICollection<IApmcContainerDefObjectRef>, System.Collections.Generic.IEnumerable<IApmcContainerDefObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		public ApmcContainerDefObjectRefCollection()
		{
		}
		
		public ApmcContainerDefObjectRefCollection(IAutosarObjectBase parent): base(parent)
		{
		}
		
		/// <summary>
		/// The parent link is set after the base add. Because this method hides the base method
		/// rather than overriding it, a call through a reference typed as the base collection class
		/// skips the link.
		/// </summary>
		public new void Add(IApmcContainerDefObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public IApmcContainerDefObjectRef AddNew()
		{
			IApmcContainerDefObjectRef item = new ApmcContainerDefObjectRef();
			Add(item);
			return item;
		}
		
		/// <summary>
		/// Sets the same parent link as Add, for an item placed at the given position.
		/// </summary>
		public new void Insert(int index, IApmcContainerDefObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
