/*
 * Declares a reference to an IEcucAbstractReferenceDef. Alongside the settable Dest and Target, it
 * has six settable TargetAs properties, one for each concrete reference definition interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractReferenceDefObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcucAbstractReferenceDefSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcucAbstractReferenceDef Target
    {
      set;
      get;
    }

    /// <summary>
    /// Each TargetAs property gives typed get and set access for one concrete definition interface:
    /// Choice, Foreign, Instance, plain Reference, SymbolicName or Uri. This spares callers a cast
    /// of Target.
    /// </summary>
    IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
    {
      set;
      get;
    }

    IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
    {
      set;
      get;
    }

    IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
    {
      set;
      get;
    }

    IEcucReferenceDef TargetAsEcucReferenceDef
    {
      set;
      get;
    }

    IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
    {
      set;
      get;
    }

    IEcucUriReferenceDef TargetAsEcucUriReferenceDef
    {
      set;
      get;
    }

    #endregion Properties
  }
}
