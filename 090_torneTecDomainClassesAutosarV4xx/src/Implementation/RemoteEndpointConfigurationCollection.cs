#region Using directives
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Auto-generated helper class which implements IRemoteEndpointConfigurationCollection.
    /// </summary>
    public partial class RemoteEndpointConfigurationCollection
       : AutosarObjectCollection<IRemoteEndpointConfiguration>,
          IRemoteEndpointConfigurationCollection
    {
        #region Construction and Destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public RemoteEndpointConfigurationCollection()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public RemoteEndpointConfigurationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region ICollection<IRemoteEndpointConfiguration>

        public void Add(IRemoteEndpointConfiguration item)
        {
            base.Add(item);
            // The parent is set after the base has taken the item, so the item's ancestor chain
            // runs through this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IRemoteEndpointConfiguration instance and adds it to the collection.
        /// </summary>
        /// <returns>A new IRemoteEndpointConfiguration instance.</returns>
        public IRemoteEndpointConfiguration AddNew()
        {
            // The new item comes from the V4xx factory, not a direct constructor, and Add then
            // attaches it to this collection.
            IRemoteEndpointConfiguration newItem = V4xxMain.Factory.CreateRemoteEndpointConfiguration();
            Add(newItem);
            return newItem;
        } // end of RemoteEndpointConfigurationCollection.AddNew()

        public void Insert(int index, IRemoteEndpointConfiguration item)
        {
            // Insert sets the parent the same way as Add, so items added by either route end up
            // with the same parent link.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

    } // end of partial class RemoteEndpointConfigurationCollection
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
