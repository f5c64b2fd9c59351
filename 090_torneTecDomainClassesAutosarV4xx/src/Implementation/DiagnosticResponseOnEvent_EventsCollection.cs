namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using MC = torneTec.DomainClasses.Autosar.Foundation;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;
    using IList = System.Collections.IList;

    /// <summary>
    /// Every event placed here through Add, Insert or the AddNew helpers is linked back to this
    /// collection.
    /// </summary>
    public class DiagnosticResponseOnEvent_EventsCollection : MC.Implementation.AutosarObjectCollection<IDiagnosticResponseOnEvent_Event>, IDiagnosticResponseOnEvent_EventsCollection
    {
        public DiagnosticResponseOnEvent_EventsCollection()
            : base()
        {
        }
        public DiagnosticResponseOnEvent_EventsCollection(MC.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// A factory operation, that creates a subcollection instance.
        /// </summary>
        public MC.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticResponseOnEvent_Event
        {
            // The subcollection wraps this instance and is limited to events of type TSub.
            return new MC.Implementation.AutosarObjectChoiceSubcollection<TSub, IDiagnosticResponseOnEvent_Event>(this);
        }
        /// <summary>
        /// Adds an object to the end of the <see cref="DiagnosticResponseOnEvent_EventsCollection"/>.
        /// </summary>
        public void Add(IDiagnosticResponseOnEvent_Event item)
        {
            base.Add(item);
            // The parent link points at this collection, not at the collection's own parent, and
            // it is set only after the base add has run.
            item.ParentElement = this;
        }
        /// <summary>
        /// Helper Method, that creates a new instance of the <see cref="IDiagnosticResponseOnEvent_Event"/> and adds it to the collection.
        /// </summary>
        public TT AddNew<TT>() where TT : class, IDiagnosticResponseOnEvent_Event
        {
            // The cast uses "as", so if the factory returns an object that is not a TT, the item
            // is null.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null) as TT;
            this.Add(item);
            return item;
        }
        /// <summary>
        /// Helper Method, that creates a new instance of the <see cref="IDiagnosticDataChangeTrigger"/> and adds it to the collection.
        /// </summary>
        public IDiagnosticDataChangeTrigger AddNewDiagnosticDataChangeTrigger()
        {
            // The typed helpers go through Add, so new triggers are linked like any other event.
            IDiagnosticDataChangeTrigger item = V4xxMain.Factory.CreateDiagnosticDataChangeTrigger();
            this.Add(item);
            return item;
        }
        /// <summary>
        /// Helper Method, that creates a new instance of the <see cref="IDiagnosticDtcChangeTrigger"/> and adds it to the collection.
        /// </summary>
        public IDiagnosticDtcChangeTrigger AddNewDiagnosticDtcChangeTrigger()
        {
            IDiagnosticDtcChangeTrigger item = V4xxMain.Factory.CreateDiagnosticDtcChangeTrigger();
            this.Add(item);
            return item;
        }
        /// <summary>
        /// Inserts an element into the called instance of <see cref="DiagnosticResponseOnEvent_EventsCollection"/> at the specified index.
        /// </summary>
        public void Insert(int index, IDiagnosticResponseOnEvent_Event item)
        {
            base.Insert(index, item);
            // Inserted items get the same parent link as added ones, so an event's link does not
            // depend on how it entered the list.
            item.ParentElement = this;
        }
    }
}
