/*
 * Holds an ordered list of MC-SW-EMULATION-METHOD-SUPPORT objects and sets each item's
 * ParentElement to the collection when it is added or inserted. Short-name lookups are forwarded
 * to the items.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McSwEmulationMethodSupportCollection : AutosarObjectCollection<IMcSwEmulationMethodSupport>, IMcSwEmulationMethodSupportCollection
    {
        #region Constructors
        public McSwEmulationMethodSupportCollection(): base()
        {
        }

		public McSwEmulationMethodSupportCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
        #endregion

        #region this[string shortName]


        /// <summary>
        /// Returns the first non-null match, searching the items in list order. Because this
        /// indexer hides rather than overrides the base one, it only applies when called through
        /// this type.
        /// </summary>
        public new IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach(IMcSwEmulationMethodSupport current in this)
                {
                    IAutosarReferrableObject obj = current[shortName];
                    if (obj != null) return obj;
                }
                return null;
            }
        }


        #endregion

        #region Add

        /// <summary>
        /// The parent set here is the collection itself, not the collection's owner.
        /// </summary>
        public void Add(IMcSwEmulationMethodSupport item)
        {
            // call generic List<T>.Add method
            base.Add(item);

            // set item parent reference to this collection parent
            item.ParentElement = this;
        }
        #endregion

        #region AddNew
        public IMcSwEmulationMethodSupport AddNew()
        {
            // Goes through Add rather than the base list so the new item gets its parent
            // assignment.
            IMcSwEmulationMethodSupport item = V4xxMain.Factory.CreateMcSwEmulationMethodSupport();
            Add(item);
            return item;
        }
        #endregion

        #region Insert

        /// <summary>
        /// Same parent rule as Add; the index range is checked by the base list's Insert.
        /// </summary>
        public void Insert(int index, IMcSwEmulationMethodSupport item)
        {
            // call generic List<T>.Insert method
            base.Insert(index, item);

            // set item parent reference to this collection parent
            item.ParentElement = this;
        }

        #endregion

    }
}
