using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Implementation of class LParagraph_MixedContentItemsCollection
    ///</summary>
    public class LParagraph_MixedContentItemsCollection : AutosarObjectCollection<ILParagraph_MixedContentItem>, ILParagraph_MixedContentItemsCollection {
        /// <summary>Default constructor</summary>
        public LParagraph_MixedContentItemsCollection() {}

        /// <summary>Parameterized constructor. The created collection will be an element of the given parent.</summary>
        /// <param name="parent">The object that is the new collection's parent</param>
        public LParagraph_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>Attribute accessor using a passed attribute name</summary>
        /// <param name="shortName">The name of the accessed attribute</param>
        public IAutosarReferrableObject this[string shortName] {
            get {
                // Returns the first match in collection order, or null when no item resolves the
                // name.
                foreach (IAutosarObject obj in this) {
                    IAutosarReferrableObject result = obj[shortName];
                    if (result != null) { return result; }
                }
                return null;
            }
        }

        /// <summary>GetSubcollection for the subclass TSub</summary>
        /// <typeparam name="TSub">Specifies the subclass of the desired subcollection.</typeparam>
        /// <returns>A all elements of the collection that are instances of the desired subclass.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILParagraph_MixedContentItem {
            // Wraps this collection so that only items of type TSub are presented.
            return new AutosarObjectChoiceSubcollection<TSub, ILParagraph_MixedContentItem>(this);
        }

        /// <summary>Add a LParagraph_MixedContentItem object to the collection</summary>
        public void Add(ILParagraph_MixedContentItem item) {
            // The parent is set after storing. Items of any mixed content kind get this collection
            // as parent, not the paragraph.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Creates a new ILParagraph_MixedContentItem object and adds it to the collection.</summary>
        /// <returns>The new ILParagraph_MixedContentItem object</returns>
        public TT AddNew<TT>() where TT: class, ILParagraph_MixedContentItem
        {
            // The generic path passes null to the factory. The item receives its parent afterwards
            // through Add.
            var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new SlParagraph object and adds it to the collection.</summary>
        /// <returns>The new SlParagraph object</returns>
        public ISlParagraph AddNewSlParagraph() {
            ISlParagraph newItem = V4xxMain.Factory.CreateSlParagraph();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new TraceableObjectRef object and adds it to the collection.</summary>
        /// <returns>The new TraceableObjectRef object</returns>
        public ITraceableObjectRef AddNewTraceableObjectRef() {
            // This item type is constructed directly rather than through the factory, so
            // factory-specific creation does not apply to it.
            ITraceableObjectRef newItem = new TraceableObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Tt object and adds it to the collection.</summary>
        /// <returns>The new Tt object</returns>
        public ITt AddNewTt() {
            ITt newItem = V4xxMain.Factory.CreateTt();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Br object and adds it to the collection.</summary>
        /// <returns>The new Br object</returns>
        public IBr AddNewBr() {
            IBr newItem = V4xxMain.Factory.CreateBr();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Xref object and adds it to the collection.</summary>
        /// <returns>The new Xref object</returns>
        public IXref AddNewXref() {
            IXref newItem = V4xxMain.Factory.CreateXref();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new XrefTarget object and adds it to the collection.</summary>
        /// <returns>The new XrefTarget object</returns>
        public IXrefTarget AddNewXrefTarget() {
            // Null is passed to the factory here, as for Std, Xdoc and Xfile below. The parent
            // link comes only from Add.
            IXrefTarget newItem = V4xxMain.Factory.CreateXrefTarget(null);
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new EmphasisText object and adds it to the collection.</summary>
        /// <returns>The new EmphasisText object</returns>
        public IEmphasisText AddNewEmphasisText() {
            IEmphasisText newItem = V4xxMain.Factory.CreateEmphasisText();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new SupscriptSupObject object and adds it to the collection.</summary>
        /// <returns>The new SupscriptSupObject object</returns>
        public ISupscriptSupObject AddNewSupscriptSupObject() {
            ISupscriptSupObject newItem = V4xxMain.Factory.CreateSupscriptSupObject();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new SupscriptSubObject object and adds it to the collection.</summary>
        /// <returns>The new SupscriptSubObject object</returns>
        public ISupscriptSubObject AddNewSupscriptSubObject() {
            ISupscriptSubObject newItem = V4xxMain.Factory.CreateSupscriptSubObject();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new IndexEntry object and adds it to the collection.</summary>
        /// <returns>The new IndexEntry object</returns>
        public IIndexEntry AddNewIndexEntry() {
            IIndexEntry newItem = V4xxMain.Factory.CreateIndexEntry();
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Std object and adds it to the collection.</summary>
        /// <returns>The new Std object</returns>
        public IStd AddNewStd() {
            IStd newItem = V4xxMain.Factory.CreateStd(null);
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Xdoc object and adds it to the collection.</summary>
        /// <returns>The new Xdoc object</returns>
        public IXdoc AddNewXdoc() {
            IXdoc newItem = V4xxMain.Factory.CreateXdoc(null);
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new Xfile object and adds it to the collection.</summary>
        /// <returns>The new Xfile object</returns>
        public IXfile AddNewXfile() {
            IXfile newItem = V4xxMain.Factory.CreateXfile(null);
            Add(newItem);
            return newItem;
        }

        /// <summary>Creates a new IStringObject object and adds it to the collection.</summary>
        /// <returns>The new IStringObject object</returns>
        public IStringObject AddNewStringObject() {
            // The XML reader calls this once per text node between inline elements.
            IStringObject newItem = V4xxMain.Factory.CreateStringObject();
            Add(newItem);
            return newItem;
        }

        /// <summary>Insert a new ILParagraph_MixedContentItem at a given index</summary>
        public void Insert(int index, ILParagraph_MixedContentItem item) {
            // Keeps the given position so text and markup stay interleaved. The parent is set
            // after insertion.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
