/*
 * Holds the conditional reference wrappers and sets each added or inserted item's parent to this
 * collection. Short-name lookup scans the items in order and returns the first non-null result
 * from an item's indexer, which searches only that item's variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SecurityEventContextDataElementRefConditionalCollection : AutosarObjectCollection<ISecurityEventContextDataElementRefConditional>, ISecurityEventContextDataElementRefConditionalCollection
    {
        public SecurityEventContextDataElementRefConditionalCollection()
        {
        }

        public SecurityEventContextDataElementRefConditionalCollection(IAutosarObjectBase parent) 
            : base(parent)
        {
        }
        
        public IAutosarReferrableObject this[string shortName]
        {
            get
		    {
			    // The first match wins, so when names are duplicated the item order decides the
			    // result; an empty collection gives null.
			    foreach (ISecurityEventContextDataElementRefConditional item in this)            
			    {
				    IAutosarReferrableObject result = item[shortName];
				    if (result != null)
					    return result;
			    }
			    return null;
		    }
        }

		/// <summary>
		/// Hides the base Add, so the parent is set only when the call is bound to this class; a
		/// call bound to the base Add skips it.
		/// </summary>
		public new void Add(ISecurityEventContextDataElementRefConditional item)
		{
            base.Add(item);
		    item.ParentElement = this;
		}
		
		public ISecurityEventContextDataElementRefConditional AddNew()
		{
            // The item goes through Add so that its parent is set like any other added item.
            ISecurityEventContextDataElementRefConditional item = V4xxMain.Factory.CreateSecurityEventContextDataElementRefConditional();
			Add(item);
			return item;
		}

        public new void Insert(int index, ISecurityEventContextDataElementRefConditional item)
		{
			base.Insert(index, item);
		    item.ParentElement = this;
		}
    }
}
