/*
 * Declares a heap usage entry given as a rough estimate, with its memory consumption held as a
 * string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoughEstimateHeapUsage : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHeapUsage, IHasVariationPoint, IResourceConsumption_HeapUsage
  {
    string MemoryConsumption { get; set; }
  }
}
