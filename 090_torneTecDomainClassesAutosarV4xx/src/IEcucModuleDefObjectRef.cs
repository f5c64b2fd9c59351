using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucModuleDefObjectRef
  /// </summary>
  public interface IEcucModuleDefObjectRef : IAutosarObjectRef, IRef
  {
    #region Dest

    /// <summary>
    /// Gets or sets the DestEnum Value
    /// </summary>
    EcucModuleDefSubtypesEnum Dest { get; set; }
    #endregion Dest

    #region Target

    /// <summary>
    /// Gets or sets the Target
    /// </summary>
    IEcucModuleDef Target { get; set; }
    #endregion Target

  }

}
