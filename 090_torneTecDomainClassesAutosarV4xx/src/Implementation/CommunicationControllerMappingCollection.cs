/*
 * Holds communication controller mappings in an AutosarObjectCollection. Each item's parent is set
 * to the collection, whether the item arrives through Add, Insert or AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class CommunicationControllerMappingCollection : AutosarObjectCollection<ICommunicationControllerMapping>, ICommunicationControllerMappingCollection
    {
        #region Constructors

        public CommunicationControllerMappingCollection()
        {
        }

        public CommunicationControllerMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Specific Collection Methods

        public void Add(ICommunicationControllerMapping item)
        {
            base.Add(item);
            // The parent is set after the base add, so it points at this collection and not at the
            // collection's owner.
            item.ParentElement = this;
        }

        public ICommunicationControllerMapping AddNew()
        {
            // New mappings come from the shared V4xx factory and go through Add, so their parent
            // is set as well.
            var newItem = V4xxMain.Factory.CreateCommunicationControllerMapping();
            Add(newItem);
            return newItem;
        }

        public void Insert(int index, ICommunicationControllerMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
