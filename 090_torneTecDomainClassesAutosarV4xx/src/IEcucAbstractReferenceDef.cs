/*
 * Declares the base reference definition contract, built over IEcucCommonAttributes. It adds one
 * settable property, WithAuto, which is typed as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractReferenceDef : IAutosarObject, IEcucDefinitionElement, 
    IAtpDefinition, IEcucCommonAttributes, IMultilanguageReferrable
  {
    #region Methods

    #endregion Methods

    #region Properties

    string WithAuto
    {
      set;
      get;
    }

    #endregion Properties
  }
}
