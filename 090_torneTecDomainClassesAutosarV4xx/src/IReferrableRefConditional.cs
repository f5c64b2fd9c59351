/*
 * Declares an Sdg choice item with a variation point that exposes one read-only referrable
 * reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IReferrableRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, ISdg_ChoiceItem, ISdgContents_ChoiceItem, IHasVariationPoint
  {
    IReferrableObjectRef ReferrableRef { get; }
  }
}
