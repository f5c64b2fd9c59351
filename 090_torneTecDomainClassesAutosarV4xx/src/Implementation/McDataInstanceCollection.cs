/*
 * Holds a list of IMcDataInstance children and keeps each added or replaced item's ParentElement
 * pointing at this collection. Items can be looked up, replaced or removed by ShortName through
 * the string indexer, or created through the factory with AddNew. Add, Insert and the indexer's
 * setter set ParentElement after the base list operation, so no item enters the list through these
 * members without being parented.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class McDataInstanceCollection:AutosarObjectCollection<IMcDataInstance>, IMcDataInstanceCollection
    {
        
        #region Constructors
        public McDataInstanceCollection():base()
        {
        }
        
        public McDataInstanceCollection(IAutosarObjectBase parent):base(parent)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Matching uses ordinal string equality on ShortName and stops at the first hit, so with
        /// duplicate names the lowest-index item wins. The getter returns null when nothing
        /// matches.
        /// </summary>
        public IMcDataInstance this[string shortName]
        {
            get
            {
                IEnumerator<IMcDataInstance> iter = this.GetEnumerator();
                while (iter.MoveNext())
                {
                    IMcDataInstance child = iter.Current;
                    if (child.ShortName == shortName)
                    {
                        return child;
                    }
                }
                return null;
            }
            // For a name already present, null removes that first match and a non-null value
            // replaces it in place. For an absent name, a non-null value is appended and null does
            // nothing. The replacement is not renamed, so after coll["a"] = x with x.ShortName
            // "b", coll["a"] reads null.
            set
            {
                for (int i = 0; i < this.Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value == null)
                        {
                            RemoveAt(i);
                        }
                        else
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        
        #region Methods
        public void Add(IMcDataInstance item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public IMcDataInstance AddNew(string shortName = null)
        {
            // The name is set after Add, so the item is already parented when ShortName changes.
            // With a null shortName, ShortName stays as the factory created it.
            IMcDataInstance newChild = V4xxMain.Factory.CreateMcDataInstance();
            Add(newChild);
            if (shortName != null)
            {
                newChild.ShortName = shortName;
            }
            return newChild;
        }
        
        public void Insert(int index, IMcDataInstance item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
