/*
 * Declares an internal reference definition contract that inherits IEcucAbstractReferenceDef and
 * adds one settable string property, RequiresSymbolicNameValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractInternalReferenceDef : IAutosarObject, IEcucDefinitionElement, 
    IAtpDefinition, IEcucCommonAttributes, IEcucAbstractReferenceDef, IMultilanguageReferrable
  {
    #region Methods

    #endregion Methods

    #region Properties

    string RequiresSymbolicNameValue
    {
      set;
      get;
    }

    #endregion Properties
  }
}
