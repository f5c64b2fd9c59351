namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    using System;

    /// <summary>
    ///     Collection implementation of ISwitchStreamGateEntry
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code")]
    public class SwitchStreamGateEntryCollection : AutosarObjectCollection<ISwitchStreamGateEntry>, ISwitchStreamGateEntryCollection
    {
        #region Constructor

        /// <summary>
        ///     Constructor
        /// </summary>
        public SwitchStreamGateEntryCollection()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="parent">
        ///     Parent object
        /// </param>
        public SwitchStreamGateEntryCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructor

        #region indexer

        /// <summary>
        ///     A getter and setter indexer. If the short name does not exist in the list then null is returned on the getter.
        ///     If you set an element an existing object is replaced. If the short name does not exist then you are setting a 
        ///     new object (and you can delete and existing element with short_name distinct to null (easily done with the 
        ///     Remove method).
        /// </summary>
        public ISwitchStreamGateEntry this[string shortName]
        {
            get
            {
                // Linear search returning the first match, so with duplicate short names the later
                // entries cannot be reached by name.
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first entry with a matching short name is replaced or removed; any
                // duplicates are left in place.
                for (var i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // A replaced entry is not flagged as deleted and its parent link is
                            // not reset.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // Setting null for a name that is not present does nothing. A non-null value is
                // added at the end, even if its own short name differs from the key.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion indexer

        #region AutosarObjectCollection custom implementation

        /// <summary>
        ///     Adds a new instance of ISwitchStreamGateEntry to the collection.
        /// </summary>
        /// <param name="item">
        ///     The element.
        /// </param>
        public void Add(ISwitchStreamGateEntry item)
        {
            // The item is added before its parent is set, so a null item reaches the base Add
            // first and then fails when the parent is assigned.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        ///     Adds a new instance of ISwitchStreamGateEntry to the collection.
        /// </summary>
        public ISwitchStreamGateEntry AddNew(string shortName = null)
        {
            // The entry is created without a parent. Add then makes this collection its parent
            // before any short name is assigned.
            var item = V4xxMain.Factory.CreateSwitchStreamGateEntry(null);
            this.Add(item);
            if (shortName != null) { item.ShortName = shortName; }
            return item;
        }

        /// <summary>
        ///     Inserts a new element at the zero-based index in the collection.
        /// </summary>
        /// <param name="index">
        ///     The index.
        /// </param>
        /// <param name="item">
        ///     The element.
        /// </param>
        public void Insert(int index, ISwitchStreamGateEntry item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        ///     Sorts the elements in the entire System.Collections.Generic.List`1 using the default comparer.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Resolves to the base list's Sort with the default comparer, so the entry type must
            // be comparable or the sort fails at run time.
            this.Sort();
        }

        #endregion AutosarObjectCollection custom implementation
    }
}
