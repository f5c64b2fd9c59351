using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This entity contains connection related attributes to set up FlexrayTp connections.
  /// All connections in the AUTOSAR general are of the type N:1, N:N or 1:N.
  /// The FlexrayTpConnection aggregates all instances that share the same communication relation.
  /// </summary>
  public partial interface IFlexrayTpConnectionControl : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Corresponds to the XML element '*AckType'. This attribute describes the kind of transport protocol acknowledgment.
    /// </summary>
    TpAckType AckType
    {
      // Value of the XML element; when HasAckType is false it is treated as absent rather than as
      // this enum's default.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association AckType is assigned/initialized
    /// </summary>
    bool HasAckType
    {
      // Kept apart from AckType because a value type cannot be null; it tells whether AckType was
      // set or read, and a settable flag lets a caller drop the element without resetting the
      // value.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxAr'. This attribute describes the maximum number of attempts allowed to be re-sent or revived for this connection.
    /// </summary>
    string MaxAr
    {
      // Held as text, not as a number, so the value is written back exactly as read; no parsing or
      // range check is done here.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxAs'. This attribute describes the maximum number of attempts allowed for transmission of this connection.
    /// </summary>
    string MaxAs
    {
      // Held as text like MaxAr; an empty or null string is passed on as is, so callers that need
      // a count must parse it themselves.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxBufferSize'. This attribute describes the maximum message size/number of NPdus reserved for message reception/transmission.
    /// </summary>
    string MaxBufferSize
    {
      // Held as text; it may mean either a byte size or a count of NPdus, so the unit depends on
      // how the model is read.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxFcWait'. This attribute describes the maximum number of successive flow control wait. N_WFT_MAX.
    /// </summary>
    string MaxFcWait
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxFrIf'. This attribute describes the maximum sum of all timeout values before a failness has been reported to the upper layer.
    /// </summary>
    string MaxFrIf
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxNumberOfNpduPerCycle'. This attribute describes the maximum number of Npdus the flexray tp is allowed to transmit/receive per cycle.
    /// </summary>
    string MaxNumberOfNpduPerCycle
    {
      // Held as text; a caller comparing it with a cycle budget has to parse it first.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaxRetries'. This attribute describes the maximum number of attempts allowed for normal transmit.
    /// </summary>
    string MaxRetries
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*SeparationCycleExponent'. This attribute describes the exponent used to calculate the separationCycle.
    /// </summary>
    string SeparationCycleExponent
    {
      // Holds only the exponent as text; the separation cycle is derived from it elsewhere, for
      // example a base of 2 and an exponent of 3 give 8.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeBr'. This attribute describes the timeout value, which defines the wait time from arrival of disconnect confirmation until resend is allowed in case of buffer overflow.
    /// </summary>
    double TimeBr
    {
      // Double with a matching Has flag; 0 is a valid value, so test HasTimeBr, not zero, to know
      // whether it is set.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeBr is assigned/initialized
    /// </summary>
    bool HasTimeBr
    {
      // Has flags for the double timings below follow the same rule: the value alone cannot tell
      // unset from 0.0.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeBuffer'. This attribute describes the timer to indicate the time without activeity where the reassembly buffer will be freed.
    /// </summary>
    double TimeBuffer
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeBuffer is assigned/initialized
    /// </summary>
    bool HasTimeBuffer
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeCs'.
    /// </summary>
    double TimeCs
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeCs is assigned/initialized
    /// </summary>
    bool HasTimeCs
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeFrIf'. This attribute describes the start of accumulation of errors for failness reporting  to the application if the sum of all timeout values for data reception exceed maxFrIf.
    /// </summary>
    double TimeFrIf
    {
      // Starts the error accumulation that is compared with MaxFrIf, so its unit must match the
      // one used for the other timeouts.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeFrIf is assigned/initialized
    /// </summary>
    bool HasTimeFrIf
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutAr'.
    /// </summary>
    double TimeoutAr
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutAr is assigned/initialized
    /// </summary>
    bool HasTimeoutAr
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutAs'. This attribute describes the the frame transmit monitoring timeout.
    /// </summary>
    double TimeoutAs
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutAs is assigned/initialized
    /// </summary>
    bool HasTimeoutAs
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutBr'.
    /// </summary>
    double TimeoutBr
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutBr is assigned/initialized
    /// </summary>
    bool HasTimeoutBr
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutBs'. This attribute describes the the frame acknowledgment monitoring timeout.
    /// </summary>
    double TimeoutBs
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutBs is assigned/initialized
    /// </summary>
    bool HasTimeoutBs
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutCr'.
    /// </summary>
    double TimeoutCr
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutCr is assigned/initialized
    /// </summary>
    bool HasTimeoutCr
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*TimeoutCs'. This attribute describes the the frame reception monitoring timeout.
    /// </summary>
    double TimeoutCs
    {
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association TimeoutCs is assigned/initialized
    /// </summary>
    bool HasTimeoutCs
    {
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This entity contains connection related attributes to set up FlexrayTp connections.
  /// All connections in the AUTOSAR general are of the type N:1, N:N or 1:N.
  /// The FlexrayTpConnection aggregates all instances that share the same communication relation.
  /// </summary>
  public partial interface IFlexrayTpConnectionControlCollection : IAutosarObjectCollection<IFlexrayTpConnectionControl>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFlexrayTpConnectionControl object to current parallel collection
    /// </summary>
    IFlexrayTpConnectionControl AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFlexrayTpConnectionControl this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
