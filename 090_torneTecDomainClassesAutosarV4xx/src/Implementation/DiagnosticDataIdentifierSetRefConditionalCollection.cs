/*
 * Keeps a list of conditional data-identifier-set references and makes itself the parent of each
 * item added through Add, AddNew or Insert. A short-name lookup asks each item in list order and
 * returns the first non-null result.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticDataIdentifierSetRefConditionalCollection : AutosarObjectCollection<IDiagnosticDataIdentifierSetRefConditional>, IDiagnosticDataIdentifierSetRefConditionalCollection
    {
        #region Constructors

        public DiagnosticDataIdentifierSetRefConditionalCollection()
            : base()
        {
        }
        
        public DiagnosticDataIdentifierSetRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors

 
        /// <summary>
        /// Each item passes the name to its variation point, so the first item whose variation
        /// point knows the name wins; null when none does.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var item in this)
                {
                    var obj = item[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }
                return null;
            }
        }

        public void Add(IDiagnosticDataIdentifierSetRefConditional item)
        {          
            base.Add(item);
            // The parent is set after the base has stored the item.
            item.ParentElement = this;
        }
        
        public IDiagnosticDataIdentifierSetRefConditional AddNew()
        {
            // The factory builds the element and Add parents it to this collection before it is
            // returned.
            IDiagnosticDataIdentifierSetRefConditional newElement = V4xxMain.Factory.CreateDiagnosticDataIdentifierSetRefConditional();
            Add(newElement);
            return newElement;
        }

        public void Insert(int index, IDiagnosticDataIdentifierSetRefConditional item)
        {          
            base.Insert(index, item);
            // The parent is set the same way as in Add, so inserted items also point back to this
            // collection.
            item.ParentElement = this;
        }
    }
}
