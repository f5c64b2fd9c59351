using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucEnumerationLiteralDef
  /// </summary>
  public interface IEcucEnumerationLiteralDef : IIdentifiable
  {
    #region EcucCond

    /// <summary>
    /// Gets or sets the EcucCondValue
    /// </summary>
    IEcucConditionSpecification EcucCond { get; set; }

    /// <summary>
    /// CreateEcucCond
    /// </summary>
    IEcucConditionSpecification CreateEcucCond();

    #endregion EcucCond

    #region Origin

    /// <summary>
    /// Gets or sets the OriginValue
    /// </summary>
    string Origin { get; set; }

    #endregion Origin

  }

}
