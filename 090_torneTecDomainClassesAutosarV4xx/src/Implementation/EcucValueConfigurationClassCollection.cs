/*
 * Holds a typed list of configuration class entries and makes the collection the parent of every
 * item added through Add, Insert or AddNew. AddNew creates the entry through the V4xx factory
 * before adding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    /// Specifies the ValueConfigurationClass of a parameter/reference for
    /// each ConfigurationVariant of the EcucModuleDef.
    ///</summary>
    public  class EcucValueConfigurationClassCollection : AutosarObjectCollection<IEcucValueConfigurationClass>,  IEcucValueConfigurationClassCollection
    {
        #region API
        #region constructors
        public EcucValueConfigurationClassCollection()
            : base() {}
        
        public EcucValueConfigurationClassCollection(IAutosarObjectBase parent)
            : base(parent) {}
        #endregion
        #region methods
        /// <summary>
        /// The new modifier hides the base Add, so a call through a base-typed reference runs
        /// base.Add without setting the parent.
        /// </summary>
        public new void Add(IEcucValueConfigurationClass item)
        {
            base.Add(item);
            // The parent is assigned only after base.Add returns. If base.Add throws, the item's
            // parent is left unchanged.
            item.ParentElement = this;
        }
        
        public IEcucValueConfigurationClass AddNew()
        {
            IEcucValueConfigurationClass result = V4xxMain.Factory.CreateEcucValueConfigurationClass();
            Add(result);
            return result;
        }
        
        /// <summary>
        /// This hides the base Insert in the same way as Add, and assigns the parent after
        /// insertion at index.
        /// </summary>
        public new void Insert(int index, IEcucValueConfigurationClass item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        #endregion
    } // of EcucValueConfigurationClassCollection
}
