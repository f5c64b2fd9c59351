/*
 * Declares a time-range tolerance given by one relative value held as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRelativeTolerance : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ITimeRangeTypeTolerance, ITimeRangeType_Tolerance
  {
    string Relative { get; set; }
  }
}
