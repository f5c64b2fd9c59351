namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// C# representation of element $SYSTEM-MAPPING-DATA-MAPPING$.
    /// </summary>
    public class SystemMapping_DataMappingsCollection : AutosarObjectCollection<ISystemMapping_DataMapping>, ISystemMapping_DataMappingsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemMapping_DataMappingsCollection() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemMapping_DataMappingsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region ISystemMapping_DataMappingsCollection Members

        /// <summary>
        /// Indexer to get the value from <see cref="ISystemMapping_DataMapping"/> collection.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            // Unlike a plain name match, this asks each item to resolve the name through its own
            // indexer. The first non-null result in list order is returned, so an earlier item
            // shadows later ones that also resolve the name.
            get
            {
                var enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current[shortName];
                    if (current != null)
                    {
                        return current;
                    }
                }
                // Returns null both for an empty list and when no item resolves the name. There is
                // no setter, so entries cannot be replaced or removed by name.
                return null;
            }
        }

        /// <summary>
        /// Returns a subcollection including all items of type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of interface implemented by the elements of the subcollection.</typeparam>
        /// <returns>Returns the new subcollection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_DataMapping
        {
            return new AutosarObjectChoiceSubcollection<TSub, ISystemMapping_DataMapping>(this);
        }

        /// <summary>
        /// Adds an object to the end of the IList and specifies this collection as its parent element.
        /// </summary>
        /// <param name="item">The object to be added to the end of the IList.</param>
        public void Add(ISystemMapping_DataMapping item)
        {
            // Every add path, including the typed AddNew methods, goes through here, so each new
            // item gets this collection as its parent.
            base.Add(item);
            item.ParentElement = this;
           	
        }

        /// <summary>
        /// Creates a new object of type TT and adds it to this collection.
        /// </summary>
        /// <typeparam name="TT">The type of the new item.</typeparam>
        public TT AddNew<TT>() where TT : class, ISystemMapping_DataMapping
        {
            // There is no short-name parameter: items of this list are found by delegating to
            // their own indexers, not by a name of their own.
            var value = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IClientServerToSignalGroupMapping"/> and adds this object in the given collection. It returns an instance of <see cref="IClientServerToSignalGroupMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IClientServerToSignalGroupMapping"/>.</returns>
        public IClientServerToSignalGroupMapping AddNewClientServerToSignalGroupMapping()
        {
            // Each typed creator follows one pattern: build the item with the factory, then append
            // it through Add so the parent link is set.
            var value = V4xxMain.Factory.CreateClientServerToSignalGroupMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IClientServerToSignalMapping"/> and adds this object in the given collection. It returns an instance of <see cref="IClientServerToSignalMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IClientServerToSignalMapping"/>.</returns>
        public IClientServerToSignalMapping AddNewClientServerToSignalMapping()
        {
            var value = V4xxMain.Factory.CreateClientServerToSignalMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISenderReceiverCompositeElementToSignalMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ISenderReceiverCompositeElementToSignalMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ISenderReceiverCompositeElementToSignalMapping"/>.</returns>
        public ISenderReceiverCompositeElementToSignalMapping AddNewSenderReceiverCompositeElementToSignalMapping()
        {
            var value = V4xxMain.Factory.CreateSenderReceiverCompositeElementToSignalMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISenderReceiverToSignalGroupMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ISenderReceiverToSignalGroupMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ISenderReceiverToSignalGroupMapping"/>.</returns>
        public ISenderReceiverToSignalGroupMapping AddNewSenderReceiverToSignalGroupMapping()
        {
            var value = V4xxMain.Factory.CreateSenderReceiverToSignalGroupMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISenderReceiverToSignalMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ISenderReceiverToSignalMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ISenderReceiverToSignalMapping"/>.</returns>
        public ISenderReceiverToSignalMapping AddNewSenderReceiverToSignalMapping()
        {
            var value = V4xxMain.Factory.CreateSenderReceiverToSignalMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ITriggerToSignalMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ITriggerToSignalMapping"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ITriggerToSignalMapping"/>.</returns>
        public ITriggerToSignalMapping AddNewTriggerToSignalMapping()
        {
            var value = V4xxMain.Factory.CreateTriggerToSignalMapping();
            Add(value);
            return value;
        }

        /// <summary>
        /// Inserts an item to this list and specifies this collection as its parent element.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IList.</param>
        public void Insert(int index, ISystemMapping_DataMapping item)
        {
            // The index is checked by the base insert before the parent link is set, so an
            // out-of-range index leaves the item's parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
           	
        }

        #endregion ISystemMapping_DataMappingsCollection Members
        
        #region ISortableCollection Members

        /// <summary>
        /// Explicit interface member; sorting uses the base class ordering.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
            
        }
        
        #endregion ISortableCollection Members
    }
}
