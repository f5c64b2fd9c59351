using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class J1939ControllerApplicationToJ1939NmNodeMappingCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IJ1939ControllerApplicationToJ1939NmNodeMapping>, IJ1939ControllerApplicationToJ1939NmNodeMappingCollection      
    {
    
        
        /// <summary>constructor.</summary>
        public J1939ControllerApplicationToJ1939NmNodeMappingCollection()
        {
        }
        
        /// <summary>constructor.</summary>
        public J1939ControllerApplicationToJ1939NmNodeMappingCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): 
                base(parent)
        { 
        }
        
        /// <summary>Adds an element to the collection and sets the ParentElement of added item.</summary>
        public void Add(IJ1939ControllerApplicationToJ1939NmNodeMapping item)
        {
            // The item is added before its parent is set, so a null item fails at the parent
            // assignment after the base Add has already run.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>creates a new instance of <see cref="IJ1939ControllerApplicationToJ1939NmNodeMapping"/> and adds it to the collection.</summary>
        public IJ1939ControllerApplicationToJ1939NmNodeMapping AddNew()
        {
            // The factory creates the item, and Add attaches it so its parent is this collection.
            IJ1939ControllerApplicationToJ1939NmNodeMapping item = V4xxMain.Factory.CreateJ1939ControllerApplicationToJ1939NmNodeMapping();
            Add(item);
            return item;
        }
        
        /// <summary>Inserts an element into the collection and sets the ParentElement of inserted item</summary>
        public void Insert(int index, IJ1939ControllerApplicationToJ1939NmNodeMapping item)
        {
            // The same order as Add applies here: insert first, then set the parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
