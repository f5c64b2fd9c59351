/*
 * A typed list of method property entries. Add and Insert set each item's parent to the collection
 * itself, and AddNew makes an item through the factory and appends it via Add. These methods hide
 * the base ones with new, so calls made through a base-typed reference do not set the parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// SomeipMethodPropsCollection
    /// </summary>
    public class SomeipMethodPropsCollection : AutosarObjectCollection<ISomeipMethodProps>, ISomeipMethodPropsCollection
    {
        #region constructors
        /// <summary>
        /// SomeipMethodPropsCollection
        /// </summary>
        public SomeipMethodPropsCollection() : base()
        {
        }
        /// <summary>
        /// SomeipMethodPropsCollection
        /// </summary>
        public SomeipMethodPropsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region overrides
        /// <summary>
        /// Provides IAutosarObject.Add for SomeipMethodPropsCollection
        /// </summary>
        public new void Add( ISomeipMethodProps item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Provides IAutosarObject.AddNew for SomeipMethodPropsCollection
        /// </summary>
        public ISomeipMethodProps AddNew()
        {
            // Going through Add gives the new item its parent link.
            ISomeipMethodProps item = V4xxMain.Factory.CreateSomeipMethodProps();
            Add(item);
            return item;
        }
        /// <summary>
        /// Provides IAutosarObject.Insert for SomeipMethodPropsCollection
        /// </summary>
        public new void Insert( int index, ISomeipMethodProps item)
        {
            // The index is checked by the base Insert, and the parent is set only after the
            // insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }

}
