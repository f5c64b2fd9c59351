using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection with elements of type ITransformationPropsSet_TransformationProps.
    /// </summary>
    public class TransformationPropsSet_TransformationPropssCollection : Foundation.Implementation.AutosarObjectCollection<ITransformationPropsSet_TransformationProps>, ITransformationPropsSet_TransformationPropssCollection
    {
        #region constructors

        /// <summary>
        /// Creates a new TransformationPropsSet_TransformationPropssCollection.
        /// </summary>
        public TransformationPropsSet_TransformationPropssCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new TransformationPropsSet_TransformationPropssCollection.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TransformationPropsSet_TransformationPropssCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion //constructors

        #region operations

        #region TransformationPropsSet_TransformationPropssCollection members

        /// <summary>
        /// Gets or sets an object by its short name attribute.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <value>An ITransformationPropsSet_TransformationProps.</value>
        public ITransformationPropsSet_TransformationProps this[string shortName]
        {
            // Returns the first item whose short name matches by ordinal string equality, or null
            // if none match.
            get
            {
                foreach (ITransformationPropsSet_TransformationProps item in this)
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
                // Only the first matching item is affected. A non-null value replaces it at the
                // same position, and null removes it.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        else
                        {
                            RemoveAt(i);
                            return;
                        }
                    }
                }
                // When no item has the name, a non-null value is appended. A null value leaves the
                // collection unchanged.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the sub collection of type T to which this collection belongs.
        /// </summary>
        /// <typeparam name="TSub">The type of the children.</typeparam>
        /// <returns>An IAutosarObjectSubcollection.</returns>
        public Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITransformationPropsSet_TransformationProps
        {
            // Gives a view restricted to items of type TSub. It is built on this collection with
            // each call.
            return new Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, ITransformationPropsSet_TransformationProps>(this);
        }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(ITransformationPropsSet_TransformationProps item)
        {
            // Every item added through this method gets this collection as its parent element.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element of a given type to the collection.
        /// </summary>
        /// <typeparam name="TT">The type of the child to be added.</typeparam>
        /// <param name="shortName">The optional parameter "shortName"...</param>
        /// <returns>The given type.</returns>
        public TT AddNew<TT>(string shortName = null) where TT : class, ITransformationPropsSet_TransformationProps
        {
            // The item is added before the short name is assigned, so it already has its parent
            // when the name is set. Passing null keeps whatever name the factory gave it.
            TT obj = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
        }

        /// <summary>
        /// Creates and adds a new object of the given type to the current collection.
        /// </summary>
        /// <returns>An IApSomeipTransformationProps.</returns>
        public IApSomeipTransformationProps AddNewApSomeipTransformationProps(string shortName = null)
        {
            // The factory is always called without a name. The name, if given, is set only after
            // the object has joined the collection.
            IApSomeipTransformationProps obj = V4xxMain.Factory.CreateApSomeipTransformationProps(null);
            this.Add(obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
        }

        /// <summary>
        /// Creates and adds a new object of the given type to the current collection.
        /// </summary>
        /// <returns>An ISomeipTransformationProps.</returns>
        public ISomeipTransformationProps AddNewSomeipTransformationProps(string shortName = null)
        {
            ISomeipTransformationProps obj = V4xxMain.Factory.CreateSomeipTransformationProps(null);
            this.Add(obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
        }

        /// <summary>
        /// Creates and adds a new object of the given type to the current collection.
        /// </summary>
        /// <returns>An IUserDefinedTransformationProps.</returns>
        public IUserDefinedTransformationProps AddNewUserDefinedTransformationProps(string shortName = null)
        {
            IUserDefinedTransformationProps obj = V4xxMain.Factory.CreateUserDefinedTransformationProps(null);
            this.Add(obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, ITransformationPropsSet_TransformationProps item)
        {
            // The position follows the base list's Insert rules, and the inserted item is
            // reparented to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the collection using the standard comparison.
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion

        #endregion //TransformationPropsSet_TransformationPropssCollection members

        #endregion //operations

    }
}
