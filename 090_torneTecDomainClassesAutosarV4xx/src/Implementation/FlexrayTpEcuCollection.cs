using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for list and collection of <see cref="IFlexrayTpEcu"/> objects.
    /// </summary>
    public class FlexrayTpEcuCollection : AutosarObjectCollection<IFlexrayTpEcu>, IFlexrayTpEcuCollection
    {
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FlexrayTpEcuCollection()
        {
        }

        /// <summary>
        /// Delayed parent constructor for lists and collections.
        /// </summary>
        /// <param name="parent"></param>
        public FlexrayTpEcuCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Additional API
        /// <summary>
        /// This is the index operator for finding objects in accordance with their short names.
        /// Relative references, partially qualified references and complete references can be resolved.
        /// </summary>
        /// <param name="shortName">Short name of searched object.</param>
        /// <returns>Object with given short name or <c>null</c>.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            // Searches the variation point of each ECU entry in list order and returns the first
            // hit, so this finds children of the entries rather than the entries themselves.
            get
            {
                foreach (IFlexrayTpEcu parent in this)
                {
                    IAutosarReferrableObject result;
                    result = ((IAutosarObject)parent)[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }
        #endregion
        #region IList<IFlexrayTpEcu>
        /// <summary>
        /// See <see cref="IList{T}.Add(T)"/>.
        /// </summary>
        /// <param name="item"><see cref="IFlexrayTpEcu"/> value to be added.</param>
        public new void Add(IFlexrayTpEcu item)
        {
            // The parent link is set after insertion, and a null item would fail on that
            // assignment.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Create a new object, assigns it to the list and returns it upcasted to its interface type.
        /// Provided for compatibility with former version of DomainClasses API.
        /// </summary>
        public IFlexrayTpEcu AddNew()
        {
            IFlexrayTpEcu newItem = V4xxMain.Factory.CreateFlexrayTpEcu();
            Add(newItem);
            return newItem;
        }
        /// <summary>
        /// See <see cref="IList{T}.Insert"/>.
        /// </summary>
        /// <param name="index"><see cref="int"/> The zero-based index at which item should be inserted.</param>
        /// <param name="item"><see cref="IFlexrayTpEcu"/> value to be inserted.</param>
        public new void Insert(int index, IFlexrayTpEcu item)
        {
            // The parent link is set after insertion so the item always points back at the list
            // that holds it.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
