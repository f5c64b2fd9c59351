/*
 * Keeps SwComponentPrototypeAssignment items under a parent and sets each added or inserted item's
 * ParentElement to this collection. The string indexer does not compare the items' own names: it
 * asks each assignment in turn to resolve the name and returns the first non-null answer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SwComponentPrototypeAssignmentCollection
	: AutosarObjectCollection<ISwComponentPrototypeAssignment>, ISwComponentPrototypeAssignmentCollection
	{
		#region Constructors
		
		public SwComponentPrototypeAssignmentCollection() {
		}
		
		public SwComponentPrototypeAssignmentCollection(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion // Constructors
		
		#region IAutosarObjectBaseCollection Members
		/// <summary>
		/// Read-only lookup that searches inside the assignments, so the result is the general
		/// referrable type. It returns null when no item resolves the name, including when the
		/// collection is empty.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject res;
				IEnumerator<ISwComponentPrototypeAssignment> _enum = this.GetEnumerator();
				while (_enum.MoveNext())
				{
					res = _enum.Current[shortName];
					if (res != null)
						return res;						
				}
				return null;
			}
		}				
		#endregion // IAutosarObjectBaseCollection Members

		#region ISwComponentPrototypeAssignmentCollection Members
		/// <summary>
		/// The cast reaches List.Add directly instead of this hiding method, which avoids
		/// recursion; the parent link is then set here, since the list add does not set it.
		/// </summary>
		public new void Add(ISwComponentPrototypeAssignment item) {
			((List<ISwComponentPrototypeAssignment>)this).Add(item);
			item.ParentElement = this;
		}
		public ISwComponentPrototypeAssignment AddNew() {
			// The new element goes through Add so it gets its parent, and is returned for the
			// caller to fill in.
			ISwComponentPrototypeAssignment element = V4xx.V4xxMain.Factory.CreateSwComponentPrototypeAssignment();
			this.Add(element);
			return element;
		}
		public new void Insert(int index, ISwComponentPrototypeAssignment item) {
			((List<ISwComponentPrototypeAssignment>)this).Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // ISwComponentPrototypeAssignmentCollection Members
	}
}
