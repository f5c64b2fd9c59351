using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection that re-parents each added or inserted element to itself.
    /// </summary>
    public class DiagnosticTroubleCodeObdPropsCollection : AutosarObjectCollection<IDiagnosticTroubleCodeObdProps>, IDiagnosticTroubleCodeObdPropsCollection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        public DiagnosticTroubleCodeObdPropsCollection()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        /// <param name="parent">The parent of this element.</param>
        /// 
        public DiagnosticTroubleCodeObdPropsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// This method returns a child of the collection with the requested $shortName.
        /// </summary>
        /// <remarks>
        /// Note that this method supports all Node subclasses (see inheritance diagram above)
        /// that are children of this, or one of its child object (recursively).
        /// </remarks>
        /// <returns>An <c>IAutosarReferrableObject</c> object if found, otherwise <c>null</c>.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Elements are searched in order, and the first match wins, including matches
                // nested inside an element.
                foreach (IDiagnosticTroubleCodeObdProps element in this)
                {
                    
                        IAutosarReferrableObject reqElement = ((IAutosarObject)element)[shortName];
                        if (reqElement != null)
                            return reqElement;
                    
                }
                return null;
            }
        }
        
        /// <summary>
        /// Adds an element of type IDiagnosticTroubleCodeObdProps.
        /// </summary>
        /// <param name = "item">IDiagnosticTroubleCodeObdProps to add.</param>
        public new void Add(IDiagnosticTroubleCodeObdProps item)
        {
            base.Add(item);
            // The parent is set after the base Add, so an exception from the base leaves the
            // item's parent unchanged. These methods hide the base ones with new, so a call made
            // through a base-typed reference skips the re-parenting.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new DiagnosticTroubleCodeObdProps and adds it to DiagnosticTroubleCodeObdPropss.
        /// </summary>
        public IDiagnosticTroubleCodeObdProps AddNew()
        {
            IDiagnosticTroubleCodeObdProps newElement = V4xxMain.Factory.CreateDiagnosticTroubleCodeObdProps();
            this.Add(newElement);
            return newElement;
        }
        
        /// <summary>
        /// Inserts an element of type IDiagnosticTroubleCodeObdProps.
        /// </summary>
        /// <param name = "item">IDiagnosticTroubleCodeObdProps to insert.</param>
        /// <param name = "index">Index where to insert.</param>
        public new void Insert(int index, IDiagnosticTroubleCodeObdProps item)
        {
            base.Insert(index, item);
            // Same ordering as Add: the parent is set only after a successful base Insert.
            item.ParentElement = this;
        }
        
    }

} // End of namespace DomainClasses.Autosar.V4xx.Implementation
