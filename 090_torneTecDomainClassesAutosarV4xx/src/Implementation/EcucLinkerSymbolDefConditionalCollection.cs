/*
 * Keeps an ordered list of conditional linker symbol definitions and makes the collection the
 * parent of every item added or inserted through these methods. AddNew creates an item through the
 * factory and passes it to that same Add, so the item is parented in the same way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class EcucLinkerSymbolDefConditionalCollection : AutosarObjectCollection<IEcucLinkerSymbolDefConditional>, IEcucLinkerSymbolDefConditionalCollection
    {
        public EcucLinkerSymbolDefConditionalCollection() : base() { }
        public EcucLinkerSymbolDefConditionalCollection(IAutosarObjectBase parent) : base(parent){ }

        /// <summary>
        /// Asks each item in list order and returns the first non-null result. For example, if the
        /// first item has no match and the second does, the second item's result is returned.
        /// </summary>
        public new IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var item in this)
                {
                    var result = item[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        public new void Add(IEcucLinkerSymbolDefConditional item)
        {
            base.Add(item);
            // The parent is set after the base Add, so a null item reaches the base call before it
            // is dereferenced here.
            item.ParentElement = this;
        }

        public IEcucLinkerSymbolDefConditional AddNew()
        {
            var item = V4xxMain.Factory.CreateEcucLinkerSymbolDefConditional();
            Add(item);
            return item;
        }

        public new void Insert(int index, IEcucLinkerSymbolDefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
