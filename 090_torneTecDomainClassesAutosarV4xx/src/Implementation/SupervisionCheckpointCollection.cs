/*
 * Holds supervision checkpoints as an ordered collection and keeps the ParentElement of each item
 * added, inserted or set by name pointing at the collection. The short-name indexer reads and
 * writes through a linear scan.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Int = System.Int32;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region SupervisionCheckpointCollection
	/// <summary>
	/// Explicit collection class containing ISupervisionCheckpoint.
	/// </summary>
	public  class SupervisionCheckpointCollection : AutosarObjectCollection<ISupervisionCheckpoint>, ISupervisionCheckpointCollection
	{
        

        public SupervisionCheckpointCollection() : base() {}

        public SupervisionCheckpointCollection(IAutosarObjectBase parent) : base(parent) {}

		

        /// <summary>
        /// The getter returns the first element with a matching short name, or null. The setter
        /// replaces the first match, removes it when value is null, and appends value when nothing
        /// matches; null with no match changes nothing.
        /// </summary>
        public ISupervisionCheckpoint this[String shortName]
		{
			get
			{
				foreach (var element in this)
				{
					if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
				return null;
			}
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
						else
                        {
                            RemoveAt(i);
                        }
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
		
		public new void Add(ISupervisionCheckpoint item)
		{
            base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// The item is added before the short name is set, so it already has its parent when named;
		/// a null shortName leaves the factory default.
		/// </summary>
		public ISupervisionCheckpoint AddNew(string shortName = null)

        {
            ISupervisionCheckpoint item = V4xxMain.Factory.CreateSupervisionCheckpoint();
			Add(item);
			if (shortName != null) item.ShortName = shortName;
			return item;
		}
		
		public new void Insert(int index, ISupervisionCheckpoint item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

        /// <summary>
        /// Explicit interface implementation that forwards to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }		
	} // SupervisionCheckpointCollection
	#endregion
	
} // namespace
