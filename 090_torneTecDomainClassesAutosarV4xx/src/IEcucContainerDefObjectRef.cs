/*
 * Declares a reference to an IEcucContainerDef, with a settable Dest of type
 * EcucContainerDefSubtypesEnum and a settable Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerDefObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcucContainerDefSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcucContainerDef Target
    {
      set;
      get;
    }

    /// <summary>
    /// Two typed accessors cover the two container definition kinds, choice and param-conf. Each
    /// supports get and set without casting Target.
    /// </summary>
    IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef
    {
      set;
      get;
    }

    IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef
    {
      set;
      get;
    }

    #endregion Properties
  }
}
