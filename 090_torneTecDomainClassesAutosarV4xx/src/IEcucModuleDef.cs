using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucModuleDef
  /// </summary>
  public interface IEcucModuleDef : IAtpBlueprint, IEcucDefinitionElement, GalroDorElement, IAtpBlueprintable
  {
    #region ApiServicePrefix

    /// <summary>
    /// Gets or sets the ApiServicePrefix
    /// </summary>
    ICIdentifier ApiServicePrefix { get; set; }

    /// <summary>
    /// CreateApiServicePrefix
    /// </summary>
    ICIdentifier CreateApiServicePrefix();

    #endregion ApiServicePrefix

    #region PostBuildVariantSupport

    /// <summary>
    /// Gets or sets the PostBuildVariantSupportValue
    /// </summary>
    string PostBuildVariantSupport { get; set; }

    #endregion PostBuildVariantSupport

    #region RefinedModuleDefRef

    /// <summary>
    /// Gets the RefinedModuleDefRef
    /// </summary>
    IEcucModuleDefObjectRef RefinedModuleDefRef { get; }

    #endregion RefinedModuleDefRef

    #region SupportedConfigVariants

    /// <summary>
    /// Gets the SupportedConfigVariants
    /// </summary>
    IList<EcucConfigurationVariantEnum> SupportedConfigVariants { get; }

    #endregion SupportedConfigVariants

    #region Containers

    /// <summary>
    /// Gets the Containers
    /// </summary>
    IEcucModuleDef_ContainersCollection Containers { get; }

    #endregion Containers

  }

}
