using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucModuleConfigurationValuesObjectRef
  /// </summary>
  public interface IEcucModuleConfigurationValuesObjectRef : IAutosarObjectRef, IRef
  {
    #region Dest

    /// <summary>
    /// Gets or sets the DestEnum Value
    /// </summary>
    EcucModuleConfigurationValuesSubtypesEnum Dest { get; set; }
    #endregion Dest

    #region Target

    /// <summary>
    /// Gets or sets the Target
    /// </summary>
    IEcucModuleConfigurationValues Target { get; set; }
    #endregion Target

  }

}
