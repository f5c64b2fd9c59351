using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Ordered list of IDiagnosticSecurityLevelObjectRef (Implementation)
	/// </summary>
	public class DiagnosticSecurityLevelObjectRefCollection : AutosarObjectCollection<IDiagnosticSecurityLevelObjectRef>, IDiagnosticSecurityLevelObjectRefCollection
	{
		#region constructors
		/// <summary>
		/// Create DiagnosticSecurityLevelObjectRefCollection
		/// </summary>
		public DiagnosticSecurityLevelObjectRefCollection()
		{
		}
		/// <summary>
		/// Create DiagnosticSecurityLevelObjectRefCollection
		/// </summary>
		/// <param name="parent">Parent (composite) of this object</param>
		public DiagnosticSecurityLevelObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion		

		#region IList
		/// <summary>
		/// Append new object at end of collection
		/// </summary>
		/// <param name="item"></param>
		new public void Add(IDiagnosticSecurityLevelObjectRef item)
		{
			base.Add(item);
			// The parent is set after insertion, so if base.Add throws, the item keeps its old
			// parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Create and append new object at end of collection
		/// </summary>
		public IDiagnosticSecurityLevelObjectRef AddNew()
		{
			// The new reference starts with Dest set to DIAGNOSTIC_SECURITY_LEVEL and no target.
			IDiagnosticSecurityLevelObjectRef obj = new DiagnosticSecurityLevelObjectRef();
			Add(obj);
			return obj;
		}

		/// <summary>
		/// Insert new object into collection
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		new public void Insert(int index, IDiagnosticSecurityLevelObjectRef item)
		{
			base.Insert(index, item);
			// Same ordering as Add: the parent is set only once base.Insert has accepted the
			// index.
			item.ParentElement = this;
		}
		#endregion IList
		#region ISortableList
		/// <summary>
		/// Sort list
		/// </summary>
		void ISortableCollection.Sort()
		{
			 // Explicit implementation, so the sort is only reachable through ISortableCollection.
			 base.Sort();
		}
		#endregion //ISortableList		   
	}
}
