/*
 * Visitor that sorts unordered content in place. A visited collection of AUTOSAR objects is sorted
 * through ISortableCollection when the parent's descriptor for its role is not marked ordered. For
 * a visited AUTOSAR object, each non-null property that holds a collection of plain values is
 * sorted with ValueTypeComparer, unless that property is marked ordered.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Comparers;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Visitors
{
    internal class SortVisitor : IVisitor
    {
        public int CurrentLevel { get; set; }
        public int MaxLevel { get; set; } = int.MaxValue;

        public void Visit<TT>(TT item, string role = null) where TT : IAutosarObjectBase
        {
            ComparisonSideProps props = new ComparisonSideProps(item);

            if (props.IsCollection)
            {
                // The role is used as the property name under which the collection sits in its
                // parent, to look up whether that property is ordered.
                var pd = ((IAutosarObject)item.ParentElement).GetTypeDescriptor().PropertyDescriptors.Find(role);
                // IsOrdered is compared with true, so both false and null count as unordered and
                // get sorted.
                if (pd.IsOrdered != true && props.IsAutosarObject)
                {
                    if (item is ISortableCollection sortableCollection)
                    {
                        sortableCollection.Sort();
                    }
                }
            } 
            else if (props.IsAutosarObject)
            {
                IAutosarObject autosarObject = (IAutosarObject)item;
                IPropertyDescriptorCollection pdc = autosarObject.GetTypeDescriptor().PropertyDescriptors;
                foreach (string name in pdc.AllNames)
                {
                    object value = autosarObject.TryGetPropertyValue(name);
                    if (value != null)
                    {
                        ComparisonSideProps valueProps = new ComparisonSideProps(value);
                        // Only collections of plain values are sorted in this branch.
                        if (valueProps.IsCollection && !valueProps.IsAutosarObject)
                        {
                            if (pdc.Find(name).IsOrdered != true)
                            {
                                // The wrapper is discarded after sorting, so the sort has to take
                                // effect on the property's own collection.
                                ValueCollectionWrapper wrapper = new ValueCollectionWrapper(value);
                                wrapper.Sort(ValueTypeComparer.Default);
                            }
                        }
                    }
                }
            }
        }
    }
}
