using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDefinitionCollection
  /// </summary>
  public interface IEcucDefinitionCollection : IAtpBlueprint, GalroDorElement, IAtpBlueprintable
  {
    #region ModuleRefs

    /// <summary>
    /// Gets the ModuleRefs
    /// </summary>
    IEcucModuleDefObjectRefCollection ModuleRefs { get; }

    #endregion ModuleRefs

  }

}
