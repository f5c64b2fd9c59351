using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// IEcucModuleConfigurationValuesRefConditional
  /// </summary>
  public interface IEcucModuleConfigurationValuesRefConditional : IAutosarObject, IHasVariationPoint
  {
    #region EcucModuleConfigurationValuesRef

    /// <summary>
    /// Gets the EcucModuleConfigurationValuesRef
    /// </summary>
    IEcucModuleConfigurationValuesObjectRef EcucModuleConfigurationValuesRef { get; }

    #endregion EcucModuleConfigurationValuesRef

  }

}
