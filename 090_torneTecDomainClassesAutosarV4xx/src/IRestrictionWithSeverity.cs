/*
 * Declares a restriction that carries a Severity enum together with its HasSeverity flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRestrictionWithSeverity : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    SeverityEnum Severity { get; set; }
    bool HasSeverity { get; set; }
  }
}
