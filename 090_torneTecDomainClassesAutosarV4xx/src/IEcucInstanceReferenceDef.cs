using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucInstanceReferenceDef
  /// </summary>
  public interface IEcucInstanceReferenceDef : IEcucAbstractExternalReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
  {
    #region DestinationContext

    /// <summary>
    /// Gets or sets the DestinationContextValue
    /// </summary>
    string DestinationContext { get; set; }

    #endregion DestinationContext

    #region DestinationType

    /// <summary>
    /// Gets or sets the DestinationTypeValue
    /// </summary>
    string DestinationType { get; set; }

    #endregion DestinationType

  }

}
