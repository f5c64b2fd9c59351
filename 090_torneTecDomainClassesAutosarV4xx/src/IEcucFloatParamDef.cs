using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucFloatParamDef
  /// </summary>
  public interface IEcucFloatParamDef : IEcucParameterDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region DefaultValue

    /// <summary>
    /// Gets or sets the DefaultValue
    /// </summary>
    IFloatValueVariationPoint DefaultValue { get; set; }

    /// <summary>
    /// CreateDefaultValue
    /// </summary>
    IFloatValueVariationPoint CreateDefaultValue();

    #endregion DefaultValue

    #region Max

    /// <summary>
    /// Gets or sets the Max
    /// </summary>
    ILimit Max { get; set; }

    /// <summary>
    /// CreateMax
    /// </summary>
    ILimit CreateMax();

    #endregion Max

    #region Min

    /// <summary>
    /// Gets or sets the Min
    /// </summary>
    ILimit Min { get; set; }

    /// <summary>
    /// CreateMin
    /// </summary>
    ILimit CreateMin();

    #endregion Min

  }

}
