/*
 * Keeps a list of NvBlockDataMapping entries whose ParentElement points at the list. Add and
 * Insert hide the base versions and set the parent after storing the item, and AddNew builds an
 * item through the factory and goes through Add. The short-name indexer searches entries in list
 * order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
    /// Collection of 'NvBlockDataMapping'
	/// </summary>
	public partial class NvBlockDataMappingCollection : AutosarObjectCollection<INvBlockDataMapping>, INvBlockDataMappingCollection
	{
		#region Constructors
		public NvBlockDataMappingCollection() : base()
		{}
		public NvBlockDataMappingCollection(IAutosarObjectBase parent) : base(parent)
		{}
		#endregion

		#region IAutosarObject members
        /// <summary>
        /// Returns the first non-null hit from the entries' own indexers, in list order; an empty
        /// list or no match gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;

                foreach(INvBlockDataMapping item in this)
                {
                    referrable = ((IAutosarObject) item)[shortName];
                    if( referrable != null)
                    {
                        return referrable;
                    }
                }

                return null;
            }
        }
        #endregion

        #region List<T> methods
		/// <summary>
		/// Because it is declared new, this runs only when called through the collection's own
		/// type; a call through a base-typed reference skips the parenting.
		/// </summary>
		public new void Add(INvBlockDataMapping item)
		{
			base.Add(item);

			((IAutosarObjectBase) item).ParentElement = this;
		}

		/// <summary>
		/// Creates a new NvBlockDataMapping and adds it to the list.
		/// </summary>
		public INvBlockDataMapping AddNew()
		{
			INvBlockDataMapping item = V4xxMain.Factory.CreateNvBlockDataMapping();

			Add(item);

			return item;
		}

		public new void Insert(int index, INvBlockDataMapping item)
		{
			base.Insert(index, item);

			((IAutosarObjectBase) item).ParentElement = this;
		}

        #endregion
    }
}
