/*
 * Holds the variable references of an individual software axis and keeps each stored item's
 * ParentElement pointing at this collection, whether it enters through Add, Insert or one of the
 * AddNew helpers. The helpers create the item without a parent and then route it through Add,
 * which does the linking.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SwAxisIndividual_SwVariableRefsCollection : AutosarObjectCollection<ISwAxisIndividual_SwVariableRef>, ISwAxisIndividual_SwVariableRefsCollection
    {
    #region Constructors
        public SwAxisIndividual_SwVariableRefsCollection()
        {
        }
    
        public SwAxisIndividual_SwVariableRefsCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }
    #endregion	
    #region Methods
    
        /// <summary>
        /// Returns a subcollection for the item subtype TSub, built over this same collection and
        /// created anew on each call.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwAxisIndividual_SwVariableRef
        {
            return new AutosarObjectChoiceSubcollection<TSub, ISwAxisIndividual_SwVariableRef>(this);
        }
    
        /// <summary>
        /// Hides the base Add so the parent link is set right after the item is stored; a call made
        /// through a reference typed as the base class binds to the base Add instead.
        /// </summary>
        public new void Add(ISwAxisIndividual_SwVariableRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
    
        public TT AddNew<TT>() where TT : class, ISwAxisIndividual_SwVariableRef
        {
            TT theNewItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(theNewItem);
            return theNewItem;
        }
        
        public IAutosarVariableRef AddNewAutosarVariableRef()
        {
            IAutosarVariableRef theNewItem = V4xxMain.Factory.CreateAutosarVariableRef();
            Add(theNewItem);
            return theNewItem;
        }
        
        public IMcDataInstanceObjectRef AddNewMcDataInstanceObjectRef()
        {
            // Built with new rather than through the factory, unlike the other two helpers.
            IMcDataInstanceObjectRef theNewItem = new McDataInstanceObjectRef();
            Add(theNewItem);
            return theNewItem;
        }
        
        public void Insert(int index, ISwAxisIndividual_SwVariableRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    #endregion
    }
}
