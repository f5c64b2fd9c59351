/*
 * Declares an execution time entry given as a rough estimate. It holds free-text additional
 * information and a multidimensional estimated time that CreateEstimatedExecutionTime can build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRoughEstimateOfExecutionTime : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IExecutionTime, IHasVariationPoint, IResourceConsumption_ExecutionTime
  {
    string AdditionalInformation { get; set; }
    IMultidimensionalTime EstimatedExecutionTime { get; set; }
    IMultidimensionalTime CreateEstimatedExecutionTime();
  }
}
