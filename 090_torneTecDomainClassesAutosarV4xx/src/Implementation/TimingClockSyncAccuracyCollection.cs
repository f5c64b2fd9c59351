/*
 * Holds TimingClockSyncAccuracy items and makes the collection the parent of every item placed
 * through Add, Insert, AddNew or the short-name indexer. It also offers lookup and replacement by
 * short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// Collection class to handle objects of type TimingClockSyncAccuracy.
    ///</summary>
    public class TimingClockSyncAccuracyCollection : AutosarObjectCollection<ITimingClockSyncAccuracy>, ITimingClockSyncAccuracyCollection
    {
        #region Construction

        /// <summary>
        /// Default constructor
        /// </summary>
        public TimingClockSyncAccuracyCollection()
            : base()
        { }

        /// <summary>
        /// Constructor. Assigns the parent.
        /// </summary>
        /// <param name="parent"></param>
        public TimingClockSyncAccuracyCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        #endregion

        #region IAutosarObjectCollection<TimingClockSyncAccuracy> Members

        /// <summary>
        /// Getting returns the first item whose ShortName equals the key, or null. Setting replaces
        /// the first match, or removes it when the value is null, and appends a non-null value when
        /// nothing matches. Null with no match changes nothing.
        /// </summary>
        public ITimingClockSyncAccuracy this[string shortName]
        {
            get
            {
                foreach (ITimingClockSyncAccuracy item in this)
                    if (item.ShortName == shortName)
                        return item;
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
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
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(ITimingClockSyncAccuracy item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <param name="shortName">Release: 4.1.2</param>
        public ITimingClockSyncAccuracy AddNew(string shortName = null)
        {
            // The item is created without a parent; Add then makes this collection its parent. The
            // short name is set afterwards, and only when one is given.
            var item = V4xxMain.Factory.CreateTimingClockSyncAccuracy(null) as ITimingClockSyncAccuracy;
            Add(item);
            if (shortName != null)
                item.ShortName = shortName;
            return item;
        }

        public void Insert(int index, ITimingClockSyncAccuracy item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Lets ISortableCollection callers sort through the collection's own Sort method.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
