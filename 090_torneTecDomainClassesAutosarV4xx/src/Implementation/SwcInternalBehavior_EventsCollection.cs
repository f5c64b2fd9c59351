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
    public class SwcInternalBehavior_EventsCollection :
        global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event>,
        global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_EventsCollection
    {

        /// <summary>
        /// Constructs an empty instance of class {clabel}
        /// </summary>
        public SwcInternalBehavior_EventsCollection() :
                base()
        {
        }



        /// <summary>
        /// Constructs an initialized instance of class {clabel} with a reference to the parent element
        /// </summary>
        public SwcInternalBehavior_EventsCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) :
                base(parent)
        {
        }










        /// <summary>
        /// Provides access to the collection via the 'ShortName' property
        /// </summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event this[string shortName]
        {
            get
            {
                // Lookup is a linear scan in list order, so with duplicate short names the first
                // match wins. A null key matches only elements whose ShortName is null.
                foreach (var element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                // No match yields null rather than throwing, so callers must check the result
                // before use.
                return null;
            }

            // Setting by short name replaces the first match, removes it when the value is null,
            // or appends when nothing matches.
            set
            {
                // Count is re-read on each pass. The loop returns right after any RemoveAt, so the
                // shrinking list never skips an element.
                for (var i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps the old element's position. It can carry a
                            // different short name than the key it was stored under.
                            this[i] = value;
                            // The parent is set after the slot is written, so the new element
                            // points at this collection.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // A null value removes the match. Null is never stored, because Add
                            // and Insert reject it.
                            RemoveAt(i);
                        }

                        // Only the first match is affected. Later elements with the same short
                        // name stay in place.
                        return;
                    }
                }

                // Key not found
                // Add new entry
                if (value != null)
                {
                    // The key is not written onto the value. An appended element keeps its own
                    // ShortName, which may differ from the key used.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }




        /// <summary>
        /// Provides access to a collection subset view
        /// </summary>
        /// <typeparam name="TSub">sub type</typeparam>
        /// <returns>read/write subset view of this collection</returns>
        public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event
        {
            // The view wraps this collection rather than copying it, so reads and writes through
            // it act on these elements filtered to TSub.
            return new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event>(this);
        }

        /// <summary>
        /// Adds a new element to the end of this collection and adjusts its parent reference.
        /// </summary>
        /// <param name="item">The new element for this collection.</param>
        /// <exception cref="global::System.ArgumentNullException"><c>item</c> is <c>null</c>.</exception>
        public void Add(global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event item)
        {
            // The base call runs first, so a null item fails there before the parent assignment
            // could dereference it.
            base.Add(item);
            // Ownership is recorded on the element. Every path that stores an element here also
            // sets its ParentElement to this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of the specified type at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>
        /// <typeparam name="TT">The exact type of the new element.</typeparam>
        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type {0}</returns>
        public TT AddNew<TT>(string shortName = null)
            where TT : class, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event
        {
            // The short name is passed to the factory and then set again below. A null name leaves
            // whatever the factory chose.
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateInstanceOf<TT>(shortName);

            // The element is added before it gets its name, so it is already parented when
            // ShortName is set.
            this.Add(newItem);
            // Only a non-null name is applied. An empty string is set as given, while null keeps
            // the default name.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }
        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IAsynchronousServerCallReturnsEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IAsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(string shortName = null)
        {
            // Every AddNew variant below has the same steps: create through the shared factory,
            // add so the parent is set, then apply a non-null short name.
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateAsynchronousServerCallReturnsEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IBackgroundEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IBackgroundEvent AddNewBackgroundEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateBackgroundEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IDataReceiveErrorEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDataReceiveErrorEvent AddNewDataReceiveErrorEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateDataReceiveErrorEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IDataReceivedEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDataReceivedEvent AddNewDataReceivedEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateDataReceivedEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IDataSendCompletedEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDataSendCompletedEvent AddNewDataSendCompletedEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateDataSendCompletedEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IDataWriteCompletedEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IDataWriteCompletedEvent AddNewDataWriteCompletedEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateDataWriteCompletedEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IExternalTriggerOccurredEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IExternalTriggerOccurredEvent AddNewExternalTriggerOccurredEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateExternalTriggerOccurredEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IInitEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IInitEvent AddNewInitEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateInitEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IInternalTriggerOccurredEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IInternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateInternalTriggerOccurredEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IModeSwitchedAckEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IModeSwitchedAckEvent AddNewModeSwitchedAckEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateModeSwitchedAckEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IOperationInvokedEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IOperationInvokedEvent AddNewOperationInvokedEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateOperationInvokedEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'IOsTaskExecutionEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateOsTaskExecutionEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'ISwcModeManagerErrorEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwcModeManagerErrorEvent AddNewSwcModeManagerErrorEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSwcModeManagerErrorEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'ISwcModeSwitchEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.ISwcModeSwitchEvent AddNewSwcModeSwitchEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSwcModeSwitchEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'ITimingEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITimingEvent AddNewTimingEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTimingEvent();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }

            return newItem;
        }

        /// <summary>
        /// Creates a new element at the end of this collection, adjusts its 'parent' reference and sets its 'shortname' parameter
        /// </summary>

        /// <param name="shortName">The 'shortName' for the new element. Must not be <c>null</c>, but may be empty.</param>
        /// <returns>The new element of type 'ITransformerHardErrorEvent'</returns>
        public global::torneTec.DomainClasses.Autosar.V4xx.ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(string shortName = null)
        {
            var newItem = global::torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTransformerHardErrorEvent();
            this.Add(newItem);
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
        public void Insert(int index, global::torneTec.DomainClasses.Autosar.V4xx.ISwcInternalBehavior_Event item)
        {
            // The base insert checks the index and null first. On failure the parent is left
            // unchanged.
            base.Insert(index, item);
            // The parent is assigned only after a successful insert, just as Add does.
            item.ParentElement = this;
        }
        /// <summary>
        /// Sorting is exposed only through the explicit ISortableCollection interface, so it does
        /// not appear as a public member of this class.
        /// </summary>
        void global::torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
