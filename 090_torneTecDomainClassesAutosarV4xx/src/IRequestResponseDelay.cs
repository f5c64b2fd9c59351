/*
 * Declares a request-response delay as minimum and maximum doubles, each paired with its own
 * settable Has flag.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRequestResponseDelay : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    double MaxValue { get; set; }
    bool HasMaxValue { get; set; }
    double MinValue { get; set; }
    bool HasMinValue { get; set; }
  }
}
