namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// C# representation of element $SYSTEM-MAPPING-SIGNAL-PATH-CONSTRAINT$.
    /// </summary>
    public class SystemMapping_SignalPathConstraintsCollection : AutosarObjectCollection<ISystemMapping_SignalPathConstraint>, ISystemMapping_SignalPathConstraintsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemMapping_SignalPathConstraintsCollection() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemMapping_SignalPathConstraintsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region ISystemMapping_SignalPathConstraintsCollection Members

        /// <summary>
        /// Indexer to get the value from <see cref="ISystemMapping_SignalPathConstraint"/> collection.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            // First non-null result from asking each item's indexer, in list order; later items
            // that also resolve the name are never consulted.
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
                // Null on an empty list or when no item resolves the name. This indexer is
                // read-only.
                return null;
            }
        }

        /// <summary>
        /// Returns a subcollection including all items of type TSub.
        /// </summary>
        /// <typeparam name="TSub">Type of interface implemented by the elements of the subcollection.</typeparam>
        /// <returns>Returns the new subcollection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISystemMapping_SignalPathConstraint
        {
            return new AutosarObjectChoiceSubcollection<TSub, ISystemMapping_SignalPathConstraint>(this);
        }

        /// <summary>
        /// Adds an object to the end of the IList and specifies this collection as its parent element.
        /// </summary>
        /// <param name="item">The object to be added to the end of the IList.</param>
        public void Add(ISystemMapping_SignalPathConstraint item)
        {
            // Keeps the rule that every item in the list points back to this collection as its
            // parent.
            base.Add(item);
            item.ParentElement = this;
           	
        }

        /// <summary>
        /// Creates a new object of type TT and adds it to this collection.
        /// </summary>
        /// <typeparam name="TT">The type of the new item.</typeparam>
        public TT AddNew<TT>() where TT : class, ISystemMapping_SignalPathConstraint
        {
            // There is no naming step; the caller sets any identity on the returned item.
            var value = V4xxMain.Factory.CreateInstanceOf<TT>();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ICommonSignalPath"/> and adds this object in the given collection. It returns an instance of <see cref="ICommonSignalPath"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ICommonSignalPath"/>.</returns>
        public ICommonSignalPath AddNewCommonSignalPath()
        {
            // Appended at the end through Add, so the parent link is set.
            var value = V4xxMain.Factory.CreateCommonSignalPath();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IForbiddenSignalPath"/> and adds this object in the given collection. It returns an instance of <see cref="IForbiddenSignalPath"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IForbiddenSignalPath"/>.</returns>
        public IForbiddenSignalPath AddNewForbiddenSignalPath()
        {
            var value = V4xxMain.Factory.CreateForbiddenSignalPath();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="IPermissibleSignalPath"/> and adds this object in the given collection. It returns an instance of <see cref="IPermissibleSignalPath"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="IPermissibleSignalPath"/>.</returns>
        public IPermissibleSignalPath AddNewPermissibleSignalPath()
        {
            var value = V4xxMain.Factory.CreatePermissibleSignalPath();
            Add(value);
            return value;
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISeparateSignalPath"/> and adds this object in the given collection. It returns an instance of <see cref="ISeparateSignalPath"/> that has just been created.
        /// </summary>
        /// <returns>A new instance of <see cref="ISeparateSignalPath"/>.</returns>
        public ISeparateSignalPath AddNewSeparateSignalPath()
        {
            var value = V4xxMain.Factory.CreateSeparateSignalPath();
            Add(value);
            return value;
        }

        /// <summary>
        /// Inserts an item to this list and specifies this collection as its parent element.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IList.</param>
        public void Insert(int index, ISystemMapping_SignalPathConstraint item)
        {
            // Parent is set after the base insert, which checks the index first.
            base.Insert(index, item);
            item.ParentElement = this;
           	
        }

        #endregion ISystemMapping_SignalPathConstraintsCollection Members
    }
}
