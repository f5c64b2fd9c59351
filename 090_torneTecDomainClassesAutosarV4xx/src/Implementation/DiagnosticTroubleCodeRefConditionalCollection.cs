/*
 * Holds conditional trouble code references in order, sets itself as the parent of each item added
 * through Add, AddNew or Insert, and finds a short name by asking each item in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodeRefConditionalCollection : AutosarObjectCollection<IDiagnosticTroubleCodeRefConditional>, IDiagnosticTroubleCodeRefConditionalCollection
	{
		public DiagnosticTroubleCodeRefConditionalCollection() : base()
		{
		}
		
		public DiagnosticTroubleCodeRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The first item returning a non-null match wins; no match or no items gives null.
				foreach (IAutosarObject item in this)
				{
					IAutosarReferrableObject obj = item[shortName];
					if (obj != null)
					{
						return obj;
					}
				}
				return null;
			}
		}
		
		public void Add(IDiagnosticTroubleCodeRefConditional item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public IDiagnosticTroubleCodeRefConditional AddNew()
		{
			// The factory builds the item and Add attaches it and sets its parent.
			IDiagnosticTroubleCodeRefConditional obj = V4xxMain.Factory.CreateDiagnosticTroubleCodeRefConditional();
			this.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Hides the base Insert; only calls made through this type reach the parent assignment.
		/// </summary>
		public new void Insert(int index, IDiagnosticTroubleCodeRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
