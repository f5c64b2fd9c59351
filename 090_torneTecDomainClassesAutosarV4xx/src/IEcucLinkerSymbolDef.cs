using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucLinkerSymbolDef
  /// </summary>
  public interface IEcucLinkerSymbolDef : IEcucAbstractStringParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region EcucLinkerSymbolDefVariants

    /// <summary>
    /// Gets the EcucLinkerSymbolDefVariants
    /// </summary>
    IEcucLinkerSymbolDefConditionalCollection EcucLinkerSymbolDefVariants { get; }

    #endregion EcucLinkerSymbolDefVariants

  }

}
