namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar;
    // <<AUTORIGHTS-V4xx_USER_IMPLEMENTATION_USINGS-PLSE>> Do not delete or modify this comment!
    // <</AUTORIGHTS-V4xx_USER_IMPLEMENTATION_USINGS-PLSE>>

    /// <summary>
    /// Collection of SecOcJobRequirement instances.
    /// </summary>
    public class SecOcJobRequirementCollection : AutosarObjectCollection<ISecOcJobRequirement>, ISecOcJobRequirementCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SecOcJobRequirementCollection() : base() {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent"></param>
        public SecOcJobRequirementCollection(IAutosarObjectBase parent) : base(parent) {}
        #region IAutosarObjectCollection<ISecOcJobRequirement> members
        /// <summary>
        /// Gets or sets a value in the list by it's short name.
        /// </summary>
        /// <param name="shortName">Short name of the searched object.</param>
        /// <returns>Found object in this collection, or null if no object with the given name exists.</returns>
        public ISecOcJobRequirement this[string shortName]
        {
            get
            {
                // Linear search in list order that returns the first element with an equal short
                // name, or null if there is none.
                IEnumerator<ISecOcJobRequirement> enumerator = ((List<ISecOcJobRequirement>)this).GetEnumerator();
                while(enumerator.MoveNext())
                {
                    ISecOcJobRequirement current = enumerator.Current;
                    if(current.ShortName == shortName)
                    {
                        return current;
                    }
                }
                return null;
            }
            set
            {
                for(int i = 0; i < ((List<ISecOcJobRequirement>)this).Count; i++)
                {
                    // Only the first match is affected: null removes it and a non-null value
                    // replaces it. If nothing matches, a non-null value is appended. The key is
                    // not checked against the value's own ShortName.
                    if(base[i].ShortName == shortName)
                    {
                        if(value == null)
                        {
                            ((List<ISecOcJobRequirement>)this).RemoveAt(i);
                        }
                        else
                        {
                            base[i] = value;
                            // The new element is re-parented to this collection. The replaced
                            // element keeps its old ParentElement.
                            value.ParentElement = this;
                        }
                        return;
                    }
                }
                if(value != null)
                {
                    ((List<ISecOcJobRequirement>)this).Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region IList<TItem> members
        /// <summary>
        /// Adds an element at the end of the list and sets the given parent.
        /// </summary>
        /// <param name="item">The element to be added.</param>
        public new void Add(ISecOcJobRequirement item)
        {
            ((List<ISecOcJobRequirement>)(this)).Add(item);
            // Every element added through this method gets this collection as its parent.
            item.ParentElement = this;
        }
        #endregion
        #region AddNew
        /// <summary>
        /// Adds an object of type ISecOcJobRequirement at the end.
        /// </summary>
        /// <param name="shortName">An optional short name of the new object.</param>
        /// <returns>The new instance.</returns>
        public ISecOcJobRequirement AddNew(string shortName = null)
        {
            // The item is created without a parent because Add assigns it. The short name is set
            // after adding, so passing null leaves the factory's default.
            ISecOcJobRequirement item = V4xxMain.Factory.CreateSecOcJobRequirement(null);
            Add(item);
            if(shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Inserts an element at the specified position and sets the given parent.
        /// </summary>
        /// <param name="index">Zero-based index specifying where to put the new element.</param>
        /// <param name="item">The element to be inserted.</param>
        public new void Insert(int index, ISecOcJobRequirement item)
        {
            ((List<ISecOcJobRequirement>)(this)).Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
        #region ISortableCollection members
        /// <summary>
        /// Sorts the elements of this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<ISecOcJobRequirement>)(this)).Sort();
        }
        #endregion
    }
}
