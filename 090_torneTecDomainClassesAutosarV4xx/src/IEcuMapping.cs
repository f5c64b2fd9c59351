/*
 * Declares an identifiable object that can carry a variation point. All four of its properties are
 * get-only: two collections (CommControllerMappings and HwPortMappings) and two reference objects
 * (EcuInstanceRef and EcuRef). Their contents are changed through the returned objects, never by
 * replacing them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuMapping : IAutosarObject, 
    IMultilanguageReferrable, IHasVariationPoint, IIdentifiable
  {
    #region Methods

    #endregion Methods

    #region Properties

    ICommunicationControllerMappingCollection CommControllerMappings
    {
      get;
    }

    IEcuInstanceObjectRef EcuInstanceRef
    {
      get;
    }

    IHwElementObjectRef EcuRef
    {
      get;
    }

    IHwPortMappingCollection HwPortMappings
    {
      get;
    }

    #endregion Properties
  }
}
