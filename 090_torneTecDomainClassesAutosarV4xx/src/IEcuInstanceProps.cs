/*
 * Declares an object that can carry a variation point. It has one settable property,
 * DiagnosticAddress, which is typed as a string rather than a number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstanceProps : IAutosarObject, 
    IHasVariationPoint
  {
    #region Methods

    #endregion Methods

    #region Properties

    string DiagnosticAddress
    {
      set;
      get;
    }

    #endregion Properties
  }
}
