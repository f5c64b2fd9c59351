/*
 * Keeps a list of diagnostic event references, and sets each element that is added or inserted to
 * point back to this collection through ParentElement. AddNew creates an empty
 * DiagnosticEventObjectRef, adds it, and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// Generated Class

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class DiagnosticEventObjectRefCollection
        : AutosarObjectCollection<IDiagnosticEventObjectRef>, IDiagnosticEventObjectRefCollection
    {
        #region Constructors
        /// <summary />
        public DiagnosticEventObjectRefCollection()
            : base()
        {
        }

        /// <summary />
        public DiagnosticEventObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Methods

        /// <summary />
        public new void Add(IDiagnosticEventObjectRef item)
        {
            base.Add(item);
            // This method hides the base Add rather than overriding it, so adding through a
            // base-typed reference skips this parent assignment.
            item.ParentElement = this;
        }

        /// <summary />
        public IDiagnosticEventObjectRef AddNew()
        {
            // Created with the parameterless constructor; the Add call below then assigns its
            // parent.
            IDiagnosticEventObjectRef res = new DiagnosticEventObjectRef();
            Add(res);
            return res;
        }

        /// <summary />
        public new void Insert(int index, IDiagnosticEventObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
