using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region InterfaceImplementations

    /// <summary>
    /// /AUTOSAR/TOP-LEVEL-STRUCTURES/NmEcu/NmEcus.NmEcu_BusDependentNmEcu.
    /// </summary>
    public class NmEcu_BusDependentNmEcusCollection : AutosarObjectCollection<INmEcu_BusDependentNmEcu>, INmEcu_BusDependentNmEcusCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcu_BusDependentNmEcusCollection/> class.
        /// </summary>
        public NmEcu_BusDependentNmEcusCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref=NmEcu_BusDependentNmEcusCollection/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public NmEcu_BusDependentNmEcusCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gets a sub-collection filtered by a specified type.
        /// </summary>
        /// <typeparam name=TSub>The specified type.</typeparam>
        /// <returns>The filtered collection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub: class, INmEcu_BusDependentNmEcu
        {
            // The subcollection is built over this collection, filtering its items to those of
            // type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, INmEcu_BusDependentNmEcu>(this);
        }

        /// <summary>Adds an object to the end of the collection.</summary>
        /// <param name=item>The object to be added to the end of the collection.</param>
        public new void Add(INmEcu_BusDependentNmEcu item)
        {
            // The base add runs first, so the parent is set only after the item is in the list; a
            // null item fails on the parent assignment after it has already been added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Adds a new object of a specified type to the end of the collection.</summary>
        /// <typeparam name=TT>The specified type.</typeparam>
        /// <returns>The object created and added to the end of the collection.</returns>
        public TT AddNew<TT>() where TT : class, INmEcu_BusDependentNmEcu
        {
            // The factory creates the instance, and the object is routed through this class's Add
            // so its parent is set like any other item.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(item);
            return item;
        }

        /// <summary>Adds a new object of type NmEcu_BusDependentNmEcu(CanNmEcu) to the end of the collection.</summary>
        /// <returns>The object created and added to the end of the collection.</returns>
        public ICanNmEcu AddNewCanNmEcu()
        {
            // Each typed AddNew method goes through Add so the new item's parent becomes this
            // collection.
            ICanNmEcu item = V4xxMain.Factory.CreateCanNmEcu();
            Add(item);
            return item;
        }

        /// <summary>Adds a new object of type NmEcu_BusDependentNmEcu(FlexrayNmEcu) to the end of the collection.</summary>
        /// <returns>The object created and added to the end of the collection.</returns>
        public IFlexrayNmEcu AddNewFlexrayNmEcu()
        {
            IFlexrayNmEcu item = V4xxMain.Factory.CreateFlexrayNmEcu();
            Add(item);
            return item;
        }

        /// <summary>Adds a new object of type NmEcu_BusDependentNmEcu(J1939NmEcu) to the end of the collection.</summary>
        /// <returns>The object created and added to the end of the collection.</returns>
        public IJ1939NmEcu AddNewJ1939NmEcu()
        {
            IJ1939NmEcu item = V4xxMain.Factory.CreateJ1939NmEcu();
            Add(item);
            return item;
        }

        /// <summary>Adds a new object of type NmEcu_BusDependentNmEcu(UdpNmEcu) to the end of the collection.</summary>
        /// <returns>The object created and added to the end of the collection.</returns>
        public IUdpNmEcu AddNewUdpNmEcu()
        {
            IUdpNmEcu item = V4xxMain.Factory.CreateUdpNmEcu();
            Add(item);
            return item;
        }

        /// <summary>Inserts an object into the collection at a specific index.</summary>
        /// <param name=index>The zero-based index at which the object is to be inserted.</param>
        /// <param name=item>The object to insert into the collection.</param>
        public new void Insert(int index, INmEcu_BusDependentNmEcu item)
        {
            // As with Add, the item is inserted before its parent is set, so a failing insert
            // leaves the parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion Methods
    }
    #endregion InterfaceImplementations

} // namespace torneTec.DomainClasses.Autosar.V4xx
