namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// This class represents a collection that is accessible via one or several roles.
    /// </summary>
    /// <remarks>
    /// In general a generator using this type might need to check the following collection related multiplicities:
    /// Ordered [true] [isOrdered] ; Variation Point [false] [isOrderRelevant];
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCode("M2.ModelGenerator", "")]
    [global::System.Diagnostics.DebuggerDisplay("Count = {Count}")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This class implements the M2 'Collection' design pattern. " +
        "Therefore it has numerous dependencies.")]
    public class SwcInternalBehaviorCollection :
        global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior>,
        global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehaviorCollection
    {

        /// <summary>
        /// Constructs an empty instance of class {clabel}
        /// </summary>
        public SwcInternalBehaviorCollection() :
                base()
        {
        }



        /// <summary>
        /// Constructs an initialized instance of class {clabel} with a reference to the parent element
        /// </summary>
        public SwcInternalBehaviorCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
                base(parent)
        {
        }








        /// <summary>
        /// Provides access to the collection via the 'ShortName' property
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior this[string shortName]
        {
            get
            {
                // Linear search by short name: the first match wins, and no match returns null.
                foreach (var element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }

            set
            {
                // The loop exits right after any replace or remove, so re-reading Count each pass
                // cannot skip an element.
                for (var i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps the position of the matched element and is not
                            // renamed to the key.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null deletes the first element with this short name.
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                // Key not found
                // Add new entry
                if (value != null)
                {
                    // With no match, the value is appended under its own ShortName, not under the
                    // key.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }








        /// <summary>
        /// Adds a new element to the end of this collection and adjusts its parent reference.
        /// </summary>
        /// <param name="item">The new element for this collection.</param>
        /// <exception cref="global::System.ArgumentNullException"><c>item</c> is <c>null</c>.</exception>
        public void Add(global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior item)
        {
            // A null item fails in the base call before ParentElement is touched.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'ISwcInternalBehavior'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior AddNew(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSwcInternalBehavior();
            this.Add(newItem);
            // Null keeps the factory default name, while an empty string is applied as given. The
            // element is already parented by then.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }









        /// <summary>
        /// Inserts an element to this collection at the specified index and adjusts its parent reference
        /// </summary>
        /// <param name="index">The index where the new element shall be inserted.</param>
        /// <param name="item">The new element. Must not be <c>null</c>.</param>
        /// <exception cref="global::System.ArgumentNullException"><c>null</c> is not a valid value for this collection.</exception>
        /// <exception cref="global::System.ArgumentOutOfRangeException"><c>index</c> is not a valid index for this collection.</exception>
        public void Insert(int index, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior item)
        {
            // The index and null are checked by the base class before the parent is assigned.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Sort is reachable only through ISortableCollection.
        /// </summary>
        void global::torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
