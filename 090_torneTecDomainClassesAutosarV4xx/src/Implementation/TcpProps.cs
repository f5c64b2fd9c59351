using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class specifies the configuration options for TCP (Transmission Control Protocol).
  /// </summary>
  public class TcpProps : AutosarObject, ITcpProps
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TcpProps" /> class.
    /// </summary>
    public TcpProps()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TcpProps" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>

    public TcpProps(IAutosarObjectBase parent) : base(parent)
    { }

    /// <summary>
    /// This parameter is true (1) if the congestion avoidance for TCP is enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpCongestionAvoidanceEnabled
    {
      // The flag properties hold the raw text rather than a bool, so the exact spelling read from
      // or written to XML is kept unchanged.
      get
      {
        return _tcpCongestionAvoidanceEnabled;
      }
      set
      {
        // A value that fails the boolean check is reported to the validator but is still stored
        // below, so invalid text is kept and written back out on save.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The ancestor's element path is only built when the check fails, so a valid assignment
          // never walks up the parent chain.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpCongestionAvoidanceEnabled", value, null));
        }

        // This assignment runs whether or not validation passed.
        _tcpCongestionAvoidanceEnabled = value;
      }
    }
    private string _tcpCongestionAvoidanceEnabled;

    /// <summary>
    /// This parameter describes the value of TCP_DELAYED_ACK_TIMEOUT (delayed ack timeout for TCP acknowledgments as defined in RFC1122) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpDelayedAckTimeout
    {
      get
      {
        // An unset optional number makes the getter throw instead of returning 0, so callers must
        // test HasTcpDelayedAckTimeout first.
        if (!_hasTcpDelayedAckTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpDelayedAckTimeout' failed. A value must be assigned first.");
        }

        return _tcpDelayedAckTimeout;
      }
      set
      {
        // Any assignment marks the value as present, including 0 or a negative value, because
        // doubles are not validated here.
        _tcpDelayedAckTimeout = value;
        HasTcpDelayedAckTimeout = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpDelayedAckTimeout' is available. 
    /// </summary>
    public bool HasTcpDelayedAckTimeout
    {
      get
      {
        return _hasTcpDelayedAckTimeout;
      }
      set
      {
        // Setting this to false hides the value without clearing the stored double, so the getter
        // throws while the old number stays in the field.
        _hasTcpDelayedAckTimeout = value;
      }
    }
    private double _tcpDelayedAckTimeout;
    private bool _hasTcpDelayedAckTimeout = false;

    /// <summary>
    /// This parameter is true (1) if the fast recovery algorithm for TCP should be enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpFastRecoveryEnabled
    {
      get
      {
        return _tcpFastRecoveryEnabled;
      }
      set
      {
        // A failed check is only reported, and the text is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpFastRecoveryEnabled", value, null));
        }

        _tcpFastRecoveryEnabled = value;
      }
    }
    private string _tcpFastRecoveryEnabled;

    /// <summary>
    /// This parameter is true (1) if the fast retransmission algorithm for TCP is enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpFastRetransmitEnabled
    {
      get
      {
        return _tcpFastRetransmitEnabled;
      }
      set
      {
        // A failed check is only reported, and the text is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpFastRetransmitEnabled", value, null));
        }

        _tcpFastRetransmitEnabled = value;
      }
    }
    private string _tcpFastRetransmitEnabled;

    /// <summary>
    /// This parameter describes the value of TCP_FIN_WAIT_2_TIMEOUT (timeout of FIN_WAIT_2 state for TCP) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpFinWait2Timeout
    {
      get
      {
        // Throws until a value has been assigned; HasTcpFinWait2Timeout guards reads.
        if (!_hasTcpFinWait2Timeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpFinWait2Timeout' failed. A value must be assigned first.");
        }

        return _tcpFinWait2Timeout;
      }
      set
      {
        // Assigning any double, 0 included, sets the presence flag.
        _tcpFinWait2Timeout = value;
        HasTcpFinWait2Timeout = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpFinWait2Timeout' is available. 
    /// </summary>
    public bool HasTcpFinWait2Timeout
    {
      get
      {
        return _hasTcpFinWait2Timeout;
      }
      set
      {
        _hasTcpFinWait2Timeout = value;
      }
    }
    private double _tcpFinWait2Timeout;
    private bool _hasTcpFinWait2Timeout = false;

    /// <summary>
    /// This parameter is true (1) if the keep alive algorithm for TCP is enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpKeepAliveEnabled
    {
      get
      {
        return _tcpKeepAliveEnabled;
      }
      set
      {
        // A failed check is only reported, and the text is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpKeepAliveEnabled", value, null));
        }

        _tcpKeepAliveEnabled = value;
      }
    }
    private string _tcpKeepAliveEnabled;

    /// <summary>
    /// This parameter described the value of TCP_KEEP_ALIVE_INTERVAL (Keep alive time for TCP keep alives) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpKeepAliveInterval
    {
      get
      {
        // Throws until a value has been assigned; HasTcpKeepAliveInterval guards reads.
        if (!_hasTcpKeepAliveInterval)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpKeepAliveInterval' failed. A value must be assigned first.");
        }

        return _tcpKeepAliveInterval;
      }
      set
      {
        _tcpKeepAliveInterval = value;
        HasTcpKeepAliveInterval = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpKeepAliveInterval' is available. 
    /// </summary>
    public bool HasTcpKeepAliveInterval
    {
      get
      {
        return _hasTcpKeepAliveInterval;
      }
      set
      {
        _hasTcpKeepAliveInterval = value;
      }
    }
    private double _tcpKeepAliveInterval;
    private bool _hasTcpKeepAliveInterval = false;

    /// <summary>
    /// This parameter describes the value of TCP_KEEP_ALIVE_PROBES_MAX (Maximum value for Keep Alive probes) as an Integer. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpKeepAliveProbesMax
    {
      get
      {
        return _tcpKeepAliveProbesMax;
      }
      set
      {
        // The count is kept as text and checked against the positive-integer facets; a failure is
        // reported, and the text is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpKeepAliveProbesMax", value, null));
        }

        _tcpKeepAliveProbesMax = value;
      }
    }
    private string _tcpKeepAliveProbesMax;

    /// <summary>
    /// This parameter describes the value of TCP_KEEP_ALIVE_TIME (Keep Alive Timeout for counter for ESP_TcpIdle in seconds). This parameter is optional. (TCP) 
    /// </summary>
    public double TcpKeepAliveTime
    {
      get
      {
        // Throws until a value has been assigned; HasTcpKeepAliveTime guards reads.
        if (!_hasTcpKeepAliveTime)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpKeepAliveTime' failed. A value must be assigned first.");
        }

        return _tcpKeepAliveTime;
      }
      set
      {
        _tcpKeepAliveTime = value;
        HasTcpKeepAliveTime = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpKeepAliveTime' is available. 
    /// </summary>
    public bool HasTcpKeepAliveTime
    {
      get
      {
        return _hasTcpKeepAliveTime;
      }
      set
      {
        _hasTcpKeepAliveTime = value;
      }
    }
    private double _tcpKeepAliveTime;
    private bool _hasTcpKeepAliveTime = false;

    /// <summary>
    /// This parameter describes the value of TCP_MAX_RTX (Maximum number of retransmissions for TCP segments) as an Integer. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpMaxRtx
    {
      get
      {
        return _tcpMaxRtx;
      }
      set
      {
        // A failed positive-integer check is reported, and the text is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpMaxRtx", value, null));
        }

        _tcpMaxRtx = value;
      }
    }
    private string _tcpMaxRtx;

    /// <summary>
    /// This parameter describes the value of TCP_MSL (Maximum segment lifetime for TCP segments) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpMsl
    {
      get
      {
        // Throws until a value has been assigned; HasTcpMsl guards reads.
        if (!_hasTcpMsl)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpMsl' failed. A value must be assigned first.");
        }

        return _tcpMsl;
      }
      set
      {
        _tcpMsl = value;
        HasTcpMsl = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpMsl' is available. 
    /// </summary>
    public bool HasTcpMsl
    {
      get
      {
        return _hasTcpMsl;
      }
      set
      {
        _hasTcpMsl = value;
      }
    }
    private double _tcpMsl;
    private bool _hasTcpMsl = false;

    /// <summary>
    /// This parameter is true (1) if the Nagle algorithm for TCP is enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpNagleEnabled
    {
      get
      {
        return _tcpNagleEnabled;
      }
      set
      {
        // A failed check is only reported, and the text is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpNagleEnabled", value, null));
        }

        _tcpNagleEnabled = value;
      }
    }
    private string _tcpNagleEnabled;

    /// <summary>
    /// This parameter describes the value of the TCP_RECEIVE_WINDOW_MAX as an Integer. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpReceiveWindowMax
    {
      get
      {
        return _tcpReceiveWindowMax;
      }
      set
      {
        // The window limit is text checked as a positive integer; a failure is reported, and the
        // text is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpReceiveWindowMax", value, null));
        }

        _tcpReceiveWindowMax = value;
      }
    }
    private string _tcpReceiveWindowMax;

    /// <summary>
    /// This parameter describes the value of TCP_RETRANSMISSION_TIMEOUT (retransmission timeout for TCP segments) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpRetransmissionTimeout
    {
      get
      {
        // Throws until a value has been assigned; HasTcpRetransmissionTimeout guards reads.
        if (!_hasTcpRetransmissionTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpRetransmissionTimeout' failed. A value must be assigned first.");
        }

        return _tcpRetransmissionTimeout;
      }
      set
      {
        _tcpRetransmissionTimeout = value;
        HasTcpRetransmissionTimeout = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpRetransmissionTimeout' is available. 
    /// </summary>
    public bool HasTcpRetransmissionTimeout
    {
      get
      {
        return _hasTcpRetransmissionTimeout;
      }
      set
      {
        _hasTcpRetransmissionTimeout = value;
      }
    }
    private double _tcpRetransmissionTimeout;
    private bool _hasTcpRetransmissionTimeout = false;

    /// <summary>
    /// This parameter is true (1) if the slow start algorithm for TCP should be enabled and false (0) if not. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpSlowStartEnabled
    {
      get
      {
        return _tcpSlowStartEnabled;
      }
      set
      {
        // A failed check is only reported, and the text is still stored.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpSlowStartEnabled", value, null));
        }

        _tcpSlowStartEnabled = value;
      }
    }
    private string _tcpSlowStartEnabled;

    /// <summary>
    /// This parameter describes the value of TCP_SYN_MAX_RTX (Maximum number of retransmissions for TCP SYN Segments) as an Integer. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpSynMaxRtx
    {
      get
      {
        return _tcpSynMaxRtx;
      }
      set
      {
        // A failed positive-integer check is reported, and the text is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpSynMaxRtx", value, null));
        }

        _tcpSynMaxRtx = value;
      }
    }
    private string _tcpSynMaxRtx;

    /// <summary>
    /// This parameter describes the value of TCP_SYN_RECEIVED_TIMEOUT (TCP syn_received timeout) in seconds. This parameter is optional. (TCP) 
    /// </summary>
    public double TcpSynReceivedTimeout
    {
      get
      {
        // Throws until a value has been assigned; HasTcpSynReceivedTimeout guards reads.
        if (!_hasTcpSynReceivedTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TcpProps.TcpSynReceivedTimeout' failed. A value must be assigned first.");
        }

        return _tcpSynReceivedTimeout;
      }
      set
      {
        _tcpSynReceivedTimeout = value;
        HasTcpSynReceivedTimeout = true;
      }
    }

    /// <summary>
    /// Accesses a flag that indicates whether the property value 'TcpSynReceivedTimeout' is available. 
    /// </summary>
    public bool HasTcpSynReceivedTimeout
    {
      get
      {
        return _hasTcpSynReceivedTimeout;
      }
      set
      {
        _hasTcpSynReceivedTimeout = value;
      }
    }
    private double _tcpSynReceivedTimeout;
    private bool _hasTcpSynReceivedTimeout = false;

    /// <summary>
    /// This parameter describes the value of TCP_TTL (Time-to-Life for TCP packets used for timeout monitoring and set in IP header) in seconds as an Integer. This parameter is optional. (TCP) 
    /// </summary>
    public string TcpTtl
    {
      get
      {
        return _tcpTtl;
      }
      set
      {
        // A failed positive-integer check is reported, and the text is still stored.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "TcpTtl", value, null));
        }

        _tcpTtl = value;
      }
    }
    private string _tcpTtl;

    /// <summary>
     /// Support of the visitor pattern.<para/>
     /// See <see cref="IAutosarObject.AcceptVisitor(IVisitor, string)" />.
     /// </summary>
     /// <param name="visitor">The visitor instance to accept.</param>
     /// <param name="role">The role of this object in its containing object, if available.</param>
     public override void AcceptVisitor(IVisitor visitor, string role= null)
    {
      // Deleted objects are not visited at all, so visitors never see them.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

  /// <summary>
    /// Gets a type descriptor for this instance.<para/>
    /// See <see cref="IAutosarObject.TypeDescriptor" />.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then shared by every instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(TcpProps));
     
          _typeDescriptor.XsdName = "TCP-PROPS";
          _typeDescriptor.QualifiedName = "TcpProps";
          _typeDescriptor.Description = "This meta-class specifies the configuration options for TCP (Transmission Control Protocol).";
          // Links the base descriptor so inherited properties resolve through the base type.
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors are looked up by name in the interface descriptor, so a renamed
          // property fails here on first access rather than at compile time.
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpCongestionAvoidanceEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpDelayedAckTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpFastRecoveryEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpFastRetransmitEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpFinWait2Timeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpKeepAliveEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpKeepAliveInterval"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpKeepAliveProbesMax"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpKeepAliveTime"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpMaxRtx"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpMsl"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpNagleEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpReceiveWindowMax"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpRetransmissionTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpSlowStartEnabled"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpSynMaxRtx"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpSynReceivedTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(ITcpPropsHelper.TypeDescriptor.PropertyDescriptors["TcpTtl"]);
        }

        return _typeDescriptor;
      }
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets a type descriptor for this instance.<para/>
    /// See <see cref="AutosarObject.GetTypeDescriptor" />.
    /// </summary>
    /// <returns>The type descriptor object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, not a per-instance one.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property, useful for reflection.<para/>
    /// See <see cref="AutosarObject.GetPropertyValue" />.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property to retrieve.</param>
    /// <param name="found">Is set to <c>true</c> if <paramref name="propertyName" /> is a valid property name of this type, otherwise <c>false</c>.</param>
    /// <returns>The property value or <c>null</c> if not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a name it knows is answered there and never reaches the
      // checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if ((propertyName == "TcpCongestionAvoidanceEnabled"))
      {
        found = true;
        return TcpCongestionAvoidanceEnabled;
      }

      if ((propertyName == "TcpDelayedAckTimeout"))
      {
        found = true;
        // An unset optional number is reported as null here instead of throwing as the property
        // getter does.
        if (HasTcpDelayedAckTimeout)
        {
          return TcpDelayedAckTimeout;
        }
        else
        {
          // A null result with found set to true means a known property that is not set, as
          // opposed to an unknown name.
          return null;
        }
      }

      if ((propertyName == "TcpFastRecoveryEnabled"))
      {
        found = true;
        return TcpFastRecoveryEnabled;
      }

      if ((propertyName == "TcpFastRetransmitEnabled"))
      {
        found = true;
        return TcpFastRetransmitEnabled;
      }

      if ((propertyName == "TcpFinWait2Timeout"))
      {
        found = true;
        if (HasTcpFinWait2Timeout)
        {
          return TcpFinWait2Timeout;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpKeepAliveEnabled"))
      {
        found = true;
        return TcpKeepAliveEnabled;
      }

      if ((propertyName == "TcpKeepAliveInterval"))
      {
        found = true;
        if (HasTcpKeepAliveInterval)
        {
          return TcpKeepAliveInterval;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpKeepAliveProbesMax"))
      {
        found = true;
        return TcpKeepAliveProbesMax;
      }

      if ((propertyName == "TcpKeepAliveTime"))
      {
        found = true;
        if (HasTcpKeepAliveTime)
        {
          return TcpKeepAliveTime;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpMaxRtx"))
      {
        found = true;
        return TcpMaxRtx;
      }

      if ((propertyName == "TcpMsl"))
      {
        found = true;
        if (HasTcpMsl)
        {
          return TcpMsl;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpNagleEnabled"))
      {
        found = true;
        return TcpNagleEnabled;
      }

      if ((propertyName == "TcpReceiveWindowMax"))
      {
        found = true;
        return TcpReceiveWindowMax;
      }

      if ((propertyName == "TcpRetransmissionTimeout"))
      {
        found = true;
        if (HasTcpRetransmissionTimeout)
        {
          return TcpRetransmissionTimeout;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpSlowStartEnabled"))
      {
        found = true;
        return TcpSlowStartEnabled;
      }

      if ((propertyName == "TcpSynMaxRtx"))
      {
        found = true;
        return TcpSynMaxRtx;
      }

      if ((propertyName == "TcpSynReceivedTimeout"))
      {
        found = true;
        if (HasTcpSynReceivedTimeout)
        {
          return TcpSynReceivedTimeout;
        }
        else
        {
          return null;
        }
      }

      if ((propertyName == "TcpTtl"))
      {
        found = true;
        return TcpTtl;
      }

      // An unknown name gives found false and a null result.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the specified property to <paramref name="value" />, useful for reflection. Sets <paramref name="value" /> to <see cref="AutosarObjectBase.AutosarObjectNullValue" />
    /// before changing the current value.<para/>
    /// See <see cref="AutosarObject.SetPropertyValue" />.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property to be set.</param>
    /// <param name="value">The value.</param>
        /// <returns><c>true</c> if <paramref name="propertyName" /> is a valid property name of this type, otherwise <c>false</c>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class are set there, and this method returns immediately.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if ((propertyName == "TcpCongestionAvoidanceEnabled"))
      {
        // The value is cast with "as", so a non-string value arrives at the setter as null.
        TcpCongestionAvoidanceEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpDelayedAckTimeout"))
      {
        // A null value unsets the optional number by clearing its flag; the old double is left in
        // the field.
        if( value == null)
        {
          HasTcpDelayedAckTimeout = false;
          return true;
        }
        // This is an unboxing cast, so the value must be a boxed double; a boxed int or a string
        // throws InvalidCastException.
        TcpDelayedAckTimeout = (double)value;
        return true;
      }

      if ((propertyName == "TcpFastRecoveryEnabled"))
      {
        TcpFastRecoveryEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpFastRetransmitEnabled"))
      {
        TcpFastRetransmitEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpFinWait2Timeout"))
      {
        if( value == null)
        {
          HasTcpFinWait2Timeout = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpFinWait2Timeout = (double)value;
        return true;
      }

      if ((propertyName == "TcpKeepAliveEnabled"))
      {
        TcpKeepAliveEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpKeepAliveInterval"))
      {
        if( value == null)
        {
          HasTcpKeepAliveInterval = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpKeepAliveInterval = (double)value;
        return true;
      }

      if ((propertyName == "TcpKeepAliveProbesMax"))
      {
        TcpKeepAliveProbesMax = value as string;
        return true;
      }

      if ((propertyName == "TcpKeepAliveTime"))
      {
        if( value == null)
        {
          HasTcpKeepAliveTime = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpKeepAliveTime = (double)value;
        return true;
      }

      if ((propertyName == "TcpMaxRtx"))
      {
        TcpMaxRtx = value as string;
        return true;
      }

      if ((propertyName == "TcpMsl"))
      {
        if( value == null)
        {
          HasTcpMsl = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpMsl = (double)value;
        return true;
      }

      if ((propertyName == "TcpNagleEnabled"))
      {
        TcpNagleEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpReceiveWindowMax"))
      {
        TcpReceiveWindowMax = value as string;
        return true;
      }

      if ((propertyName == "TcpRetransmissionTimeout"))
      {
        if( value == null)
        {
          HasTcpRetransmissionTimeout = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpRetransmissionTimeout = (double)value;
        return true;
      }

      if ((propertyName == "TcpSlowStartEnabled"))
      {
        TcpSlowStartEnabled = value as string;
        return true;
      }

      if ((propertyName == "TcpSynMaxRtx"))
      {
        TcpSynMaxRtx = value as string;
        return true;
      }

      if ((propertyName == "TcpSynReceivedTimeout"))
      {
        if( value == null)
        {
          HasTcpSynReceivedTimeout = false;
          return true;
        }
        // Requires a boxed double; any other boxed type throws on unboxing.
        TcpSynReceivedTimeout = (double)value;
        return true;
      }

      if ((propertyName == "TcpTtl"))
      {
        TcpTtl = value as string;
        return true;
      }

      // False tells the caller that neither this type nor its base knows the name.
      return false;
    }

    #region Serialization/Deserialization

    /// <summary>
    /// Reads the elements of the torneTec.DomainClasses.Autosar.V4xx.TcpProps element.<para/>
    /// See <see cref="IXmlFormat.ReadElementsFromXml" />.
    /// </summary>
    /// <param name="xmlReader">The XML reader instance.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Base elements are consumed first, and the reader is left on the first element of this
      // type.
      base.ReadElementsFromXml(xmlReader);

      // Each child is tried once, in this fixed order; an element that appears out of this order
      // is not matched by its block and is not read by this method.
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-CONGESTION-AVOIDANCE-ENABLED")
        {
          // For an empty element nothing is assigned, so the property keeps its previous value.
          if (!xmlReader.IsEmptyElement)
          {
            // Moves from the start tag onto the text node that holds the value.
            xmlReader.Read();
            // Checks that the reader is really on a text node before the content is read.
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-CONGESTION-AVOIDANCE-ENABLED");
            TcpCongestionAvoidanceEnabled = xmlReader.ReadContentAsString();
          }

          // Steps past the end tag, or past the empty element, so the next block sees the
          // following sibling.
          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-DELAYED-ACK-TIMEOUT")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-DELAYED-ACK-TIMEOUT");
            // The text is parsed in XML Schema double format, independent of culture; text that is
            // not a number throws here.
            TcpDelayedAckTimeout = xmlReader.ReadContentAsDouble();
          }

          // Advances past this element whether or not it had content.
          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-FAST-RECOVERY-ENABLED")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-FAST-RECOVERY-ENABLED");
            TcpFastRecoveryEnabled = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-FAST-RETRANSMIT-ENABLED")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-FAST-RETRANSMIT-ENABLED");
            TcpFastRetransmitEnabled = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-FIN-WAIT-2-TIMEOUT")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-FIN-WAIT-2-TIMEOUT");
            // Parsing sets the presence flag through the property setter.
            TcpFinWait2Timeout = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-KEEP-ALIVE-ENABLED")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-KEEP-ALIVE-ENABLED");
            TcpKeepAliveEnabled = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-KEEP-ALIVE-INTERVAL")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-KEEP-ALIVE-INTERVAL");
            TcpKeepAliveInterval = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-KEEP-ALIVE-PROBES-MAX")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-KEEP-ALIVE-PROBES-MAX");
            // Read as text, so the positive-integer check in the setter runs during loading as
            // well.
            TcpKeepAliveProbesMax = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-KEEP-ALIVE-TIME")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-KEEP-ALIVE-TIME");
            TcpKeepAliveTime = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-MAX-RTX")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-MAX-RTX");
            TcpMaxRtx = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-MSL")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-MSL");
            TcpMsl = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-NAGLE-ENABLED")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-NAGLE-ENABLED");
            TcpNagleEnabled = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-RECEIVE-WINDOW-MAX")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-RECEIVE-WINDOW-MAX");
            // Stored as text, with no conversion to a number.
            TcpReceiveWindowMax = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-RETRANSMISSION-TIMEOUT")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-RETRANSMISSION-TIMEOUT");
            TcpRetransmissionTimeout = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-SLOW-START-ENABLED")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-SLOW-START-ENABLED");
            TcpSlowStartEnabled = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-SYN-MAX-RTX")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-SYN-MAX-RTX");
            TcpSynMaxRtx = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-SYN-RECEIVED-TIMEOUT")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-SYN-RECEIVED-TIMEOUT");
            TcpSynReceivedTimeout = xmlReader.ReadContentAsDouble();
          }

          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "TCP-TTL")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            XmlFormatUtilities.CheckTextNode(xmlReader, this, "TCP-TTL");
            // Read as text and checked by the setter like the other integer-valued fields.
            TcpTtl = xmlReader.ReadContentAsString();
          }

          xmlReader.Read();
        }
      }

    }

    /// <summary>
    /// Writes the elements of the torneTec.DomainClasses.Autosar.V4xx.TcpProps element.<para/>
    /// See <see cref="IXmlFormat.WriteElementsAsXml" />.
    /// </summary>
    /// <param name="xmlWriter">The XML writer instance.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, matching the order in which ReadElementsFromXml expects
      // them.
      base.WriteElementsAsXml(xmlWriter);

      // A null string is left out entirely, while an empty string is written as an empty element.
      if (TcpCongestionAvoidanceEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-CONGESTION-AVOIDANCE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpCongestionAvoidanceEnabled);
        xmlWriter.WriteEndElement();
      }

      // Optional numbers are written only when their flag is set, so a cleared value drops out of
      // the output even though the field still holds a number.
      if (HasTcpDelayedAckTimeout)
      {
        xmlWriter.WriteStartElement("TCP-DELAYED-ACK-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        // Numbers go through Float64ToString so that the reader can parse them back with
        // ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpDelayedAckTimeout));
        xmlWriter.WriteEndElement();
      }

      if (TcpFastRecoveryEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-FAST-RECOVERY-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpFastRecoveryEnabled);
        xmlWriter.WriteEndElement();
      }

      if (TcpFastRetransmitEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-FAST-RETRANSMIT-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpFastRetransmitEnabled);
        xmlWriter.WriteEndElement();
      }

      // The write order here must stay the same as the read order, because the reader matches
      // children one by one in sequence.
      if (HasTcpFinWait2Timeout)
      {
        xmlWriter.WriteStartElement("TCP-FIN-WAIT-2-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpFinWait2Timeout));
        xmlWriter.WriteEndElement();
      }

      if (TcpKeepAliveEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-KEEP-ALIVE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpKeepAliveEnabled);
        xmlWriter.WriteEndElement();
      }

      if (HasTcpKeepAliveInterval)
      {
        xmlWriter.WriteStartElement("TCP-KEEP-ALIVE-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpKeepAliveInterval));
        xmlWriter.WriteEndElement();
      }

      if (TcpKeepAliveProbesMax != null)
      {
        xmlWriter.WriteStartElement("TCP-KEEP-ALIVE-PROBES-MAX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpKeepAliveProbesMax);
        xmlWriter.WriteEndElement();
      }

      if (HasTcpKeepAliveTime)
      {
        xmlWriter.WriteStartElement("TCP-KEEP-ALIVE-TIME", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpKeepAliveTime));
        xmlWriter.WriteEndElement();
      }

      if (TcpMaxRtx != null)
      {
        xmlWriter.WriteStartElement("TCP-MAX-RTX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpMaxRtx);
        xmlWriter.WriteEndElement();
      }

      if (HasTcpMsl)
      {
        xmlWriter.WriteStartElement("TCP-MSL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpMsl));
        xmlWriter.WriteEndElement();
      }

      if (TcpNagleEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-NAGLE-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpNagleEnabled);
        xmlWriter.WriteEndElement();
      }

      // The stored text is written as it is, even if it failed validation.
      if (TcpReceiveWindowMax != null)
      {
        xmlWriter.WriteStartElement("TCP-RECEIVE-WINDOW-MAX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpReceiveWindowMax);
        xmlWriter.WriteEndElement();
      }

      if (HasTcpRetransmissionTimeout)
      {
        xmlWriter.WriteStartElement("TCP-RETRANSMISSION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpRetransmissionTimeout));
        xmlWriter.WriteEndElement();
      }

      if (TcpSlowStartEnabled != null)
      {
        xmlWriter.WriteStartElement("TCP-SLOW-START-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpSlowStartEnabled);
        xmlWriter.WriteEndElement();
      }

      if (TcpSynMaxRtx != null)
      {
        xmlWriter.WriteStartElement("TCP-SYN-MAX-RTX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpSynMaxRtx);
        xmlWriter.WriteEndElement();
      }

      if (HasTcpSynReceivedTimeout)
      {
        xmlWriter.WriteStartElement("TCP-SYN-RECEIVED-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TcpSynReceivedTimeout));
        xmlWriter.WriteEndElement();
      }

      // The last element; the parent writes the closing tag of this object.
      if (TcpTtl != null)
      {
        xmlWriter.WriteStartElement("TCP-TTL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TcpTtl);
        xmlWriter.WriteEndElement();
      }

    }
    #endregion
  }
}
