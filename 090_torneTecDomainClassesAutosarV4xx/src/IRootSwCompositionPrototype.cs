/*
 * Declares a root composition prototype with a variation point. It holds read-only references to
 * calibration parameter value sets, a flat map, and the composition component type that types it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwCompositionPrototype : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpFeature, IAtpPrototype, IHasVariationPoint
  {
    ICalibrationParameterValueSetObjectRefCollection CalibrationParameterValueSetRefs { get; }
    IFlatMapObjectRef FlatMapRef { get; }
    ICompositionSwComponentTypeObjectRef SoftwareCompositionTref { get; }
  }
}
