/*
 * Keeps the provided com specs of a port prototype in one mixed collection whose items can be of
 * several com spec kinds. Add, Insert, the generic AddNew<TT> and the per-kind AddNew methods all
 * set the item's ParentElement to this collection. The AddNew methods get their instances from
 * V4xxMain.Factory and then route them through Add. The string indexer searches inside the items
 * by short name. GetSubcollection passes this collection to a choice subcollection typed to one
 * com spec kind.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Collections.Generic;

    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    ///  Autosar collection class for AbstractProvidedPortPrototype_ProvidedComSpec.
    /// </summary>
    public class AbstractProvidedPortPrototype_ProvidedComSpecsCollection : AutosarObjectCollection<IAbstractProvidedPortPrototype_ProvidedComSpec>, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection {
        #region Constructors (2) 

        public AbstractProvidedPortPrototype_ProvidedComSpecsCollection()
            : base() {
        }

        public AbstractProvidedPortPrototype_ProvidedComSpecsCollection(IAutosarObjectBase parent)
            : base(parent) {
        }

        #endregion Constructors 
        #region Properties (1) 

        /// <summary>
        /// Asks each item, in enumeration order, for the short name through that item's own string
        /// indexer and returns the first non-null hit. For example, if the second and fourth items
        /// both resolve the name, the second item's result is returned. An empty collection, or no
        /// match, yields null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName] {
            get {
                IAutosarReferrableObject res;
                IEnumerator<IAbstractProvidedPortPrototype_ProvidedComSpec> en = this.GetEnumerator();
                while (en.MoveNext()) {
                    res = en.Current[shortName];
                    if (res != null) {
                        return res;
                    }
                }
                return null;
            }
        }

        #endregion Properties 
        #region Methods (12) 

        // Public Methods (11) 

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IAbstractProvidedPortPrototype_ProvidedComSpec {
            // A new wrapper is built on each call and is handed this collection itself.
            return new AutosarObjectChoiceSubcollection<TSub, IAbstractProvidedPortPrototype_ProvidedComSpec>(this);
        }

        public void Add(IAbstractProvidedPortPrototype_ProvidedComSpec item) {
            base.Add(item);
            // The back link is set after storing, so the item's parent is this collection rather
            // than the collection's own parent.
            item.ParentElement = this;
        }

        public TT AddNew<TT>() where TT : class, IAbstractProvidedPortPrototype_ProvidedComSpec {
            // The factory chooses the concrete class for TT, and the item then goes through
            // this.Add so its ParentElement is set like any other.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(item);
            return item;
        }

        public IFieldSenderComSpec AddNewFieldSenderComSpec() {
            // Each AddNew method below follows the same pattern: the factory creates one concrete
            // kind, and this.Add stores it and sets its parent.
            IFieldSenderComSpec item = V4xxMain.Factory.CreateFieldSenderComSpec();
            this.Add(item);
            return item;
        }

        public IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec() {
            IModeSwitchSenderComSpec item = V4xxMain.Factory.CreateModeSwitchSenderComSpec();
            this.Add(item);
            return item;
        }

        public INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec() {
            INonqueuedSenderComSpec item = V4xxMain.Factory.CreateNonqueuedSenderComSpec();
            this.Add(item);
            return item;
        }

        public INvProvideComSpec AddNewNvProvideComSpec() {
            INvProvideComSpec item = V4xxMain.Factory.CreateNvProvideComSpec();
            this.Add(item);
            return item;
        }

        public IParameterProvideComSpec AddNewParameterProvideComSpec() {
            IParameterProvideComSpec item = V4xxMain.Factory.CreateParameterProvideComSpec();
            this.Add(item);
            return item;
        }

        public IQueuedSenderComSpec AddNewQueuedSenderComSpec() {
            IQueuedSenderComSpec item = V4xxMain.Factory.CreateQueuedSenderComSpec();
            this.Add(item);
            return item;
        }

        public IServerComSpec AddNewServerComSpec() {
            IServerComSpec item = V4xxMain.Factory.CreateServerComSpec();
            this.Add(item);
            return item;
        }

        public void Insert(int index, IAbstractProvidedPortPrototype_ProvidedComSpec item) {
            base.Insert(index, item);
            // Insert keeps the same back-link rule as Add, whatever the position.
            item.ParentElement = this;
        }
        /// <summary>
        /// Reachable only through an ISortableCollection reference; the ordering is left to the
        /// base class.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
        #endregion Methods 
    }
}
