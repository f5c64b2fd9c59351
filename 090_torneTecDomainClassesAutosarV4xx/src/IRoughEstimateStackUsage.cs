/*
 * Declares a stack usage entry given as a rough estimate, with its memory consumption held as a
 * plain string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoughEstimateStackUsage : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IStackUsage, IHasVariationPoint, IResourceConsumption_StackUsage
  {
    string MemoryConsumption { get; set; }
  }
}
