namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Collection for objects of type <see cref="IField">IField</see>.
    /// </summary>
    public class FieldCollection :
        AutosarObjectCollection<IField>, IFieldCollection
    {
        #region Construction / Destruction
        /// <summary>
        /// Default constructor of <code>FieldCollection</code>.
        /// </summary>
        public FieldCollection()
        {
        }

        /// <summary>
        /// Constructor for the given parent element.
        /// </summary>
        /// <param name="parent">The given parent element.</param>
        public FieldCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion Construction / Destruction

        #region IReferrableCollection Members

        /// <summary>
        /// Returns the object of the collection with short name "shortName".
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The object of the collection with short name "shortName".</returns>
        public IField this[string shortName]
        {
            // Linear search returning the first match; with duplicate short names later items are
            // unreachable by name.
            get
            {
                foreach (IField item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Setting replaces the first match in place, null removes it, and an unmatched
            // non-null value is appended.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced item keeps its old ParentElement; only the new value is
                            // re-parented.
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
                if (value != null)
                {
                    // base.Add plus an explicit parent assignment, matching what Add does.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region ISortableCollection Members
        /// <summary>
        /// Explicit interface implementation forwarding to the inherited Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
        #endregion

        #region IAutosarObjectCollection<IField> Members
        /// <summary>
        /// Adds an object of type <see cref="IField">IField</see> to the collection.
        /// </summary>
        /// <param name="item">The object of type <see cref="IField">IField</see>
        /// to be added.</param>
        public void Add(IField item)
        {
            // Null items fail on the parent assignment after being stored in the collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of <see cref="IField">IField</see> and
        /// adds it to the collection.
        /// </summary>
        /// <returns>The new created object.</returns>
        public IField AddNew(string shortName = null)
        {
            // Created without a short name and added before naming, so the name is set while the
            // field already belongs to this collection.
            IField result = V4xxMain.Factory.CreateField(null);
            this.Add(result);
            // A null argument leaves the factory's default short name in place.
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Inserts an element of type <see cref="IField">IField</see>
        /// into the collection.
        /// </summary>
        /// <param name="index">Index at which the element is inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public void Insert(int index, IField item)
        {
            // Index range checking is left to the base Insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
