using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class contains a collection of IIdraleZaElementRefConditional instances. 
    /// </summary>
    public class IdraleZaElementRefConditionalCollection : AutosarObjectCollection<IIdraleZaElementRefConditional>, IIdraleZaElementRefConditionalCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IdraleZaElementRefConditionalCollection class. 
        /// </summary>
        public IdraleZaElementRefConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the IdraleZaElementRefConditionalCollection class with the given parent package.
        /// </summary>
        /// <param name="parent">The parent package of this IdraleZaElementRefConditionalCollection instance.</param>
        public IdraleZaElementRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Returns a child element with the given short name. 
        /// </summary>
        /// <param name="shortName">The short name of the child element.</param>
        /// <returns>The child element with the given short name, or null if no such child element exists.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in list order and the first match wins, so a duplicate short
                // name in a later item is never returned.
                foreach (var item in this)
                {
                    IAutosarReferrableObject found = ((IAutosarObject)item)[shortName];
                    if (found != null) return found;
                }
                return null;
            }
        }
        #endregion

        #region IList<IIdraleZaElementRefConditional> Members

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public new void Add(IIdraleZaElementRefConditional item)
        {
            // The parent is set after adding, so the item points to this collection rather than
            // the design that owns it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of the IIdraleZaElementRefConditional class to the collection. 
        /// </summary>
        /// <returns>The instance of the IIdraleZaElementRefConditional class.</returns>
        public IIdraleZaElementRefConditional AddNew()
        {
            // The item is created by the factory and added straight away, so it already has its
            // parent when returned.
            var result = V4xxMain.Factory.CreateIdraleZaElementRefConditional();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert into the collection.</param>
        public new void Insert(int index, IIdraleZaElementRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
