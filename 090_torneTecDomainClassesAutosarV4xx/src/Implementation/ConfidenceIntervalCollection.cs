/*
 * An ordered collection of confidence intervals whose Add and Insert also set each item's parent
 * to the collection itself. AddNew creates an interval through the factory and appends it in the
 * same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ConfidenceIntervalCollection : AutosarObjectCollection<IConfidenceInterval>, IConfidenceIntervalCollection
    {
        #region Constructors
        // Constructor for native creation of AutosarObject instance.
        public ConfidenceIntervalCollection () { }

        // Constructor for native creation of AutosarObject instance.
        public ConfidenceIntervalCollection (IAutosarObjectBase parent) : base (parent) { }
        #endregion

        #region Methods
        public void Add (IConfidenceInterval item)
        {
            base.Add(item);
            // The parent recorded on the item is this collection, not the object that owns the
            // collection.
            item.ParentElement = this;
        }
        public IConfidenceInterval AddNew()
        {
            // The new interval gets its parent from Add, so the factory call itself needs no
            // parent argument.
            IConfidenceInterval instance = V4xxMain.Factory.CreateConfidenceInterval();
            this.Add(instance);
            return instance;
        }
        public void Insert (int index, IConfidenceInterval item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #region Properties
        #endregion

    }
}
