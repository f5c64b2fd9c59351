using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>Represents a collection of type <see cref="IScaleConstr"/>.</para>
    /// </summary>
    public class ScaleConstrCollection : AutosarObjectCollection<IScaleConstr>, IScaleConstrCollection
    {
        /// <summary>
        /// <para>Creates an instance of type <see cref="ScaleConstrCollection"/>.</para>
        /// </summary>
        public ScaleConstrCollection()
        {
        }

        /// <summary>
        /// <para>Creates an instance of type <see cref="ScaleConstrCollection"/>.</para>
        /// </summary>
        /// <param name="parent">The parent object of this collection.</param>
        public ScaleConstrCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// The syntax sugar for <see cref="IAutosarObject.GetElement(string)"/>.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // Lookup is a linear scan in collection order, so the first element whose own indexer
            // yields a match wins; duplicate short names further on are never reached.
            get
            {
                foreach (IAutosarObject element in this)
                {
                    IAutosarReferrableObject result = element[shortName];
                    if (result != null) // shortName matches itself or one of its children
                        return result;
                }
                // An empty collection or a name that matches nothing yields null rather than
                // throwing.
                return null;
            }
        }





        /// <summary>
        /// Adds an item to the <see cref="ScaleConstrCollection"/>.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="ScaleConstrCollection"/>. The value can be null.</param>
        public void Add(IScaleConstr item)
        {
            // The item is stored before its parent is set; a null item is accepted by the base add
            // and then throws on the parent assignment, leaving the null in the list.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="IScaleConstr"/> and adds it to this collection.</para>
        /// </summary>
        /// <returns>The newly created <see cref="IScaleConstr"/> object.</returns>
        public IScaleConstr AddNew()
        {
            // The factory creates the element without a parent; Add below is what attaches it to
            // this collection.
            IScaleConstr newScaleConstr = V4xxMain.Factory.CreateScaleConstr();
            Add(newScaleConstr);
            return newScaleConstr;
        }

        /// <summary>
        /// Inserts an element into the <see cref="ScaleConstrCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert. The value can be null.</param>
        public void Insert(int index, IScaleConstr item)
        {
            // As with Add, a null item is inserted first and then throws when its parent is
            // assigned.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }

}
