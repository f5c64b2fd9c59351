/*
 * Typed collection of periodic-rate objects that sets the ParentElement of each item it adds or
 * inserts to the collection itself. AddNew creates an item through the V4xx factory and then adds
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;


	
	[CLSCompliant(false)]
	public class DiagnosticPeriodicRateCollection: AutosarObjectCollection<IDiagnosticPeriodicRate>, IDiagnosticPeriodicRateCollection
	{
		
		public DiagnosticPeriodicRateCollection() : base()
		{
		}

		public DiagnosticPeriodicRateCollection(IAutosarObjectBase parent) : base(parent) 
		{
			
		}

		public new void Add(IDiagnosticPeriodicRate item)
		{
			base.Add( item);
			// Set after the base add. Because Add and Insert hide the base methods with new rather
			// than override them, calls made through a base-typed reference do not set the parent.
			item.ParentElement = this;
		}
		
		public IDiagnosticPeriodicRate AddNew()
		{
			IDiagnosticPeriodicRate newItem = V4xxMain.Factory.CreateDiagnosticPeriodicRate();
			this.Add( newItem);
			return newItem;
		}
		
		public new void Insert(int index, IDiagnosticPeriodicRate item)
		{
			base.Insert( index, item);
			item.ParentElement = this;
		}
	}
}
