/*
 * A list of conditional string-parameter entries that becomes the ParentElement of every item
 * added through Add, AddNew or Insert, and that resolves short names by searching its items.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucStringParamDefConditionalCollection : AutosarObjectCollection<IEcucStringParamDefConditional>, IEcucStringParamDefConditionalCollection
    {
        public EcucStringParamDefConditionalCollection()
        {
        }

        public EcucStringParamDefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Items are asked in list order and the first non-null result wins; for example, if items
        /// 0 and 2 both resolve a name, item 0's result is returned. The result is null if no item
        /// resolves the name.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var element in this)
                {
                    var result = element[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        public new void Add(IEcucStringParamDefConditional item)
        {
            base.Add(item);
            // The parent link is set after the base list has accepted the item.
            item.ParentElement = this;
        }

        public IEcucStringParamDefConditional AddNew()
        {
            // The new item is created empty and linked to this list through Add before it is
            // returned.
            var createdItem = V4xxMain.Factory.CreateEcucStringParamDefConditional();
            Add(createdItem);
            return createdItem;
        }

        public new void Insert(int index, IEcucStringParamDefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
