/*
 * Declares a choice container definition that can serve as a module container, a sub-container or
 * a destination-URI container. Its alternatives are held in Choices, a get-only
 * IEcucParamConfContainerDefCollection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucChoiceContainerDef : IAutosarObject, 
    IEcucContainerDef, IEcucDestinationUriPolicy_Container, IEcucParamConfContainerDef_SubContainer, IEcucModuleDef_Container
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucParamConfContainerDefCollection Choices
    {
      get;
    }

    #endregion Properties
  }
}
