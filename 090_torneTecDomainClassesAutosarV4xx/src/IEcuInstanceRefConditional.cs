/*
 * Declares an object that can carry a variation point and exposes one get-only
 * IEcuInstanceObjectRef. The reference's own Dest and Target stay settable, but the reference
 * object itself cannot be reassigned here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstanceRefConditional : IAutosarObject, 
    IHasVariationPoint
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcuInstanceObjectRef EcuInstanceRef
    {
      get;
    }

    #endregion Properties
  }
}
