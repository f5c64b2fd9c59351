using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class implements a collection for child objects of type 
    /// IEcucConditionFormula_MixedContentItem.
    /// </summary>
    [CLSCompliant(false)]
    public class EcucConditionFormula_MixedContentItemsCollection : AutosarObjectCollection<IEcucConditionFormula_MixedContentItem>, IEcucConditionFormula_MixedContentItemsCollection
    {

        /// <summary>
        /// Initializes a new instance of the EcucConditionFormula_MixedContentItemsCollection class 
        /// with no parent.
        /// </summary>
        /// 
        public EcucConditionFormula_MixedContentItemsCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EcucConditionFormula_MixedContentItemsCollection class
        /// with a parent.
        /// </summary>
        /// <param name="parent">IAutosarObjectBase that contains the current collection</param>
        public EcucConditionFormula_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Gets a read-only collection of (sub)objects of the specified type contained in this 
        /// collection.
        /// </summary>
        /// <typeparam name="TSub">Type of the subobjects to return</typeparam>
        /// <returns>read-only collection of subobjects</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEcucConditionFormula_MixedContentItem
        {
            // The returned view wraps this collection, so it reflects later additions and removals
            // rather than a snapshot.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucConditionFormula_MixedContentItem>(this);
        }

        /// <summary>
        /// Adds an object to this collection.
        /// </summary>
        /// <param name="item">EcucConditionFormula_MixedContentItem to add to the collection.</param>
        public void Add(IEcucConditionFormula_MixedContentItem item)
        {
            // The item is stored before its parent is set, so a null item fails here or on the
            // next line depending on how the base class treats null.
            base.Add(item);
            // Setting the parent to the collection itself, not the owning object, keeps the chain
            // that lookups and deletion walk upward through.
            item.ParentElement = this;

        }

        /// <summary>
        /// Creates a new object of a type that implements the interface IEcucConditionFormula_MixedContentItem and 
        /// adds it to this collection.
        /// </summary>
        /// <typeparam name="TT">the type of the object for which the new object is created; the type must implement the interface IEcucConditionFormula_MixedContentItem.</typeparam>
        /// <returns>the object created</returns>
        public TT AddNew<TT>()  where TT : class, IEcucConditionFormula_MixedContentItem
        {
            // Goes through the factory so a registered subtype can be created; TT must be
            // constructible by that factory.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>() ;
            Add(item);
            return item;
        }

        /// <summary>
        /// Creates a new object of the interface type IEcucQueryObjectRef and adds it to this collection.
        /// </summary>
        /// <returns>the object created</returns>
        public IEcucQueryObjectRef AddNewEcucQueryObjectRef()
        {
			// Created directly rather than through the factory, so no factory override applies to
			// this type.
			var item = new EcucQueryObjectRef() as IEcucQueryObjectRef;
			Add(item);
			return item;
        }

        /// <summary>
        /// Creates a new object of the interface type IEcucQueryStringObjectRef and adds it to this collection.
        /// </summary>
        /// <returns>the object created</returns>
        public IEcucQueryStringObjectRef AddNewEcucQueryStringObjectRef()
        {
			var item = new EcucQueryStringObjectRef() as IEcucQueryStringObjectRef;
			Add(item);
			return item;
        }

        /// <summary>
        /// Creates a new object of the interface type IStringObject and adds it to this collection.
        /// </summary>
        /// <returns>the object created</returns>
        public IStringObject AddNewStringObject()
        {
			// Add sets the parent, so the factory-created object needs no parent of its own.
			var item = V4xxMain.Factory.CreateStringObject() ;
			Add(item);
			return item;
        }

        /// <summary>
        /// Inserts an object into this collection at the specified index. Subsequent elements
        /// are moved up by one position.
        /// </summary>
        /// <param name="index">one-based index of the position where the object is to be inserted</param>
        /// <param name="item">IEcucConditionFormula_MixedContentItem to be inserted</param>
        public void Insert(int index, IEcucConditionFormula_MixedContentItem item)
        {
            // The base class decides how the index is interpreted; the parent is set only after
            // the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;

        }
    }

}
