namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Encapsulates a collection of objects of type EcucContainerValue_ParameterValue.
    /// </summary>
    public class EcucContainerValue_ParameterValuesCollection : AutosarObjectCollection<IEcucContainerValue_ParameterValue>, IEcucContainerValue_ParameterValuesCollection {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValue_ParameterValuesCollection"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerValue_ParameterValuesCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValue_ParameterValuesCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of this collection object.</param>
        public EcucContainerValue_ParameterValuesCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Searches each item's own short-name lookup in turn and returns the first hit, so with
        /// duplicates the earlier item wins; returns null when nothing matches or the collection is
        /// empty.
        /// </summary>
        public IAutosarReferrableObject this[string shortName] {
            get {
                foreach (IAutosarObject value in this) {
                    IAutosarReferrableObject foundObject = value[shortName];
                    if ((foundObject != null)) {
                        return foundObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets a collection of objects of a given type from a collection object.
        /// The objects returned can be modified via this collection object, i.e. changes made to the collection object are also reflected to the collection being returned.
        /// </summary>
        /// <typeparam name="TSub">The type of the objects of interest.</typeparam>
        /// <returns>
        /// A collection encapsulating a sorted list of references to all objects of the given type that belong to this collection object.
        /// </returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IEcucContainerValue_ParameterValue {
            // The subcollection wraps this collection rather than copying it, so later changes
            // here show up through it as well.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucContainerValue_ParameterValue>(this);
        }

        /// <summary>
        /// Add an existing item to the collection.
        /// </summary>
        /// <param name="item">The item is to be added to the collection.</param>
        public new void Add(IEcucContainerValue_ParameterValue item) {
            // Setting the parent after the base add keeps ownership consistent with Insert and the
            // AddNew methods.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new item of the given type to the collection.
        /// </summary>
        /// <typeparam name="TT">The type of the object to add.</typeparam>
        /// <returns>
        /// The new added item.
        /// </returns>
        public TT AddNew<TT>() where TT: class, IEcucContainerValue_ParameterValue {
            // Created through the factory so that the concrete type behind interface TT is
            // resolved there.
            TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>() ;
            this.Add(newObject);
            return newObject;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucAddInfoParamValue AddNewEcucAddInfoParamValue() {
            // Each typed creator goes through Add, so the new value's parent is always this
            // collection.
            IEcucAddInfoParamValue newObject = V4xxMain.Factory.CreateEcucAddInfoParamValue() ;
            this.Add(newObject);
            return newObject;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucNumericalParamValue AddNewEcucNumericalParamValue() {
            IEcucNumericalParamValue newObject = V4xxMain.Factory.CreateEcucNumericalParamValue() ;
            this.Add(newObject);
            return newObject;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucTextualParamValue AddNewEcucTextualParamValue() {
            IEcucTextualParamValue newObject = V4xxMain.Factory.CreateEcucTextualParamValue() ;
            this.Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IEcucContainerValue_ParameterValue item) {
            // The parent is assigned after insertion, in the same order as Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base sort.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
