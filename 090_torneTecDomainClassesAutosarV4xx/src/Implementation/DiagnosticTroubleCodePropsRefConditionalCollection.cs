/*
 * Keeps an ordered list of conditional props references, makes this collection the parent of each
 * item added through Add, AddNew or Insert, and resolves short names by asking each item in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticTroubleCodePropsRefConditionalCollection : AutosarObjectCollection<IDiagnosticTroubleCodePropsRefConditional>, IDiagnosticTroubleCodePropsRefConditionalCollection
	{
		public DiagnosticTroubleCodePropsRefConditionalCollection() : base()
		{
		}
		
		public DiagnosticTroubleCodePropsRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Items are asked in list order and the first non-null match wins; an empty
				// collection, or one with no match, gives null.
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
		
		public void Add(IDiagnosticTroubleCodePropsRefConditional item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		public IDiagnosticTroubleCodePropsRefConditional AddNew()
		{
			// The new item comes from the factory and is added through Add, so its parent is set.
			IDiagnosticTroubleCodePropsRefConditional obj = V4xxMain.Factory.CreateDiagnosticTroubleCodePropsRefConditional();
			this.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Declared with new, so only calls made through this type set the parent; calls through a
		/// base-typed reference reach the base Insert.
		/// </summary>
		public new void Insert(int index, IDiagnosticTroubleCodePropsRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
