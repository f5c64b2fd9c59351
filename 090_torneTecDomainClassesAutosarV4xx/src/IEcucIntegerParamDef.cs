using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucIntegerParamDef
  /// </summary>
  public interface IEcucIntegerParamDef : IEcucParameterDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region DefaultValue

    /// <summary>
    /// Gets or sets the DefaultValue
    /// </summary>
    IUnlimitedIntegerValueVariationPoint DefaultValue { get; set; }

    /// <summary>
    /// CreateDefaultValue
    /// </summary>
    IUnlimitedIntegerValueVariationPoint CreateDefaultValue();

    #endregion DefaultValue

    #region Max

    /// <summary>
    /// Gets or sets the Max
    /// </summary>
    IUnlimitedIntegerValueVariationPoint Max { get; set; }

    /// <summary>
    /// CreateMax
    /// </summary>
    IUnlimitedIntegerValueVariationPoint CreateMax();

    #endregion Max

    #region Min

    /// <summary>
    /// Gets or sets the Min
    /// </summary>
    IUnlimitedIntegerValueVariationPoint Min { get; set; }

    /// <summary>
    /// CreateMin
    /// </summary>
    IUnlimitedIntegerValueVariationPoint CreateMin();

    #endregion Min

  }

}
