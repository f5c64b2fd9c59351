using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucModuleConfigurationValues
  /// </summary>
  public interface IEcucModuleConfigurationValues : GalroDorElement
  {
    #region DefinitionRef

    /// <summary>
    /// Gets the DefinitionRef
    /// </summary>
    IEcucModuleDefObjectRef DefinitionRef { get; }

    #endregion DefinitionRef

    #region EcucDefEdition

    /// <summary>
    /// Gets or sets the EcucDefEditionValue
    /// </summary>
    string EcucDefEdition { get; set; }

    #endregion EcucDefEdition

    #region ImplementationConfigVariant

    /// <summary>
    /// Gets or sets the Enum ImplementationConfigVariantValue
    /// </summary>
    EcucConfigurationVariantEnum ImplementationConfigVariant { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the ImplementationConfigVariantValue is assigned/has a value
    /// </summary>
    bool HasImplementationConfigVariant { get; set; }
    #endregion ImplementationConfigVariant

    #region ModuleDescriptionRef

    /// <summary>
    /// Gets the ModuleDescriptionRef
    /// </summary>
    IBswImplementationObjectRef ModuleDescriptionRef { get; }

    #endregion ModuleDescriptionRef

    #region PostBuildVariantUsed

    /// <summary>
    /// Gets or sets the PostBuildVariantUsedValue
    /// </summary>
    string PostBuildVariantUsed { get; set; }

    #endregion PostBuildVariantUsed

    #region Containers

    /// <summary>
    /// Gets the Containers
    /// </summary>
    IEcucContainerValueCollection Containers { get; }

    #endregion Containers

  }

}
