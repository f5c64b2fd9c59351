using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of DataTransformation objects that keeps each member's parent pointing at the
    /// collection.
    /// </summary>
    public class DataTransformationCollection : AutosarObjectCollection<IDataTransformation>, IDataTransformationCollection
    {
        #region Constructors

        public DataTransformationCollection()
        {
        }

        public DataTransformationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region "Object Identifier Interface Implementation"

        public IDataTransformation this[string shortName]
        {
            get
            {
                // Linear search that returns the first match, so with duplicate short names later
                // entries cannot be reached this way.
                foreach (IDataTransformation object2Check in this)
                    if (object2Check.ShortName == shortName)
                        return object2Check;
                return null;
            }

            set
            {
                // Setting replaces the first item with that short name, or removes it when value
                // is null; if no item matches, a non-null value is appended and null does nothing.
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
                            RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion


        #region "Child Handling"

        /// <summary>
        ///  Adds the given DataTransformation object to the collection and sets its parent property.
        /// </summary>
        ///
        /// <param name="item">Reference of AUTOSAR object of type DataTransformation.</param>
        ///
        public new void Add(IDataTransformation item)
        {
            base.Add(item);
            // A null item throws here, after base.Add has already stored it.
            item.ParentElement = this;
        }

        #endregion

		#region AddNew operation

		/// <summary>
        /// Creates a new AUTOSAR object of type DataTransformation, adds it to the collection,
        /// sets its ShortName (a random one, if argument is null) and returns its reference.
        /// </summary>
        /// <returns>Reference of the newly added element</returns>
        public new IDataTransformation AddNew(string shortName = null)
        {
            // The object is created without a parent and adopted by Add. The short name is set
            // after adding, so when shortName is null the name chosen by the factory is kept.
            IDataTransformation newObject = V4xxMain.Factory.CreateDataTransformation(null);
            Add(newObject);
			if (shortName != null)
            	newObject.ShortName = shortName;
            return newObject;
        }

		#endregion

		#region Insertion of objects

		/// <summary>
        /// Inserts a DataTransformation element into the collection and sets its parent property at the specified index.
        /// </summary>
        /// <param name="index">Index where to insert the given value.</param>
        /// <param name="item">Reference of the object which is to be inserted in the collection.</param>
        public new void Insert(int index, IDataTransformation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion


    }
}
