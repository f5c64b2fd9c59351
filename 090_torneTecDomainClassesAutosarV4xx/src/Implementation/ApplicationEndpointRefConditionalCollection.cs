/*
 * Collects conditional application endpoint references in order and makes the collection the
 * parent of every item added through Add, AddNew or Insert. A short-name lookup scans the items in
 * order and returns the first one that resolves the name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ApplicationEndpointRefConditionalCollection : AutosarObjectCollection<IApplicationEndpointRefConditional>,
                                                            IApplicationEndpointRefConditionalCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of ApplicationEndpointRefConditionalCollection.
        /// </summary>
        public ApplicationEndpointRefConditionalCollection()
            : base()
        { }

        /// <summary>
        /// Initializes a new instance of ApplicationEndpointRefConditionalCollection.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ApplicationEndpointRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion // Constructors

        #region IApplicationEndpointRefConditionalCollection Members

        /// <inheritdoc />
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // The first match in collection order wins; an object with the same short name
                // inside a later item is never returned.
                foreach (var element in this)
                {
                    result = element[shortName];
                    if (result != null)
                        return result;
                }

                // An empty collection, or one where no item resolves the name, yields null.
                return null;
            }
        }


        /// <inheritdoc />
        public void Add(IApplicationEndpointRefConditional item)
        {
            base.Add(item);
            // The parent is set after base.Add, so the item is already in the list when it learns
            // its owner.
            item.ParentElement = this;
        }

        /// <inheritdoc />
        public IApplicationEndpointRefConditional AddNew()
        {
            // Routing the new item through Add sets its parent just as for items added by callers.
            var result = V4xxMain.Factory.CreateApplicationEndpointRefConditional();
            Add(result);

            return result;
        }

        /// <inheritdoc />
        public void Insert(int index, IApplicationEndpointRefConditional item)
        {
            base.Insert(index, item);
            // Same parent link as Add, but at the given position.
            item.ParentElement = this;
        }
        #endregion
    }
}
