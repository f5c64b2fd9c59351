/*
 * Holds an ordered list of HwAttributeLiteralDef items and makes the collection the ParentElement
 * of each item it takes in through Add, Insert, AddNew or the short-name setter. Lookup by short
 * name is a linear scan that returns the first match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class HwAttributeLiteralDefCollection : AutosarObjectCollection<IHwAttributeLiteralDef>, IHwAttributeLiteralDefCollection
    {
        #region Constructors
        public HwAttributeLiteralDefCollection()
        {
        }

        public HwAttributeLiteralDefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// The getter returns the first item whose ShortName equals shortName under exact,
        /// case-sensitive comparison, or null. The setter replaces the first match in place,
        /// removes it when value is null, or appends value when nothing matches. A null value with
        /// no match changes nothing.
        /// </summary>
        public IHwAttributeLiteralDef this[string shortName]
        {
            get
            {
                foreach (IHwAttributeLiteralDef obj in this)
                {
                    if (obj.ShortName == shortName)
                        return obj;
                }
                return null;
            }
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
                        }
                        else
                            this.RemoveAt(i);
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

        /// <summary>
        /// Hides the base Add so that every item added this way gets its parent set. The item must
        /// not be null, because its ParentElement is written after the base call.
        /// </summary>
        public void Add(IHwAttributeLiteralDef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new HwAttributeLiteralDef element, adds it to the HwAttributeLiteralDefCollection and returns it.
        /// </summary>
        /// <param name="shortName">Sets optional the ShortName of the new HwAttributeLiteralDef.</param>
        /// <returns>The new HwAttributeLiteralDef element.</returns>
        public IHwAttributeLiteralDef AddNew(string shortName = null)
        {
            // The element is created by the shared factory and added to the collection before the
            // optional short name is set on it.
            IHwAttributeLiteralDef hwAttributeLiteralDef = V4xxMain.Factory.CreateHwAttributeLiteralDef();
            Add(hwAttributeLiteralDef);
            if (shortName != null)
                hwAttributeLiteralDef.ShortName = shortName;
            return hwAttributeLiteralDef;
        }

        public void Insert(int index, IHwAttributeLiteralDef item)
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
        #endregion
    }
}
