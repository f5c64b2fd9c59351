using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucImplementationConfigurationClass
  /// </summary>
  public interface IEcucImplementationConfigurationClass : IAutosarObject
  {
    #region ConfigClass

    /// <summary>
    /// Gets or sets the Enum ConfigClassValue
    /// </summary>
    EcucConfigurationClassEnum ConfigClass { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the ConfigClassValue is assigned/has a value
    /// </summary>
    bool HasConfigClass { get; set; }
    #endregion ConfigClass

    #region ConfigVariant

    /// <summary>
    /// Gets or sets the Enum ConfigVariantValue
    /// </summary>
    EcucConfigurationVariantEnum ConfigVariant { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the ConfigVariantValue is assigned/has a value
    /// </summary>
    bool HasConfigVariant { get; set; }
    #endregion ConfigVariant

  }

}
