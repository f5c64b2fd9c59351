/*
 * Declares an object that can carry a variation point and pairs Create methods with settable
 * properties. CreateIntroduction, CreateBswResourceEstimation and CreateRteResourceEstimation each
 * return an object of the matching property's type. EcuInstanceRef and SwCompToEcuMappingRefs are
 * get-only and are changed through their own members.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuResourceEstimation : IAutosarObject, 
    IHasVariationPoint
  {
    #region Methods

    IDocumentationBlock CreateIntroduction();

    /// <summary>
    /// Both resource-estimation factories return IResourceConsumption and take an optional short
    /// name, while CreateIntroduction takes no arguments.
    /// </summary>
    IResourceConsumption CreateBswResourceEstimation(
      string shortName = null);

    IResourceConsumption CreateRteResourceEstimation(
      string shortName = null);

    #endregion Methods

    #region Properties

    IDocumentationBlock Introduction
    {
      set;
      get;
    }

    IResourceConsumption BswResourceEstimation
    {
      set;
      get;
    }

    IEcuInstanceObjectRef EcuInstanceRef
    {
      get;
    }

    IResourceConsumption RteResourceEstimation
    {
      set;
      get;
    }

    ISwcToEcuMappingObjectRefCollection SwCompToEcuMappingRefs
    {
      get;
    }

    #endregion Properties
  }
}
