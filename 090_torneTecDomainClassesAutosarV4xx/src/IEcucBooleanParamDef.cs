/*
 * Declares a boolean parameter definition whose DefaultValue is an IBooleanValueVariationPoint
 * rather than a plain bool. CreateDefaultValue returns an object of that type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucBooleanParamDef : IAutosarObject, 
    IEcucParameterDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region Methods

    IBooleanValueVariationPoint CreateDefaultValue();

    #endregion Methods

    #region Properties

    IBooleanValueVariationPoint DefaultValue
    {
      set;
      get;
    }

    #endregion Properties
  }
}
