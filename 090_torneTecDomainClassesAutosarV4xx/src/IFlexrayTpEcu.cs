using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This element represents the TpEcu properties which are provided in the TpEcuComplexType.
  /// </summary>
  public partial interface IFlexrayTpEcu : IAutosarObject, IHasVariationPoint
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Corresponds to the XML element '*Cancellation'. Cancellation supported
    /// </summary>
    string Cancellation
    {
      // Held as text, not bool, so a literal read from the file is kept as is; callers interpret
      // it.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*CycleTimeMainFunction'.
    /// </summary>
    double CycleTimeMainFunction
    {
      // The main function period as a double; check HasCycleTimeMainFunction before use, since 0
      // may also mean unset.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association CycleTimeMainFunction is assigned/initialized
    /// </summary>
    bool HasCycleTimeMainFunction
    {
      get;
      set;
    }

    /// <summary>
    /// Represents the mandatory XML element '*EcuInstanceRef'.
    /// </summary>
    IEcuInstanceObjectRef EcuInstanceRef { get; }

    /// <summary>
    /// Corresponds to the XML element '*FullDuplexEnabled'. ECU support both/not for half-duplex in the Tx path AND half-duplex in the Rx path
    /// </summary>
    string FullDuplexEnabled
    {
      // Held as text like Cancellation; values other than a recognised literal are kept unchanged.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TransmitCancellation'. TransmitCancellation supported
    /// </summary>
    string TransmitCancellation
    {
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This element represents the TpEcu properties which are provided in the TpEcuComplexType.
  /// </summary>
  public partial interface IFlexrayTpEcuCollection : IAutosarObjectCollection<IFlexrayTpEcu>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFlexrayTpEcu object to current parallel collection
    /// </summary>
    IFlexrayTpEcu AddNew();
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
    #endregion
  }
  #endregion
}
