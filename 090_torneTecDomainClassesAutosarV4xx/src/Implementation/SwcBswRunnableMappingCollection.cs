/*
 * Keeps ISwcBswRunnableMapping elements in order and points each element's ParentElement at the
 * collection whenever it is added through this class. Lookup by short name asks each element in
 * turn. AddNew creates elements through the V4xx factory and routes them through Add so that they
 * are parented.
 */
using System;
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class SwcBswRunnableMappingCollection : AutosarObjectCollection<ISwcBswRunnableMapping>, ISwcBswRunnableMappingCollection
    {
		#region Constructors and Destructor

		public SwcBswRunnableMappingCollection() : base()
		{
		}

		public SwcBswRunnableMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

		#endregion


		#region IReferrableCollection Member

        /// <summary>
        /// Returns the first non-null match in list order; an empty collection or a name that no
        /// element resolves gives null.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get {
                IAutosarReferrableObject result;

                foreach (var item in this)
                {
                    result = item[shortName];
                    if (result != null) return result;
                }

                return null;
            }
        }
		#endregion

		#region Overridden methods of List

        /// <summary>
        /// Hides the base Add rather than overriding it, so the parent is set only when the call is
        /// made through this class's static type.
        /// </summary>
        public new void Add(ISwcBswRunnableMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        #endregion

        #region Factory methods.

		public ISwcBswRunnableMapping AddNew()
		{
			ISwcBswRunnableMapping item = V4xxMain.Factory.CreateSwcBswRunnableMapping();
			this.Add(item);
			return item;
		}

        #endregion

        #region Overridden methods of List

        public new void Insert(int index, ISwcBswRunnableMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        /// <summary>
        /// Inside the explicit interface member, this.Sort() binds to the inherited Sort, not back
        /// to this method, so it does not recurse.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
