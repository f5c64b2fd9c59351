using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucForeignReferenceDef
  /// </summary>
  public interface IEcucForeignReferenceDef : IEcucAbstractExternalReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
  {
    #region DestinationType

    /// <summary>
    /// Gets or sets the DestinationTypeValue
    /// </summary>
    string DestinationType { get; set; }

    #endregion DestinationType

  }

}
