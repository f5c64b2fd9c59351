/*
 * Declares a timing extension with one get-only reference, EcuConfigurationRef, of type
 * IEcucValueCollectionObjectRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuTiming : IAutosarObject, 
    ITimingExtension
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucValueCollectionObjectRef EcuConfigurationRef
    {
      get;
    }

    #endregion Properties
  }
}
