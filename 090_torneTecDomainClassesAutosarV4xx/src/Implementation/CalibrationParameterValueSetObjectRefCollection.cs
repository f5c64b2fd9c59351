using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of references that makes itself the parent of every reference added through Add,
    /// AddNew or Insert.
    /// </summary>
    public class CalibrationParameterValueSetObjectRefCollection : AutosarObjectCollection<ICalibrationParameterValueSetObjectRef>, ICalibrationParameterValueSetObjectRefCollection
    {
        /// <summary>
        /// Creates a new instance of CalibrationParameterValueSetObjectRefCollection.
        /// </summary>
        public CalibrationParameterValueSetObjectRefCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of CalibrationParameterValueSetObjectRefCollection.
        /// </summary>
        /// <param name="parent">
        /// The parent element of the new collection.
        /// </param>
        public CalibrationParameterValueSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds the given object to the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added.
        /// </param>
        public void Add(ICalibrationParameterValueSetObjectRef item)
        {
            base.Add(item);
            // Sets the parent after the base add, as in the other collection, so each reference
            // can reach its owner.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new object to the collection.
        /// </summary>
        /// <returns>
        /// The object that was added.
        /// </returns>
        public ICalibrationParameterValueSetObjectRef AddNew()
        {
            // Built with a direct constructor, so the new reference has no parent until Add
            // assigns this collection.
            ICalibrationParameterValueSetObjectRef item = new CalibrationParameterValueSetObjectRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Insert the specified item to this collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which <paramref name="item"/> should be inserted.
        /// </param>
        /// <param name="item">
        /// The item to be inserted.
        /// </param>
        public new void Insert(int index, ICalibrationParameterValueSetObjectRef item)
        {
            base.Insert(index, item);
            // Re-parents the inserted reference just as Add does.
            item.ParentElement = this;
        }

        /// <summary>
        /// The explicit interface implementation sends generic sort requests to the collection's
        /// own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }

}
