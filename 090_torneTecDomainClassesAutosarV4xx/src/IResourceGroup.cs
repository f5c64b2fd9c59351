/*
 * Declares an identifiable resource group with CPU usage and memory usage values held as strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceGroup : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    string CpuUsage { get; set; }
    string MemUsage { get; set; }
  }
}
