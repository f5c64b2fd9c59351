/*
 * Declares a parameter value that can also sit in a container's parameter list. Its settable Value
 * is an IDocumentationBlock, and CreateValue returns an object of that type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAddInfoParamValue : IAutosarObject, 
    IEcucParameterValue, IEcucContainerValue_ParameterValue
  {
    #region Methods

    IDocumentationBlock CreateValue();

    #endregion Methods

    #region Properties

    IDocumentationBlock Value
    {
      set;
      get;
    }

    #endregion Properties
  }
}
