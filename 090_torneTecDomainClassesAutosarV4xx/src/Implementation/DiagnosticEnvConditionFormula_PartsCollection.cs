/*
 * Keeps the ordered parts of a formula, which can be nested formulas or data, data-element or mode
 * conditions. Add and Insert set each item's ParentElement to the collection. The AddNew helpers
 * create a part through V4xxMain.Factory, append it and return it, which is how the XML reader
 * fills the list. Short-name lookup asks each part in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class DiagnosticEnvConditionFormula_PartsCollection :
                AutosarObjectCollection<IDiagnosticEnvConditionFormula_Part>, IDiagnosticEnvConditionFormula_PartsCollection
    {
        public DiagnosticEnvConditionFormula_PartsCollection()
            : base()
        {
        }

        public DiagnosticEnvConditionFormula_PartsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hides the base indexer when it is called through this type. It asks each part for the
        /// name, and a nested formula passes the request on to its own parts, so the search goes
        /// into nested formulas. Returns the first match, or null when no part has the name.
        /// </summary>
        public new IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject selectedObject;
                foreach (IAutosarObject item in this)
                {
                    selectedObject = item[shortName];
                    if (selectedObject != null)
                    {
                        return selectedObject;
                    }
                }
                return null;
            }
        }

        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IDiagnosticEnvConditionFormula_Part
        {
            // Wraps this collection in a choice subcollection typed by TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticEnvConditionFormula_Part>(this);
        }

        public void Add(IDiagnosticEnvConditionFormula_Part item)
        {
            // The item is added first and then given the collection, not the owning formula, as
            // its parent.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        public new TT AddNew<TT>() where TT : class, IDiagnosticEnvConditionFormula_Part
        {
            // Created with a null parent. The Add call below then sets the parent.
            TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(newElement);
            return newElement;
        }

        public IDiagnosticEnvConditionFormula AddNewDiagnosticEnvConditionFormula()
        {
            IDiagnosticEnvConditionFormula element = V4xxMain.Factory.CreateDiagnosticEnvConditionFormula();
            this.Add(element);
            return element;
        }

        public IDiagnosticEnvDataCondition AddNewDiagnosticEnvDataCondition()
        {
            IDiagnosticEnvDataCondition element = V4xxMain.Factory.CreateDiagnosticEnvDataCondition();
            this.Add(element);
            return element;
        }

        public IDiagnosticEnvDataElementCondition AddNewDiagnosticEnvDataElementCondition()
        {
            IDiagnosticEnvDataElementCondition element = V4xxMain.Factory.CreateDiagnosticEnvDataElementCondition();
            this.Add(element);
            return element;
        }

        public IDiagnosticEnvModeCondition AddNewDiagnosticEnvModeCondition()
        {
            IDiagnosticEnvModeCondition element = V4xxMain.Factory.CreateDiagnosticEnvModeCondition();
            this.Add(element);
            return element;
        }

        public void Insert(int index, IDiagnosticEnvConditionFormula_Part item)
        {
            // Same parent rule as Add: the item is inserted at the index and then reparented to
            // this collection.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }
    }
}
