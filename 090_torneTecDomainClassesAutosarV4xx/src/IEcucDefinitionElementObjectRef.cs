using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDefinitionElementObjectRef
  /// </summary>
  public interface IEcucDefinitionElementObjectRef : IAutosarObjectRef, IRef, IBlueprintFormula_MixedContentItem
  {
    #region Dest

    /// <summary>
    /// Gets or sets the DestEnum Value
    /// </summary>
    EcucDefinitionElementSubtypesEnum Dest { get; set; }
    #endregion Dest

    #region Target

    /// <summary>
    /// Gets or sets the Target
    /// </summary>
    IEcucDefinitionElement Target { get; set; }
    #endregion Target

    #region TargetAsEcucAddInfoParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucAddInfoParamDef
    /// </summary>
    IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef { get; set; }

    #endregion TargetAsEcucAddInfoParamDef

    #region TargetAsEcucBooleanParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucBooleanParamDef
    /// </summary>
    IEcucBooleanParamDef TargetAsEcucBooleanParamDef { get; set; }

    #endregion TargetAsEcucBooleanParamDef

    #region TargetAsEcucChoiceContainerDef

    /// <summary>
    /// Gets or sets the Target as IEcucChoiceContainerDef
    /// </summary>
    IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef { get; set; }

    #endregion TargetAsEcucChoiceContainerDef

    #region TargetAsEcucChoiceReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucChoiceReferenceDef
    /// </summary>
    IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef { get; set; }

    #endregion TargetAsEcucChoiceReferenceDef

    #region TargetAsEcucEnumerationParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucEnumerationParamDef
    /// </summary>
    IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef { get; set; }

    #endregion TargetAsEcucEnumerationParamDef

    #region TargetAsEcucFloatParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucFloatParamDef
    /// </summary>
    IEcucFloatParamDef TargetAsEcucFloatParamDef { get; set; }

    #endregion TargetAsEcucFloatParamDef

    #region TargetAsEcucForeignReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucForeignReferenceDef
    /// </summary>
    IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef { get; set; }

    #endregion TargetAsEcucForeignReferenceDef

    #region TargetAsEcucFunctionNameDef

    /// <summary>
    /// Gets or sets the Target as IEcucFunctionNameDef
    /// </summary>
    IEcucFunctionNameDef TargetAsEcucFunctionNameDef { get; set; }

    #endregion TargetAsEcucFunctionNameDef

    #region TargetAsEcucInstanceReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucInstanceReferenceDef
    /// </summary>
    IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef { get; set; }

    #endregion TargetAsEcucInstanceReferenceDef

    #region TargetAsEcucIntegerParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucIntegerParamDef
    /// </summary>
    IEcucIntegerParamDef TargetAsEcucIntegerParamDef { get; set; }

    #endregion TargetAsEcucIntegerParamDef

    #region TargetAsEcucLinkerSymbolDef

    /// <summary>
    /// Gets or sets the Target as IEcucLinkerSymbolDef
    /// </summary>
    IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef { get; set; }

    #endregion TargetAsEcucLinkerSymbolDef

    #region TargetAsEcucModuleDef

    /// <summary>
    /// Gets or sets the Target as IEcucModuleDef
    /// </summary>
    IEcucModuleDef TargetAsEcucModuleDef { get; set; }

    #endregion TargetAsEcucModuleDef

    #region TargetAsEcucMultilineStringParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucMultilineStringParamDef
    /// </summary>
    IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef { get; set; }

    #endregion TargetAsEcucMultilineStringParamDef

    #region TargetAsEcucParamConfContainerDef

    /// <summary>
    /// Gets or sets the Target as IEcucParamConfContainerDef
    /// </summary>
    IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef { get; set; }

    #endregion TargetAsEcucParamConfContainerDef

    #region TargetAsEcucReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucReferenceDef
    /// </summary>
    IEcucReferenceDef TargetAsEcucReferenceDef { get; set; }

    #endregion TargetAsEcucReferenceDef

    #region TargetAsEcucStringParamDef

    /// <summary>
    /// Gets or sets the Target as IEcucStringParamDef
    /// </summary>
    IEcucStringParamDef TargetAsEcucStringParamDef { get; set; }

    #endregion TargetAsEcucStringParamDef

    #region TargetAsEcucSymbolicNameReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucSymbolicNameReferenceDef
    /// </summary>
    IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef { get; set; }

    #endregion TargetAsEcucSymbolicNameReferenceDef

    #region TargetAsEcucUriReferenceDef

    /// <summary>
    /// Gets or sets the Target as IEcucUriReferenceDef
    /// </summary>
    IEcucUriReferenceDef TargetAsEcucUriReferenceDef { get; set; }

    #endregion TargetAsEcucUriReferenceDef

  }

}
