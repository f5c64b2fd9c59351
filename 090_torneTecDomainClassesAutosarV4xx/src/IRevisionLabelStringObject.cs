/*
 * Declares an Autosar object that wraps one settable revision label string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRevisionLabelStringObject : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    string Value { get; set; }
  }
}
