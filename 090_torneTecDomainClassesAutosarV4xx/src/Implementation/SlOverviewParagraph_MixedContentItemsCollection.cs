/*
 * Holds the ordered mixed-content items of an overview paragraph and sets itself as the parent of
 * each item it takes in. Items enter through Add, Insert or the AddNew methods, and each AddNew
 * method obtains an instance and appends it through Add, so the parent link is set in one place.
 * The shortName indexer searches the items one after another, and GetSubcollection wraps this
 * collection in a subcollection restricted to one item type.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of <see cref="ISlOverviewParagraph_MixedContentItem"/>.
    /// </summary>
    public class SlOverviewParagraph_MixedContentItemsCollection : AutosarObjectCollection<ISlOverviewParagraph_MixedContentItem>, ISlOverviewParagraph_MixedContentItemsCollection
    {
        #region Constructors 

        /// <summary>
        /// Initializes a new instance of the <see cref="SlOverviewParagraph_MixedContentItemsCollection"/>.
        /// </summary>
        public SlOverviewParagraph_MixedContentItemsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SlOverviewParagraph_MixedContentItemsCollection"/> with a parent.
        /// </summary>
        /// <param name="parent">Parent of the collection.</param>
        public SlOverviewParagraph_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors

        #region Container Access

        #region Indexer

        /// <inheritdoc/>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Linear search in list order: the first item whose own indexer yields a non-null
                // object wins, and null means that no item matched.
                foreach (ISlOverviewParagraph_MixedContentItem item in this)
                {
                    IAutosarReferrableObject foundObject = item[shortName];
                    if (foundObject != null) return foundObject;
                }

                return null;
            }
        }



        #endregion // Indexer

        #region Subcollections

        /// <inheritdoc/>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISlOverviewParagraph_MixedContentItem
        {
            // A new wrapper over this collection is created on every call; TSub is limited to
            // class types that are items of this collection.
            return new AutosarObjectChoiceSubcollection<TSub, ISlOverviewParagraph_MixedContentItem>(this);
        }

        #endregion // Subcollections

        #endregion // Container Access

        #region List Access

        /// <inheritdoc/>
        public void Add(ISlOverviewParagraph_MixedContentItem item)
        {
            base.Add(item);
            // The item's parent becomes this collection, not the paragraph that owns the
            // collection.
            item.ParentElement = this;
        }

        /// <inheritdoc/>
        public TT AddNew<TT>() where TT: class, ISlOverviewParagraph_MixedContentItem
        {
            // The factory is given a null parent; Add then links the instance to this collection.
            var instance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(instance);
            return instance;
        }

        /// <inheritdoc/>
        public IBr AddNewBr()
        {
           IBr instance = V4xxMain.Factory.CreateBr();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public ISlOverviewParagraph AddNewSlOverviewParagraph()
        {
           ISlOverviewParagraph instance = V4xxMain.Factory.CreateSlOverviewParagraph();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public ITraceableObjectRef AddNewTraceableObjectRef()
        {
           // Unlike the other AddNew methods, this one constructs the implementation class
           // directly instead of asking the factory.
           ITraceableObjectRef instance = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.
               TraceableObjectRef();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public ITt AddNewTt()
        {
           ITt instance = V4xxMain.Factory.CreateTt();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public IXref AddNewXref()
        {
           IXref instance = V4xxMain.Factory.CreateXref();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public IXrefTarget AddNewXrefTarget()
        {
           IXrefTarget instance = V4xxMain.Factory.CreateXrefTarget(null);
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public IEmphasisText AddNewEmphasisText()
        {
           IEmphasisText instance = V4xxMain.Factory.CreateEmphasisText();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public ISupscriptSupObject AddNewSupscriptSupObject()
        {
           ISupscriptSupObject instance = V4xxMain.Factory.CreateSupscriptSupObject();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public ISupscriptSubObject AddNewSupscriptSubObject()
        {
           ISupscriptSubObject instance = V4xxMain.Factory.CreateSupscriptSubObject();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public IIndexEntry AddNewIndexEntry()
        {
           IIndexEntry instance = V4xxMain.Factory.CreateIndexEntry();
           this.Add(instance);
           return instance;
        }

        /// <inheritdoc/>
        public IStringObject AddNewStringObject()
        {
           IStringObject instance = V4xxMain.Factory.CreateStringObject();
           this.Add(instance);
           return instance;
        }
        /// <inheritdoc/>
        public new void Insert(int index, ISlOverviewParagraph_MixedContentItem item)
        {
            // Declared with new, this hides the base Insert instead of overriding it, so a call
            // made through a base-class reference reaches base.Insert and does not set the parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // List Access
    }
}
