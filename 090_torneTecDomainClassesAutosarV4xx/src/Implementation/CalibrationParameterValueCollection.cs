using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of calibration parameter values that makes itself the parent of every item added
    /// through Add, AddNew or Insert.
    /// </summary>
    public class CalibrationParameterValueCollection : AutosarObjectCollection<ICalibrationParameterValue>, ICalibrationParameterValueCollection
    {
        /// <summary>
        /// Creates a new instance of CalibrationParameterValueCollection.
        /// </summary>
        public CalibrationParameterValueCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of CalibrationParameterValueCollection.
        /// </summary>
        /// <param name="parent">
        /// The parent element of the new collection.
        /// </param>
        public CalibrationParameterValueCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Implements the indexer of <see cref="IAutosarReferrableCollection"/>.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object that is searched.
        /// </param>
        /// <returns>
        /// The object with the short name or <b>null</b> if no such object exists.
        /// </returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches each value in turn and returns the first match, so when two values hold
                // the same short name the earlier one in collection order wins; an empty
                // collection yields null.
                foreach (ICalibrationParameterValue child in this)
                {
                    IAutosarReferrableObject result = child[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }


        /// <summary>
        /// Adds the given object to the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added.
        /// </param>
        public void Add(ICalibrationParameterValue item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item is already in the collection when
            // it sees its new parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new object to the collection.
        /// </summary>
        /// <returns>
        /// The object that was added.
        /// </returns>
        public ICalibrationParameterValue AddNew()
        {
            // Built through the shared factory rather than a constructor, so whatever concrete
            // type the factory supplies ends up in the collection.
            ICalibrationParameterValue item = V4xxMain.Factory.CreateCalibrationParameterValue();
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
        public void Insert(int index, ICalibrationParameterValue item)
        {
            base.Insert(index, item);
            // As with Add, insertion must re-parent the item so that deletion and lookup can walk
            // up from it to this collection.
            item.ParentElement = this;
        }
    }

}
