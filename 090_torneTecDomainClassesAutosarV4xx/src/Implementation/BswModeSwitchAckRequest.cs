namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  #region BswModeSwitchAckRequest

  /// <summary>
  /// Requests acknowledgements that a mode switch has been processed successfully.
  /// </summary>
  /// <remarks>
  /// <para>Namespace                   = http://autosar.org/schema/r4.0</para>
  /// <para> ElementName                = BSW-MODE-SWITCH-ACK-REQUEST</para>
  /// <para> BriefDescription           = This element requests acknowledgements that a mode switch has been processed successfully. The acknowledgement is generated (by the Base Software components mode manager, BswM) after all mode users, controllers, switch points, and mode schedulers executed. If the timeout time elapses before all needed acknowledgements occurred, a development error is reported.</para>
  /// <para> LongName                   = Request Acknowledgements of Mode Switch</para>
  /// <para> LifeCycleState             = valid</para>
  /// </remarks>
  public class BswModeSwitchAckRequest : AutosarObject, IBswModeSwitchAckRequest
  {
    #region Methods

    /// <summary>
    /// Initializes a new instance of the <see cref="T:BswModeSwitchAckRequest"/>.
    /// </summary>
    public BswModeSwitchAckRequest()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:BswModeSwitchAckRequest"/>.
    /// </summary>
    /// <param name="parent"> The parent of the new object.</param>
    public BswModeSwitchAckRequest(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped, so visitors never see them.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
    }

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take priority; a name the base class handles never reaches the switch
      // below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case "Timeout":
          found = true;

          // An unset optional Timeout maps to null here because reading the Timeout property
          // directly would throw.
          if (HasTimeout)
            return Timeout;
          else
            return null;

        default:
          found = false;
          return null;
      }
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "Timeout":
          // Null clears the optional value without touching the stored number; any other value
          // must be a boxed double or the cast throws.
          if (value == null)
          {
            HasTimeout = false;
          }
          else
          {
            Timeout = (double)value;
          }
          return true;

        default:
          return false;
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        switch (xmlReader.LocalName)
        {
          case "TIMEOUT":
            // An empty TIMEOUT element leaves Timeout unset, but the reader still advances past it
            // below.
            if (!xmlReader.IsEmptyElement)
            {
              // Moves from the start tag onto the text content before it is checked and parsed.
              xmlReader.Read();
              XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
              // Parsing uses XML number rules, not the current culture, and the setter also marks
              // Timeout as present.
              Timeout = xmlReader.ReadContentAsDouble();
            }
            // Steps past the end tag, or past the self-closing element, so the next element can be
            // read.
            xmlReader.Read();
            break;
        }
      }
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // The element is written only when a value was set, so an unset Timeout round-trips as
      // absent.
      if (HasTimeout)
      {
        //  >Timeout
        xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Timeout given in seconds (Float)
    /// </summary>
    /// <remarks>
    /// <para>Namespace        = http://autosar.org/schema/r4.0</para>
    /// <para>XML element name = TIMEOUT</para>
    /// <para>Type             = IFloatValueVariationPoint</para>
    /// <para>Multiplicity     = 1</para>
    /// <para>IsOptional       = true</para>
    /// </remarks>
    /// <exception cref="T:AutosarPropertyValueNotSetException"> The property is optional and its value was not set resulting in this exception thrown on being accessed.</exception>
    public double Timeout
    {
      get
      {
        // Reading before any assignment throws; use HasTimeout or GetPropertyValue to test first.
        if (!HasTimeout)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModeSwitchAckRequest.Timeout' failed. A value must be assigned first.");

        return _timeout;
      }
      set
      {
        _timeout = value;
        // Any assignment, including 0, marks the value as present.
        HasTimeout = true;
      }
    }
    private double _timeout;

    /// <summary>
    /// Returns/sets whether the optional <see cref="Timeout"/> is set.
    /// </summary>
    public bool HasTimeout
    {
      get { return _hasTimeout; }
      // Setting this to false leaves _timeout as it was, so setting it back to true exposes the
      // previous value again.
      set { _hasTimeout = value; }
    }
    private bool _hasTimeout;

    #endregion

    #region ITypeDescriptorProvider

    private static ITypeDescriptor _typeDescriptor;

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached in a static field; no locking is done, so
        // concurrent first access may build it more than once.
        if (ReferenceEquals(_typeDescriptor, null))
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswModeSwitchAckRequest));

          _typeDescriptor.XsdName = "BSW-MODE-SWITCH-ACK-REQUEST";
          _typeDescriptor.QualifiedName = "BswModeSwitchAckRequest";
          _typeDescriptor.Description = "Requests acknowledgements that a mode switch has been processed successfully";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          {
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModeSwitchAckRequestHelper.TypeDescriptor);
          }
          {
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          }
          {
            {
              // The Timeout property descriptor is shared with the interface descriptor rather
              // than being built separately here.
              _typeDescriptor.PropertyDescriptors.Add(IBswModeSwitchAckRequestHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
            }
          }
        }

        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion
  }
  #endregion
}
