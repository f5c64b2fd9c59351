namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// C# representation of element $SYSTEM-MAPPING-CRYPTO-SERVICE-MAPPING$.
    /// </summary>
    public class SystemMapping_CryptoServiceMappingsCollection : AutosarObjectCollection<ISystemMapping_CryptoServiceMapping>, ISystemMapping_CryptoServiceMappingsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemMapping_CryptoServiceMappingsCollection() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemMapping_CryptoServiceMappingsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region ISystemMapping_CryptoServiceMappingsCollection Members

        /// <summary>
        /// Indexer to get or set the value from/to <see cref="ISystemMapping_CryptoServiceMapping"/> collection.
        /// </summary>
        public ISystemMapping_CryptoServiceMapping this[string shortName]
        {
            // Linear scan in list order; if several items share a short name, the first one wins.
            // A null name matches only items whose short name is also null.
            get
            {
                var enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    if (current.ShortName == shortName)
                    {
                        return current;
                    }
                }
                return null;
            }
            set
            {
                // The first item whose short name matches is replaced in place, or removed when
                // value is null; only that one is touched, even if later items share the name.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps the old item's position. The old item's parent
                            // link is not reset here.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // No match: a non-null value is appended at the end. A null value with no match
                // leaves the list unchanged.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a subcollection including all items of type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of interface implemented by the elements of the subcollection.</typeparam>
        /// <returns>Returns the new subcollection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_CryptoServiceMapping
        {
            return new AutosarObjectChoiceSubcollection<TSub, ISystemMapping_CryptoServiceMapping>(this);
        }

        /// <summary>
        /// Adds an object to the end of the IList and specifies this collection as its parent element.
        /// </summary>
        /// <param name="item">The object to be added to the end of the IList.</param>
        public void Add(ISystemMapping_CryptoServiceMapping item)
        {
            // The base list is updated first, then the parent link is set. If the base call
            // throws, the item keeps its old parent. A null item fails on the parent assignment.
            base.Add(item);
            item.ParentElement = this;
           	
        }

        /// <summary>
        /// Creates a new object of type TT and adds it to this collection.
        /// </summary>
        /// <typeparam name="TT">The type of the new item.</typeparam>
        /// <param name="shortName">An optional short name.</param>
        public TT AddNew<TT>(string shortName = null) where TT : class, ISystemMapping_CryptoServiceMapping
        {
            // The short name is passed to the factory and also assigned after the add, so the name
            // set here is the final one whatever the factory did with it.
            var value = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(value);
            if(shortName != null)
            {
                value.ShortName = shortName;
            }
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISecOcCryptoServiceMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ISecOcCryptoServiceMapping"/> that has just been created.
        /// </summary>
        /// <param name="shortName">An optional short name of the new element or null.</param>
        /// <returns>A new instance of <see cref="ISecOcCryptoServiceMapping"/>.</returns>
        public ISecOcCryptoServiceMapping AddNewSecOcCryptoServiceMapping(string shortName = null)
        {
            // The item is named only after it is in the list. Code reacting to the add sees an
            // item with no short name yet.
            var value = V4xxMain.Factory.CreateSecOcCryptoServiceMapping();
            Add(value);
            if(shortName != null)
            {
                value.ShortName = shortName;
            }
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ITlsCryptoServiceMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ITlsCryptoServiceMapping"/> that has just been created.
        /// </summary>
        /// <param name="shortName">An optional short name of the new element or null.</param>
        /// <returns>A new instance of <see cref="ITlsCryptoServiceMapping"/>.</returns>
        public ITlsCryptoServiceMapping AddNewTlsCryptoServiceMapping(string shortName = null)
        {
            var value = V4xxMain.Factory.CreateTlsCryptoServiceMapping();
            Add(value);
            if(shortName != null)
            {
                value.ShortName = shortName;
            }
            return value;
        }

        /// <summary>
        /// Inserts an item to this list and specifies this collection as its parent element.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IList.</param>
        public void Insert(int index, ISystemMapping_CryptoServiceMapping item)
        {
            // Same order as Add: the position is checked by the base insert before the parent link
            // is set.
            base.Insert(index, item);
            item.ParentElement = this;
           	
        }

        #endregion ISystemMapping_CryptoServiceMappingsCollection Members
        
        #region ISortableCollection Members

        /// <summary>
        /// Explicit implementation, so sorting is reachable only through an ISortableCollection
        /// reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
            
        }
        
        #endregion ISortableCollection Members
    }
}
