/*
 * Declares a reference to an IEcucCommonAttributes. Alongside the settable Dest and Target, it has
 * fifteen settable TargetAs properties, each typed to one concrete definition interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucCommonAttributesObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    /// <summary>
    /// Dest is declared separately from Target, and nothing in this interface ties the two
    /// together.
    /// </summary>
    EcucCommonAttributesSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcucCommonAttributes Target
    {
      set;
      get;
    }

    /// <summary>
    /// The TargetAs properties cover nine parameter definitions: AddInfo, Boolean, Enumeration,
    /// Float, FunctionName, Integer, LinkerSymbol, MultilineString and String. They also cover six
    /// reference definitions: Choice, Foreign, Instance, plain Reference, SymbolicName and Uri.
    /// This is wider than IEcucAbstractReferenceDefObjectRef, which offers only the six reference
    /// kinds.
    /// </summary>
    IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
    {
      set;
      get;
    }

    IEcucBooleanParamDef TargetAsEcucBooleanParamDef
    {
      set;
      get;
    }

    IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
    {
      set;
      get;
    }

    IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
    {
      set;
      get;
    }

    IEcucFloatParamDef TargetAsEcucFloatParamDef
    {
      set;
      get;
    }

    IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
    {
      set;
      get;
    }

    IEcucFunctionNameDef TargetAsEcucFunctionNameDef
    {
      set;
      get;
    }

    IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
    {
      set;
      get;
    }

    IEcucIntegerParamDef TargetAsEcucIntegerParamDef
    {
      set;
      get;
    }

    IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
    {
      set;
      get;
    }

    IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
    {
      set;
      get;
    }

    IEcucReferenceDef TargetAsEcucReferenceDef
    {
      set;
      get;
    }

    IEcucStringParamDef TargetAsEcucStringParamDef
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
