namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// C# representation of element $SYSTEM-MAPPING-CONSTRAINT$.
    /// </summary>
    public class SystemMapping_MappingConstraintsCollection : AutosarObjectCollection<ISystemMapping_MappingConstraint>, ISystemMapping_MappingConstraintsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemMapping_MappingConstraintsCollection() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemMapping_MappingConstraintsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region ISystemMapping_MappingConstraintsCollection Members

        /// <summary>
        /// Indexer to get the value from <see cref="ISystemMapping_MappingConstraint"/> collection.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            // Each item resolves the name through its own indexer. The first non-null result in
            // list order is returned, and later matches are never reached.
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
                // Null means no item resolved the name, and also covers an empty list.
                return null;
            }
        }

        /// <summary>
        /// Returns a subcollection including all items of type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of interface implemented by the elements of the subcollection.</typeparam>
        /// <returns>Returns the new subcollection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_MappingConstraint
        {
            return new AutosarObjectChoiceSubcollection<TSub, ISystemMapping_MappingConstraint>(this);
        }

        /// <summary>
        /// Adds an object to the end of the IList and specifies this collection as its parent element.
        /// </summary>
        /// <param name="item">The object to be added to the end of the IList.</param>
        public void Add(ISystemMapping_MappingConstraint item)
        {
            // Sets the parent after the base add; a null item fails on the parent assignment.
            base.Add(item);
            item.ParentElement = this;
           	
        }

        /// <summary>
        /// Creates a new object of type TT and adds it to this collection.
        /// </summary>
        /// <typeparam name="TT">The type of the new item.</typeparam>
        public TT AddNew<TT>() where TT : class, ISystemMapping_MappingConstraint
        {
            // Creation goes through the factory, so TT must be a type the factory can build. Add
            // then sets the parent.
            var value = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IComponentClustering"/> and adds this object in the given collection. It returns an instance of <see cref="IComponentClustering"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IComponentClustering"/>.</returns>
        public IComponentClustering AddNewComponentClustering()
        {
            // The item is created without a name and appended at the end.
            var value = V4xxMain.Factory.CreateComponentClustering();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IComponentSeparation"/> and adds this object in the given collection. It returns an instance of <see cref="IComponentSeparation"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IComponentSeparation"/>.</returns>
        public IComponentSeparation AddNewComponentSeparation()
        {
            var value = V4xxMain.Factory.CreateComponentSeparation();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISwcToEcuMappingConstraint"/> and adds this object in the given collection. It returns an instance of <see cref="ISwcToEcuMappingConstraint"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ISwcToEcuMappingConstraint"/>.</returns>
        public ISwcToEcuMappingConstraint AddNewSwcToEcuMappingConstraint()
        {
            var value = V4xxMain.Factory.CreateSwcToEcuMappingConstraint();
            Add(value);
            return value;
        }

        /// <summary>
        /// Inserts an item to this list and specifies this collection as its parent element.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IList.</param>
        public void Insert(int index, ISystemMapping_MappingConstraint item)
        {
            // Parent is set only after the base insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
           	
        }

        #endregion ISystemMapping_MappingConstraintsCollection Members
    }
}
