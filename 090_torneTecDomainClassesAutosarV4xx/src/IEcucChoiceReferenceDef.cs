/*
 * Declares a choice reference definition that inherits both the abstract and the internal
 * reference definition contracts. Its candidate destinations are held in DestinationRefs, a
 * get-only list of IEcucContainerDefObjectRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucChoiceReferenceDef : IAutosarObject, 
    IEcucAbstractReferenceDef, IEcucAbstractInternalReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucContainerDefObjectRefCollection DestinationRefs
    {
      get;
    }

    #endregion Properties
  }
}
