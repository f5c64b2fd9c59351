using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class implementing IErrorTracerNeeds_TracedFailuresCollection
    /// </summary>
#if !NET20
    [GeneratedCode("Autosar Factory Generator", "3.0")]
#endif
    [Serializable]
    public class ErrorTracerNeeds_TracedFailuresCollection : AutosarObjectCollection<IErrorTracerNeeds_TracedFailure>, IErrorTracerNeeds_TracedFailuresCollection
    {
        /// <summary>
        /// Initializes a new instance of the ErrorTracerNeeds_TracedFailuresCollection class.
        /// </summary>
        public ErrorTracerNeeds_TracedFailuresCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ErrorTracerNeeds_TracedFailuresCollection class with a parent.
        /// </summary>
        public ErrorTracerNeeds_TracedFailuresCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the element with the given SHORT-NAME.
        /// </summary>
        public IErrorTracerNeeds_TracedFailure this[string shortName]
        {
            get
            {
                for (IEnumerator<IErrorTracerNeeds_TracedFailure> enumerator = GetEnumerator(); enumerator.MoveNext(); )
                {
                    IErrorTracerNeeds_TracedFailure child = enumerator.Current;
                    if (child.ShortName == shortName) { return child; }
                }

                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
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

                // Container with specified shortname was not found. So it is simply added to the 
                // collection.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a subcollection of element of type TSub.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IErrorTracerNeeds_TracedFailure
        {
            return new AutosarObjectChoiceSubcollection<TSub, IErrorTracerNeeds_TracedFailure>(this);
        }

        /// <summary>
        /// Adds a new item to the list.
        /// </summary>
        /// <param name="item">Item to be added</param>
        public void Add(IErrorTracerNeeds_TracedFailure item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <returns>New item</returns>
        public TT AddNew<TT>(string shortName = null) where TT : class, IErrorTracerNeeds_TracedFailure
        {
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newItem);
            if (shortName != null) { newItem.ShortName = shortName; }
            return newItem;
        }

        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <returns>New item</returns>
        public IDevelopmentError AddNewDevelopmentError(string shortName = null)
        {
            IDevelopmentError newItem = V4xxMain.Factory.CreateDevelopmentError(null);
            Add(newItem);
            if (shortName != null) { newItem.ShortName = shortName; }
            return newItem;
        }

        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <returns>New item</returns>
        public IRuntimeError AddNewRuntimeError(string shortName = null)
        {
            IRuntimeError newItem = V4xxMain.Factory.CreateRuntimeError(null);
            Add(newItem);
            if (shortName != null) { newItem.ShortName = shortName; }
            return newItem;
        }

        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <returns>New item</returns>
        public ITransientFault AddNewTransientFault(string shortName = null)
        {
            ITransientFault newItem = V4xxMain.Factory.CreateTransientFault(null);
            Add(newItem);
            if (shortName != null) { newItem.ShortName = shortName; }
            return newItem;
        }

        /// <summary>
        /// Inserts an item to the collection at a specified position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IErrorTracerNeeds_TracedFailure item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
