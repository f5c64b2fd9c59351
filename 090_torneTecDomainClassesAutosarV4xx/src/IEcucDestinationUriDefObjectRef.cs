using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDestinationUriDefObjectRef
  /// </summary>
  public interface IEcucDestinationUriDefObjectRef : IAutosarObjectRef, IRef
  {
    #region Dest

    /// <summary>
    /// Gets or sets the DestEnum Value
    /// </summary>
    EcucDestinationUriDefSubtypesEnum Dest { get; set; }
    #endregion Dest

    #region Target

    /// <summary>
    /// Gets or sets the Target
    /// </summary>
    IEcucDestinationUriDef Target { get; set; }
    #endregion Target

  }

}
