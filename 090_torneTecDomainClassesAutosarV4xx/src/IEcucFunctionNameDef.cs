using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucFunctionNameDef
  /// </summary>
  public interface IEcucFunctionNameDef : IEcucAbstractStringParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region EcucFunctionNameDefVariants

    /// <summary>
    /// Gets the EcucFunctionNameDefVariants
    /// </summary>
    IEcucFunctionNameDefConditionalCollection EcucFunctionNameDefVariants { get; }

    #endregion EcucFunctionNameDefVariants

  }

}
