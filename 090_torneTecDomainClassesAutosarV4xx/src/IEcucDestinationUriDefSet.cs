using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDestinationUriDefSet
  /// </summary>
  public interface IEcucDestinationUriDefSet : IAtpBlueprint, GalroDorElement, IAtpBlueprintable
  {
    #region DestinationUriDefs

    /// <summary>
    /// Gets the DestinationUriDefs
    /// </summary>
    IEcucDestinationUriDefCollection DestinationUriDefs { get; }

    #endregion DestinationUriDefs

  }

}
