/*
 * Holds the ordered mixed-content items of a variation point, and makes itself the parent of every
 * item it receives through Add, Insert or the AddNew helpers. Each AddNew method creates an item,
 * appends it through Add so the parent link is set, and returns it for the caller to fill in; the
 * XML reader builds its text and reference items this way. GetSubcollection gives a view of the
 * items of one chosen type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class DiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem>, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection
    {
        #region constructors

        public DiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection()
        {
        }

        public DiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection Members

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem
        {
            // Each call builds a new view that wraps this collection.
            return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem>(this);
        }

        public void Add(IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem item)
        {
            base.Add(item);
            // The parent is set after the base add. An item's parent is this collection, not the
            // owning variation point.
            item.ParentElement = this;
        }

        public TT AddNew<TT>()
            where TT : class, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem
        {
            // Generic and text items are created through the factory, while the two reference
            // helpers construct their classes directly.
            var newElement = V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(newElement);
            return newElement;
        }

        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            ISwSystemconstSyscStringObjectRef newElement = new SwSystemconstSyscStringObjectRef();
            this.Add(newElement);
            return newElement;
        }

        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef newElement = new SwSystemconstSyscObjectRef();
            this.Add(newElement);
            return newElement;
        }

        public IStringObject AddNewStringObject()
        {
            IStringObject newElement = V4xxMain.Factory.CreateStringObject();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        /// new hides the base Insert, so the parent link is set only when the call is made through
        /// this class or its interface. A call through a base-class reference runs the base Insert
        /// alone.
        /// </summary>
        public new void Insert(int index, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
