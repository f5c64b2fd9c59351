/*
 * Keeps a list of event-window items that belong to a parent object. Whether an item is added,
 * inserted or created through the factory, its ParentElement is set to point at this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticEventWindowCollection : AutosarObjectCollection<IDiagnosticEventWindow>, IDiagnosticEventWindowCollection
    {
		public DiagnosticEventWindowCollection() : base() { }

		public DiagnosticEventWindowCollection( IAutosarObjectBase parent ) : base( parent ) { }

		public void Add( IDiagnosticEventWindow item )
		{
			base.Add( item );
			// The parent is set after the base add, so the item's parent is this collection and
			// not the collection's own parent.
			item.ParentElement = this;
		}

		public IDiagnosticEventWindow AddNew( )
		{
			IDiagnosticEventWindow item = V4xxMain.Factory.CreateDiagnosticEventWindow( );
			this.Add( item );
			return item;
		}

		public void Insert( Int32 index, IDiagnosticEventWindow item )
		{
			base.Insert( index, item );
			item.ParentElement = this;
		}            
	}
}
