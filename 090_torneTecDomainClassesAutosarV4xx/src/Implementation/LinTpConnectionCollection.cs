/*
 * Holds an ordered list of LIN TP connections and makes itself the parent of each connection added
 * or inserted through its own Add, AddNew or Insert. AddNew gets each new connection from the V4xx
 * factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinTpConnectionCollection : AutosarObjectCollection<ILinTpConnection>, ILinTpConnectionCollection
    {
        public LinTpConnectionCollection()
        {
        }

        public LinTpConnectionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Asks each connection in list order to find a referrable descendant with this short name
        /// and returns the first non-null hit. Returns null when none matches or the list is empty.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var element in this)
                {
                    var retVal = ((IAutosarObject)element)[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                return null;
            }
        }

        public new void Add(ILinTpConnection item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ILinTpConnection AddNew()
        {
            var newElement = V4xxMain.Factory.CreateLinTpConnection();
            Add(newElement);
            return newElement;
        }

        public new void Insert(int index, ILinTpConnection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
