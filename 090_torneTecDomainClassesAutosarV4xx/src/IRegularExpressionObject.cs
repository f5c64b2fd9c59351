/*
 * Declares an Autosar object that carries one settable string value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRegularExpressionObject : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    string Value { get; set; }
  }
}
