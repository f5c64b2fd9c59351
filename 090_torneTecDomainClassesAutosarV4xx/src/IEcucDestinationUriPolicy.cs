using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDestinationUriPolicy
  /// </summary>
  public interface IEcucDestinationUriPolicy : IAutosarObject
  {
    #region Containers

    /// <summary>
    /// Gets the Containers
    /// </summary>
    IEcucDestinationUriPolicy_ContainersCollection Containers { get; }

    #endregion Containers

    #region DestinationUriNestingContract

    /// <summary>
    /// Gets or sets the Enum DestinationUriNestingContractValue
    /// </summary>
    EcucDestinationUriNestingContractEnum DestinationUriNestingContract { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the DestinationUriNestingContractValue is assigned/has a value
    /// </summary>
    bool HasDestinationUriNestingContract { get; set; }
    #endregion DestinationUriNestingContract

    #region Parameters

    /// <summary>
    /// Gets the Parameters
    /// </summary>
    IEcucDestinationUriPolicy_ParametersCollection Parameters { get; }

    #endregion Parameters

    #region References

    /// <summary>
    /// Gets the References
    /// </summary>
    IEcucDestinationUriPolicy_ReferencesCollection References { get; }

    #endregion References

  }

}
