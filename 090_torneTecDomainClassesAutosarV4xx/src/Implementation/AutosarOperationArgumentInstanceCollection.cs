/*
 * Keeps an ordered list of operation argument instances and makes the collection the parent of
 * each item it adds, inserts or stores by short name. Items are found by comparing short names in
 * list order, and AddNew creates, attaches and names a fresh item in one call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;

	public class AutosarOperationArgumentInstanceCollection : AutosarObjectCollection<IAutosarOperationArgumentInstance>, IAutosarOperationArgumentInstanceCollection 
	{
		#region constructors

		public AutosarOperationArgumentInstanceCollection()
        {
        }

        
        public AutosarOperationArgumentInstanceCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

		#endregion

		#region IReferrableCollection members

		/// <summary>
		/// Linear search: the first item whose ShortName equals the key is returned, and null means
		/// none matched.
		/// </summary>
		public new IAutosarOperationArgumentInstance this[string shortName]
		{
			get
			{
                foreach (IAutosarOperationArgumentInstance item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Replaces the first match, or removes it when the value is null. With no match, a
			// non-null value is appended and a null value is ignored.
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
                            value.ParentElement = this;
							return;
						}
                        this.RemoveAt(i);
                        return;
					}
				}
				if (value != null)
				{
					this.Add(value);
                    value.ParentElement = this;
				}
			}
		}

        #endregion
        #region IList<IAutosarOperationArgumentInstance> methods

        public void Add(IAutosarOperationArgumentInstance item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        #endregion

        #region IAutosarOperationArgumentInstanceCollection members

        /// <summary>
        /// The item is added before its short name is set, so it already has this collection as
        /// parent when it is named; a null shortName leaves the name unset.
        /// </summary>
        public IAutosarOperationArgumentInstance AddNew(string shortName = null)
        {
            IAutosarOperationArgumentInstance newObj = V4xxMain.Factory.CreateAutosarOperationArgumentInstance(null);
            Add(newObj);
            if (shortName != null)
            {
                newObj.ShortName = shortName;
            }
            return newObj;
        }

        public void Insert(int index, IAutosarOperationArgumentInstance item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
