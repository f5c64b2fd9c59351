/*
 * Keeps ISwcBswSynchronizedModeGroupPrototype elements in order and points each element's
 * ParentElement at the collection when it is added or inserted through this class. Lookup by short
 * name asks each element in turn, and an element answers only through its variation point. AddNew
 * builds elements with the V4xx factory and passes them through Add so that they are parented.
 */
using System.Collections.Generic;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    public class SwcBswSynchronizedModeGroupPrototypeCollection : AutosarObjectCollection<ISwcBswSynchronizedModeGroupPrototype>, ISwcBswSynchronizedModeGroupPrototypeCollection
    {
		#region Constructors and Destructor

		public SwcBswSynchronizedModeGroupPrototypeCollection() : base()
		{
		}

		public SwcBswSynchronizedModeGroupPrototypeCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

		#endregion


		#region IReferrableCollection Member

        /// <summary>
        /// Returns the first non-null match in list order, or null when the collection is empty or
        /// no element resolves the name.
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
        /// Hides rather than overrides the base Add, so parenting happens only when the call goes
        /// through this class's static type.
        /// </summary>
        public new void Add(ISwcBswSynchronizedModeGroupPrototype item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        #endregion

        #region Factory methods.

		/// <summary>
		/// Goes through this.Add rather than the base Add so the factory-made element is parented
		/// to this collection.
		/// </summary>
		public ISwcBswSynchronizedModeGroupPrototype AddNew()
		{
			ISwcBswSynchronizedModeGroupPrototype item = V4xxMain.Factory.CreateSwcBswSynchronizedModeGroupPrototype();
			this.Add(item);
			return item;
		}

        #endregion

        #region Overridden methods of List

        /// <summary>
        /// Like Add, this sets the parent only when called through this class's own type.
        /// </summary>
        public new void Insert(int index, ISwcBswSynchronizedModeGroupPrototype item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

    }
}
