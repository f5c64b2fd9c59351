/*
 * Declares a configured container with a get-only DefinitionRef to its container definition. It
 * keeps parameter values and reference values in separate collections. SubContainers is a
 * collection of the same IEcucContainerValue type, so containers can nest to any depth.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerValue : IAutosarObject, 
    IEcucIndexableValue, IMultilanguageReferrable, IHasVariationPoint, IIdentifiable
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucContainerDefObjectRef DefinitionRef
    {
      get;
    }

    IEcucContainerValue_ParameterValuesCollection ParameterValues
    {
      get;
    }

    IEcucContainerValue_ReferenceValuesCollection ReferenceValues
    {
      get;
    }

    IEcucContainerValueCollection SubContainers
    {
      get;
    }

    #endregion Properties
  }
}
