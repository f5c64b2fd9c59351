using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDestinationUriDef
  /// </summary>
  public interface IEcucDestinationUriDef : IIdentifiable
  {
    #region DestinationUriPolicy

    /// <summary>
    /// Gets or sets the DestinationUriPolicy
    /// </summary>
    IEcucDestinationUriPolicy DestinationUriPolicy { get; set; }

    /// <summary>
    /// CreateDestinationUriPolicy
    /// </summary>
    IEcucDestinationUriPolicy CreateDestinationUriPolicy();

    #endregion DestinationUriPolicy

  }

}
