using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucEnumerationParamDef
  /// </summary>
  public interface IEcucEnumerationParamDef : IEcucParameterDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
  {
    #region DefaultValue

    /// <summary>
    /// Gets or sets the DefaultValue
    /// </summary>
    IIdentifier DefaultValue { get; set; }

    /// <summary>
    /// CreateDefaultValue
    /// </summary>
    IIdentifier CreateDefaultValue();

    #endregion DefaultValue

    #region Literals

    /// <summary>
    /// Gets the Literals
    /// </summary>
    IEcucEnumerationLiteralDefCollection Literals { get; }

    #endregion Literals

  }

}
