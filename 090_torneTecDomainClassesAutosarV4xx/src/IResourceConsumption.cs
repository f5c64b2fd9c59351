/*
 * Declares the resource consumption of an identifiable element as seven read-only collections:
 * access count sets, execution times, heap usages, memory sections, memory usages, section name
 * prefixes and stack usages. The execution, heap and stack collections use dedicated typed
 * collection interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceConsumption : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    IAccessCountSetCollection AccessCountSets { get; }
    IResourceConsumption_ExecutionTimesCollection ExecutionTimes { get; }
    IResourceConsumption_HeapUsagesCollection HeapUsages { get; }
    IMemorySectionCollection MemorySections { get; }
    IMemoryUsageCollection MemoryUsages { get; }
    ISectionNamePrefixCollection SectionNamePrefixs { get; }
    IResourceConsumption_StackUsagesCollection StackUsages { get; }
  }
}
