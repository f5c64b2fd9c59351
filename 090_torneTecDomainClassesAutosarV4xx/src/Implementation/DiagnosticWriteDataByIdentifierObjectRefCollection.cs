/*
 * Holds an ordered, sortable list of write-data-by-identifier references and sets the collection
 * itself as parent of every item added through Add, Insert or AddNew. The collection is itself a
 * List, so the casts reach the plain list operations underneath.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class DiagnosticWriteDataByIdentifierObjectRefCollection : AutosarObjectCollection<IDiagnosticWriteDataByIdentifierObjectRef>, IDiagnosticWriteDataByIdentifierObjectRefCollection
	{
		public DiagnosticWriteDataByIdentifierObjectRefCollection() : base()
		{
		}

		public DiagnosticWriteDataByIdentifierObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// The parent is set after the item is stored and is the collection rather than the object
		/// that owns it; a null item would make the parent assignment throw.
		/// </summary>
		public void Add(IDiagnosticWriteDataByIdentifierObjectRef item)
		{
			((List<IDiagnosticWriteDataByIdentifierObjectRef>)this).Add( item );
			((IAutosarObjectBase)item).ParentElement = (IAutosarObjectBase)this;
		}

		public IDiagnosticWriteDataByIdentifierObjectRef AddNew()
		{
			// The reference is built without a parent and gets one through Add.
			IDiagnosticWriteDataByIdentifierObjectRef item = new DiagnosticWriteDataByIdentifierObjectRef();
			this.Add( item );
			return item;
		}


		public void Insert(int index, IDiagnosticWriteDataByIdentifierObjectRef item)
        {
			((List<IDiagnosticWriteDataByIdentifierObjectRef>)this).Insert ( index, item );
			((IAutosarObjectBase)item).ParentElement = (IAutosarObjectBase)this;
        }

		#region ISortableCollection Members

		/// <summary>
		/// Uses the list's default comparer, so ordering comes from the items' IComparable
		/// implementation.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<IDiagnosticWriteDataByIdentifierObjectRef>)this).Sort();
		}

		#endregion
	}
}
