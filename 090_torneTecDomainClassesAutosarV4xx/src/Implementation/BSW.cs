namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using System.Xml;
    #region using ...

    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;



    #endregion using ...

    // ----------------------------------------------------------------------------
    #region Class BswInternalBehavior_EntitysCollection

    /// <summary>
    /// Represents an ordered collection of IBswInternalBehavior_Entity references.
    /// </summary>
    public class BswInternalBehavior_EntitysCollection: AutosarObjectCollection<IBswInternalBehavior_Entity>, IBswInternalBehavior_EntitysCollection, ISortableCollection
    {

        // ----------------------------------------------------------------------------
        #region Constructors

        /// <summary>
        /// Constructs an instance of BswInternalBehavior_EntitysCollection that shall be used as an
        /// standalone object.
        /// </summary>
        public BswInternalBehavior_EntitysCollection()
            : base()
        {

        }



        /// <summary>
        /// Constructs an association-instance of BswInternalBehavior_EntitysCollection that shall be used as an
        /// aggregated object (part of compositionship or element in a sequence).
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public BswInternalBehavior_EntitysCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }


        #endregion


        // ----------------------------------------------------------------------------
        #region Properties, Indexer

        #region property IBswInternalBehavior_Entity allViaProp
        
        /// <summary>
        /// Provides an accessor (with indexer) to the collection based
        /// on the value of the ShortName property (ShortName of the element to retrieve).
        /// </summary>
        /// <value>
        /// Returns the element. Return null if there is no element with the given ShortName in this list.
        /// </value>            
        public IBswInternalBehavior_Entity this [string shortName]
        {
            get
            {
                // Casting to the List base means this walks the raw elements and skips any
                // override the collection type puts on enumeration.
                var enumerator = ((List<IBswInternalBehavior_Entity>)this).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var curElem = enumerator.Current;
                    // Plain string equality is used here, so the match is ordinal and
                    // case-sensitive. A null shortName matches elements whose ShortName is null.
                    if(curElem.ShortName == shortName) return curElem;
                }
                return null;
            }
            set
            {
                // The setter acts only on the first element whose ShortName matches, then returns.
                // Duplicates after it are left untouched.
                for (var i = 0; i < ((List<IBswInternalBehavior_Entity>)this).Count; ++i)
                {
                    // this[i] uses the int indexer of the base list, not the string indexer
                    // declared here, so this does not recurse.
                    if (this[i].ShortName == shortName)
                    {
                        // A non-null value replaces the element in place and keeps its position; a
                        // null value removes it. The replaced element's ParentElement is not reset
                        // here.
                        if (value != null) 
                        {
                            this[i] = value;
                            // The base list's int indexer does not set the parent, so it has to be
                            // assigned explicitly after replacing.
                            value.ParentElement = this;
                        }
                        else this.RemoveAt(i);
                        // Returning here keeps execution from reaching the append branch below, so
                        // an existing name is never appended a second time.
                        return; 
                    }
                }
                // No element has this name. Setting null is then a no-op, and a non-null value is
                // appended at the end. The value's own ShortName is not checked against the key,
                // so later lookups by this key can miss it.
                if (value != null) 
                {
                    this.Add(value);
                    // Add already sets ParentElement, so this assignment repeats it without any
                    // further effect.
                    value.ParentElement = this;
                }
            }        
        }
        #endregion
        #endregion

        // ----------------------------------------------------------------------------
        #region Methods

        // ----------------------------------------------------------------------------
        #region GetSubcollection

        /// <summary>
        /// Gets a type restricted IAutosarObjectSubcollection-interface for this
        /// collection. This provides access to the elements that accept type TSub.
        /// </summary>
        /// <typeparam name="TSub">
        /// A base type of this collection.
        /// </typeparam>
        /// <returns>
        /// Returns a new IAutosarObjectSubcollection with type parameter TSub.
        /// </returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub> () where TSub : class, IBswInternalBehavior_Entity
        {
            // The subcollection wraps this collection instead of copying it, so each call returns
            // a new view over the same elements.
            return new AutosarObjectChoiceSubcollection<TSub, IBswInternalBehavior_Entity>(this);
        }        
        #endregion

        #region Add
        /// <summary>
        /// Adds an instance of IBswInternalBehavior_Entity to the end of the collection
        /// and makes this collection its parent.
        /// </summary>
        /// <param name="item">IBswInternalBehavior_Entity that is added.</param>
        public void Add(IBswInternalBehavior_Entity item)
        {
            ((List<IBswInternalBehavior_Entity>)this).Add(item);
            // Setting the parent after appending makes the element reachable from the list first.
            // Add does not check for null, so a null item throws here after a null entry is
            // already in the list.
            item.ParentElement = this;
        }
        #endregion

        #region AddNew...

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Entity to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswCalledEntity AddNewBswCalledEntity(string shortName = null)
        {
            // The item is added before its ShortName is set, so the name is applied while the item
            // already has this collection as its parent.
            IBswCalledEntity item = V4xxMain.Factory.CreateBswCalledEntity();
            this.Add(item);
            // When shortName is null, the ShortName is left as the factory created it.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Entity to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswInterruptEntity AddNewBswInterruptEntity(string shortName = null)
        {
            IBswInterruptEntity item = V4xxMain.Factory.CreateBswInterruptEntity();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Entity to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswSchedulableEntity AddNewBswSchedulableEntity(string shortName = null)
        {
            IBswSchedulableEntity item = V4xxMain.Factory.CreateBswSchedulableEntity();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }
        #endregion
        
        #region AddNew ... generically

        /// <summary>
        /// Create a new instance of IBswInternalBehavior_Entity of type TT and adds it to the
        /// collection. Optionally, the ShortName is set at creation time.
        /// </summary>    
        /// <typeparam name="TT">IBswInternalBehavior_Entity</typeparam>
        /// <param name="shortName">If non-null ShortName is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public TT AddNew<TT>(string shortName = null) where TT: class, IBswInternalBehavior_Entity
        {
            // The factory receives the ShortName as well, and it is assigned again below, so both
            // paths end with the same name.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(newItem);
            if (shortName != null)
            {                
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts an instance of IBswInternalBehavior_Entity to the collection at the given index.
        /// Existing elements with larger index are moved forward.
        /// </summary>        
        /// <param name="index">Insert position.</param>
        /// <param name="item">IBswInternalBehavior_Entity that is inserted.</param>
        public void Insert(int index, IBswInternalBehavior_Entity item)
        {
            // base.Insert throws for an index below 0 or above Count. In that case the parent is
            // not set.
            base.Insert(index, item);
            
            // The base Insert does not assign the parent, so this collection claims the item
            // explicitly.
            item.ParentElement = this;            
        }
        #endregion

        #region ISortableCollection field and method

        /// <summary>
        /// Sorts the elements in this collection based on the respective ShortName.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The ordering comes from the base Sort, which the summary describes as ordering by
            // ShortName. The interface is implemented explicitly, so this is reachable only
            // through ISortableCollection.
            base.Sort();
        }
        #endregion
        #endregion // Methods
    }

    #endregion Class BswInternalBehavior_EntitysCollection
    // ------------------------------------------------------------------------

    // ----------------------------------------------------------------------------
    #region Class BswInternalBehavior_EventsCollection

    /// <summary>
    /// Represents an ordered collection of IBswInternalBehavior_Event references.
    /// </summary>
    public class BswInternalBehavior_EventsCollection: AutosarObjectCollection<IBswInternalBehavior_Event>, IBswInternalBehavior_EventsCollection, ISortableCollection
    {

        // ----------------------------------------------------------------------------
        #region Constructors

        /// <summary>
        /// Constructs an instance of BswInternalBehavior_EventsCollection that shall be used as an
        /// standalone object.
        /// </summary>
        public BswInternalBehavior_EventsCollection()
            : base()
        {

        }



        /// <summary>
        /// Constructs an association-instance of BswInternalBehavior_EventsCollection that shall be used as an
        /// aggregated object (part of compositionship or element in a sequence).
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public BswInternalBehavior_EventsCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }


        #endregion


        // ----------------------------------------------------------------------------
        #region Properties, Indexer

        #region property IBswInternalBehavior_Event allViaProp
        
        /// <summary>
        /// Provides an accessor (with indexer) to the collection based
        /// on the value of the ShortName property (ShortName of the element to retrieve).
        /// </summary>
        /// <value>
        /// Returns the element. Return null if there is no element with the given ShortName in this list.
        /// </value>            
        public IBswInternalBehavior_Event this [string shortName]
        {
            get
            {
                var enumerator = ((List<IBswInternalBehavior_Event>)this).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var curElem = enumerator.Current;
                    if(curElem.ShortName == shortName) return curElem;
                }
                return null;
            }
            set
            {
                // The first match is replaced or removed; if nothing matches, a non-null value is
                // appended. A null value with no match changes nothing.
                for (var i = 0; i < ((List<IBswInternalBehavior_Event>)this).Count; ++i)
                {
                    // this[i] resolves to the base list's int indexer, not to this string indexer.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null) 
                        {
                            // Replacing in place keeps the event's position in the list, which
                            // matters for ordered serialization.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else this.RemoveAt(i);
                        // Stop after the first match so the append path below does not also run.
                        return; 
                    }
                }
                if (value != null) 
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }        
        }
        #endregion
        #endregion

        // ----------------------------------------------------------------------------
        #region Methods

        // ----------------------------------------------------------------------------
        #region GetSubcollection

        /// <summary>
        /// Gets a type restricted IAutosarObjectSubcollection-interface for this
        /// collection. This provides access to the elements that accept type TSub.
        /// </summary>
        /// <typeparam name="TSub">
        /// A base type of this collection.
        /// </typeparam>
        /// <returns>
        /// Returns a new IAutosarObjectSubcollection with type parameter TSub.
        /// </returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub> () where TSub : class, IBswInternalBehavior_Event
        {
            // The subcollection is a live view over this collection, not a copy.
            return new AutosarObjectChoiceSubcollection<TSub, IBswInternalBehavior_Event>(this);
        }        
        #endregion

        #region Add
        /// <summary>
        /// Adds an instance of IBswInternalBehavior_Event to the end of the collection
        /// and makes this collection its parent.
        /// </summary>
        /// <param name="item">IBswInternalBehavior_Event that is added.</param>
        public void Add(IBswInternalBehavior_Event item)
        {
            ((List<IBswInternalBehavior_Event>)this).Add(item);
            // ParentElement is set only after the list append succeeds.
            item.ParentElement = this;
        }
        #endregion

        #region AddNew...

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswAsynchronousServerCallReturnsEvent AddNewBswAsynchronousServerCallReturnsEvent(string shortName = null)
        {
            // The event is created by the shared factory and added before it is named. Every
            // AddNew method below follows the same order.
            IBswAsynchronousServerCallReturnsEvent item = V4xxMain.Factory.CreateBswAsynchronousServerCallReturnsEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswBackgroundEvent AddNewBswBackgroundEvent(string shortName = null)
        {
            IBswBackgroundEvent item = V4xxMain.Factory.CreateBswBackgroundEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswDataReceivedEvent AddNewBswDataReceivedEvent(string shortName = null)
        {
            IBswDataReceivedEvent item = V4xxMain.Factory.CreateBswDataReceivedEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswExternalTriggerOccurredEvent AddNewBswExternalTriggerOccurredEvent(string shortName = null)
        {
            IBswExternalTriggerOccurredEvent item = V4xxMain.Factory.CreateBswExternalTriggerOccurredEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswInternalTriggerOccurredEvent AddNewBswInternalTriggerOccurredEvent(string shortName = null)
        {
            IBswInternalTriggerOccurredEvent item = V4xxMain.Factory.CreateBswInternalTriggerOccurredEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswInterruptEvent AddNewBswInterruptEvent(string shortName = null)
        {
            IBswInterruptEvent item = V4xxMain.Factory.CreateBswInterruptEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswModeManagerErrorEvent AddNewBswModeManagerErrorEvent(string shortName = null)
        {
            IBswModeManagerErrorEvent item = V4xxMain.Factory.CreateBswModeManagerErrorEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswModeSwitchEvent AddNewBswModeSwitchEvent(string shortName = null)
        {
            IBswModeSwitchEvent item = V4xxMain.Factory.CreateBswModeSwitchEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswModeSwitchedAckEvent AddNewBswModeSwitchedAckEvent(string shortName = null)
        {
            IBswModeSwitchedAckEvent item = V4xxMain.Factory.CreateBswModeSwitchedAckEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswOperationInvokedEvent AddNewBswOperationInvokedEvent(string shortName = null)
        {
            IBswOperationInvokedEvent item = V4xxMain.Factory.CreateBswOperationInvokedEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswOsTaskExecutionEvent AddNewBswOsTaskExecutionEvent(string shortName = null)
        {
            IBswOsTaskExecutionEvent item = V4xxMain.Factory.CreateBswOsTaskExecutionEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

       
        /// <summary>
        /// Adds a new  IBswInternalBehavior_Event to the collection but sets the ShortName
        /// of the new element if it's given.
        /// </summary>
        /// <param name="shortName">Name of the element is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswTimingEvent AddNewBswTimingEvent(string shortName = null)
        {
            IBswTimingEvent item = V4xxMain.Factory.CreateBswTimingEvent();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }
        #endregion
        
        #region AddNew ... generically

        /// <summary>
        /// Create a new instance of IBswInternalBehavior_Event of type TT and adds it to the
        /// collection. Optionally, the ShortName is set at creation time.
        /// </summary>    
        /// <typeparam name="TT">IBswInternalBehavior_Event</typeparam>
        /// <param name="shortName">If non-null ShortName is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public TT AddNew<TT>(string shortName = null) where TT: class, IBswInternalBehavior_Event
        {
            // shortName is passed to the factory and also assigned afterwards, so the resulting
            // name is the same either way.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(newItem);
            if (shortName != null)
            {                
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts an instance of IBswInternalBehavior_Event to the collection at the given index.
        /// Existing elements with larger index are moved forward.
        /// </summary>        
        /// <param name="index">Insert position.</param>
        /// <param name="item">IBswInternalBehavior_Event that is inserted.</param>
        public void Insert(int index, IBswInternalBehavior_Event item)
        {
            // base.Insert throws for an out-of-range index before any parent change is made.
            base.Insert(index, item);
            
            // The parent has to be assigned here, because base.Insert does not set it.
            item.ParentElement = this;            
        }
        #endregion

        #region ISortableCollection field and method

        /// <summary>
        /// Sorts the elements in this collection based on the respective ShortName.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Reachable only through ISortableCollection, because the interface is implemented
            // explicitly.
            base.Sort();
        }
        #endregion
        #endregion // Methods
    }

    #endregion Class BswInternalBehavior_EventsCollection
    // ------------------------------------------------------------------------

    // ----------------------------------------------------------------------------
    #region Class BswInternalBehaviorCollection

    /// <summary>
    /// Represents an ordered collection of IBswInternalBehavior references.
    /// </summary>
    public class BswInternalBehaviorCollection: AutosarObjectCollection<IBswInternalBehavior>, IBswInternalBehaviorCollection, ISortableCollection
    {

        // ----------------------------------------------------------------------------
        #region Constructors

        /// <summary>
        /// Constructs an instance of BswInternalBehaviorCollection that shall be used as an
        /// standalone object.
        /// </summary>
        public BswInternalBehaviorCollection()
            : base()
        {

        }



        /// <summary>
        /// Constructs an association-instance of BswInternalBehaviorCollection that shall be used as an
        /// aggregated object (part of compositionship or element in a sequence).
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public BswInternalBehaviorCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }


        #endregion


        // ----------------------------------------------------------------------------
        #region Properties, Indexer

        #region property IBswInternalBehavior allViaProp
        
        /// <summary>
        /// Provides an accessor (with indexer) to the collection based
        /// on the value of the ShortName property (ShortName of the element to retrieve).
        /// </summary>
        /// <value>
        /// Returns the element. Return null if there is no element with the given ShortName in this list.
        /// </value>            
        public IBswInternalBehavior this [string shortName]
        {
            get
            {
                var enumerator = ((List<IBswInternalBehavior>)this).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    var curElem = enumerator.Current;
                    if(curElem.ShortName == shortName) return curElem;
                }
                return null;
            }
            set
            {
                // Replace the first match in place, remove it when value is null, or append when
                // there is no match.
                for (var i = 0; i < ((List<IBswInternalBehavior>)this).Count; ++i)
                {
                    // This resolves to the int indexer of the base list, so it does not recurse
                    // into the string indexer.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null) 
                        {
                            // The replaced behavior's ParentElement is left unchanged here.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else this.RemoveAt(i);
                        // Returning prevents the replaced value from also being appended below.
                        return; 
                    }
                }
                if (value != null) 
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }        
        }
        #endregion
        #endregion

        // ----------------------------------------------------------------------------
        #region Methods

        #region Add
        /// <summary>
        /// Adds an instance of IBswInternalBehavior to the end of the collection
        /// and makes this collection its parent.
        /// </summary>
        /// <param name="item">IBswInternalBehavior that is added.</param>
        public void Add(IBswInternalBehavior item)
        {
            ((List<IBswInternalBehavior>)this).Add(item);
            // A null item throws here, after the null has already been appended to the list.
            item.ParentElement = this;
        }
        #endregion

        #region AddNew...
        
        /// <summary>
        /// Create a new instance of IBswInternalBehavior and adds it to
        /// the collection. Optionally, the ShortName is set at creation time.
        /// </summary>
        /// <param name="shortName">If non-null ShortName is set to this.</param>
        /// <returns>Returns the new Autosar object</returns>
        public IBswInternalBehavior AddNew(string shortName = null)
        {
            // Only the single concrete behavior type can be created, so no typed AddNew variants
            // exist for this collection.
            IBswInternalBehavior newItem = V4xxMain.Factory.CreateBswInternalBehavior();
            this.Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Inserts an instance of IBswInternalBehavior to the collection at the given index.
        /// Existing elements with larger index are moved forward.
        /// </summary>        
        /// <param name="index">Insert position.</param>
        /// <param name="item">IBswInternalBehavior that is inserted.</param>
        public void Insert(int index, IBswInternalBehavior item)
        {
            // An index outside the range 0 to Count throws before the parent is set.
            base.Insert(index, item);
            
            item.ParentElement = this;            
        }
        #endregion
        #region ISortableCollection field and method

        /// <summary>
        /// Sorts the elements in this collection based on the respective ShortName.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Reachable only through the ISortableCollection interface.
            base.Sort();
        }
        #endregion
        #endregion // Methods
    }

    #endregion Class BswInternalBehaviorCollection
    // ------------------------------------------------------------------------

    // ----------------------------------------------------------------------------
    #region Class BswInternalBehaviorObjectRef

    /// <summary>
    /// A reference to a(n) IBswInternalBehavior.
    /// </summary>
    public class BswInternalBehaviorObjectRef : AutosarObjectRef, IBswInternalBehaviorObjectRef
    {

        /// <summary>
        /// Starts at the enum's default value until it is set or read from XML. Target resolves
        /// only while this equals BSW_INTERNAL_BEHAVIOR.
        /// </summary>
        private BswInternalBehaviorSubtypesEnum _dest;

        /// <summary>
        /// When null, the BLUEPRINT-VALUE attribute is left out of the XML.
        /// </summary>
        private string _blueprintValue;

        /// <summary>
        /// Created lazily and shared by all instances; see TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;





        // ----------------------------------------------------------------------------
        #region Constructors

        /// <summary>
        /// Constructs an instance of BswInternalBehaviorObjectRef that shall be used as an
        /// standalone object.
        /// </summary>
        public BswInternalBehaviorObjectRef()
            : base()
        {

        }



        /// <summary>
        /// Constructs an association-instance of BswInternalBehaviorObjectRef that shall be used as an
        /// aggregated object (part of compositionship or element in a sequence).
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public BswInternalBehaviorObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {

        }


        #endregion


        // ----------------------------------------------------------------------------
        #region Properties, Indexer

        #region property BswInternalBehaviorSubtypesEnum Dest        
        /// <summary>
        /// Gets/sets the type of the associated referrable objects.
        /// </summary>        
        public BswInternalBehaviorSubtypesEnum Dest
        {
            // A plain field read; Dest is not checked against the current target.
            get
            {
                return _dest;
            }
            set
            {
                // Changing Dest does not touch the target. Any value other than
                // BSW_INTERNAL_BEHAVIOR makes Target return null.
                _dest = value;
            }
        }
        #endregion
        #region property string BlueprintValue        
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                // A null value is allowed and means the attribute is not written.
                _blueprintValue = value;
            }
        }
        #endregion
        #region Property IBswInternalBehavior Target
        
        /// <summary>        
        /// Gets/sets the referred IBswInternalBehavior object.
        /// </summary> 
        /// <value>
        /// Target as type IBswInternalBehavior. If the ObjectRef reference is not initialized, null is returned.
        /// </value>
        public IBswInternalBehavior Target
        {
            get
            {
                // Target is gated on Dest: a target that is set but has a different Dest reads
                // back as null.
                if (Dest == BswInternalBehaviorSubtypesEnum.BSW_INTERNAL_BEHAVIOR)
                {
                    // The as-cast yields null if the referrable is not an IBswInternalBehavior.
                    return TargetAsReferrable as IBswInternalBehavior;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Assigning null clears the referrable but still sets Dest to
                // BSW_INTERNAL_BEHAVIOR.
                TargetAsReferrable = value;
                // Dest is set after the target, so both always describe the same subtype after
                // this setter.
                Dest = BswInternalBehaviorSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
            }
        }
        #endregion

        #region AcceptVisitor for VisitorPattern

        /// <summary>
        /// Implementation of the Visitor-Pattern of GOF. Calls Visit method
        /// on visitor with current type. Every deriving type has to implement.
        /// </summary>
        /// <param name="visitor">Visitor which contains the logic.</param>
        /// <param name="role">In- or Out- Role of the Anchestor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted reference is not visited, so it drops out of any traversal done through
            // visitors.
            if (IsDeleted) return;
            visitor.Visit(this, role);
        }

        #endregion

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Returns the only/shared ITypeDescriptor instance for this type.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy initialization without locking: concurrent first calls can build separate
                // descriptors, and only the last assignment is kept.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before it is filled means another thread can see a
                    // partially built descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(BswInternalBehaviorObjectRef));
                    // that helps XML serialization
                    _typeDescriptor.XsdName = "BswInternalBehaviorObjectRef";
                    _typeDescriptor.QualifiedName = "BswInternalBehaviorObjectRef";
                    // The base descriptor must already be initialized so that inherited properties
                    // resolve.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalBehaviorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Only Dest and BlueprintValue are added here. The inherited properties come
                    // from BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IBswInternalBehaviorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    // BlueprintValue is declared on the IRef descriptor, so its descriptor is
                    // taken from there.
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the ITypeDescriptor instance for the dynamic runtime type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Always the static shared descriptor, including for instances of derived types.
            return TypeDescriptor;
        }

        #endregion

        // ----------------------------------------------------------------------------
        #region GetPropertyValue

        /// <summary>
        /// Used for dynamic property mechanism; returns the property value for property propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Set to true, if property with name propertyName exists.</param>
        /// <returns>The property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base gets the first chance, so a base property with the same name hides the ones
            // below.
            object res = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return res;
            }
            else if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            else
            {
                // found is reset explicitly, because the base call may have left it in any state.
                found = false;
                return null;
            }
        }
        #endregion

        // ----------------------------------------------------------------------------
        #region SetPropertyValue

        /// <summary>
        /// Used for dynamic property mechanism; sets the property value for property propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Property value that shall be set.</param>
        /// <returns>True, if property with name propertyName exists.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base is tried first, matching the lookup order of GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "Dest")
            {
                // A direct unboxing cast: it throws on null or on any value that is not a boxed
                // BswInternalBehaviorSubtypesEnum.
                var val = (BswInternalBehaviorSubtypesEnum)(value);
                Dest = val;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                // A value that is not a string becomes null, which clears BlueprintValue without
                // an error and still returns true.
                var val = value as string;

                BlueprintValue = val;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Xml de/serialization related methods

        // ----------------------------------------------------------------------------
        #region WriteAttributesAsXml

        /// <summary>
        /// Serializes all attributes to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter as a target.</param>        
        /// <remarks>
        /// Some items are not symmetric, because the XML serialization
        /// has proven not to be bijective.
        /// </remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // The base attributes are written first, so they come before DEST in the element.
            base.WriteAttributesAsXml(xmlWriter);

            // DEST is always written, even when Dest still holds its default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores while XML values use hyphens. For example,
            // BSW_INTERNAL_BEHAVIOR is written as BSW-INTERNAL-BEHAVIOR.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is written only when it is non-null. An empty string is still
            // written as an empty attribute.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();

            }

        }
        #endregion

        // ----------------------------------------------------------------------------
        #region ReadAttributesFromXml

        /// <summary>
        /// Deserializes the current attribute of the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader as a source.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The reader is positioned on a single attribute; the base handles its own attributes
            // first.
            base.ReadAttributesFromXml(xmlReader);
            // The base is not told whether it consumed this attribute, so DEST is also checked
            // here after it has run.
            if (xmlReader.LocalName == "DEST")
            {
                BswInternalBehaviorSubtypesEnum value;
                // Hyphens are mapped back to underscores, reversing the write. If parsing fails,
                // Dest keeps its previous value, and the failure is handled inside TryParseEnum,
                // which is given this object and the property name.
                if(XmlFormatUtilities.TryParseEnum<BswInternalBehaviorSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    Dest = value;                    
                }
                // Returning here means the BLUEPRINT-VALUE branch is not checked for the same
                // attribute.
                return;
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The value is stored as read, with no hyphen mapping, so it round-trips
                // unchanged.
                BlueprintValue = xmlReader.ReadContentAsString();                
                return;
            }

        }
        #endregion

        #endregion
    }
    #endregion Class BswInternalBehaviorObjectRef
    // ------------------------------------------------------------------------

}
