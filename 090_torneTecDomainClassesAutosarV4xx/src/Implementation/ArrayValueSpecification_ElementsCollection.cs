using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Ordered collection class for IArrayValueSpecification_Element objects.
    ///</summary>
    public class ArrayValueSpecification_ElementsCollection: AutosarObjectCollection<IArrayValueSpecification_Element>, IArrayValueSpecification_ElementsCollection
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of ArrayValueSpecification_ElementsCollection.
        ///</summary>
        public ArrayValueSpecification_ElementsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of ArrayValueSpecification_ElementsCollection.
        ///</summary>
        public ArrayValueSpecification_ElementsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion // Construction

        #region IArrayValueSpecification_ElementsCollection functions

        /// <summary>
        /// Returns an element with the specified shortName.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <returns>The element or null if there is no element with the specified short name.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Elements are searched in list order and the first non-null match wins, so an
                // earlier element shadows a later one that resolves the same short name.
                foreach (IArrayValueSpecification_Element openElement in this)
                {
                    // The lookup is delegated to each element's own indexer, so a match can come
                    // from inside an element and not only from the element itself.
                    IAutosarReferrableObject autosarElement = openElement[shortName];
                    if (autosarElement != null)
                        return autosarElement;
                }
                // An empty collection, or one where no element resolves the name, returns null
                // rather than throwing.
                return null;
            }
        }

        /// <summary>
        /// Returns a subcollection of type TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IArrayValueSpecification_Element
        {
            // The subcollection is built over this collection and filters it by TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IArrayValueSpecification_Element>(this);
        }

        /// <summary>
        /// Adds object to collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IArrayValueSpecification_Element item)
        {
            // The item is appended to the list before its parent is set, so a null item fails
            // inside the base add and never reaches the parent assignment below.
            base.Add(item); // Add to list
            // Every item added through this method gets the collection itself as its parent, not
            // the collection's owner. Code that walks up from an element therefore reaches this
            // collection first.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds new object of type TT to collection and returns it.
        /// </summary>
        public TT AddNew<TT>()
            where TT: class, IArrayValueSpecification_Element
        {
            // The factory creates the concrete instance for the requested interface type TT.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>();
            // This goes through this class's Add, so the new item gets its parent set the same way
            // as an item passed in by the caller.
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ApplicationAssocMapValueSpecification object to collection and returns it.
        /// </summary>
        public IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification()
        {
            // Each typed AddNew method follows the same steps: create the item through the
            // factory, add it through Add so that its parent is set, and return it so the caller
            // can fill it in.
            var item = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ApplicationRuleBasedValueSpecification object to collection and returns it.
        /// </summary>
        public IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification()
        {
            var item = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ApplicationValueSpecification object to collection and returns it.
        /// </summary>
        public IApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            var item = V4xxMain.Factory.CreateApplicationValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ArrayValueSpecification object to collection and returns it.
        /// </summary>
        public IArrayValueSpecification AddNewArrayValueSpecification()
        {
            // A nested array value can be added here, so arrays of arrays are built by calling
            // this method again on the returned item's own elements.
            var item = V4xxMain.Factory.CreateArrayValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new CompositeRuleBasedValueSpecification object to collection and returns it.
        /// </summary>
        public ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification()
        {
            var item = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ConstantReference object to collection and returns it.
        /// </summary>
        public IConstantReference AddNewConstantReference()
        {
            var item = V4xxMain.Factory.CreateConstantReference( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new NotAvailableValueSpecification object to collection and returns it.
        /// </summary>
        public INotAvailableValueSpecification AddNewNotAvailableValueSpecification()
        {
            var item = V4xxMain.Factory.CreateNotAvailableValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new NumericalRuleBasedValueSpecification object to collection and returns it.
        /// </summary>
        public INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification()
        {
            var item = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new NumericalValueSpecification object to collection and returns it.
        /// </summary>
        public INumericalValueSpecification AddNewNumericalValueSpecification()
        {
            var item = V4xxMain.Factory.CreateNumericalValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new RecordValueSpecification object to collection and returns it.
        /// </summary>
        public IRecordValueSpecification AddNewRecordValueSpecification()
        {
            var item = V4xxMain.Factory.CreateRecordValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new ReferenceValueSpecification object to collection and returns it.
        /// </summary>
        public IReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            var item = V4xxMain.Factory.CreateReferenceValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds new TextValueSpecification object to collection and returns it.
        /// </summary>
        public ITextValueSpecification AddNewTextValueSpecification()
        {
            var item = V4xxMain.Factory.CreateTextValueSpecification( );
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts object into collection.
        /// </summary>
        /// <param name="index">Index of insert.</param>
        /// <param name="item">Object to insert.</param>
        public void Insert(int index, IArrayValueSpecification_Element item)
        {
            // As with Add, the base insert runs first and then the parent is set. The index rules
            // are those of the base list, so an index outside 0 to Count fails before the parent
            // changes.
            base.Insert(index, item);
            // Insert keeps the same rule as Add: every item placed in the collection gets this
            // collection as its parent, whatever its position.
            item.ParentElement = this;
        }

        #endregion // IArrayValueSpecification_ElementsCollection functions
    }
}
