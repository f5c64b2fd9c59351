namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>This meta-class defines a set of reception attributes which the application software 
  /// is assumed to implement.</summary>
  public class ReceptionComSpecProps : AutosarObject, IReceptionComSpecProps
  {
    /// <summary>
    /// Each optional value pairs with a flag; the flag, not the stored number, decides whether the
    /// property counts as set, because any double including 0 is a legal value.
    /// </summary>
    private double _dataUpdatePeriod;
    private bool _hasDataUpdatePeriod = false;
    private double _timeout;
    private bool _hasTimeout = false;

    /// <summary>Creates a new instance of the <see cref="ReceptionComSpecProps"/>, which does not have a parent object.</summary>
    public ReceptionComSpecProps()
    {
    }

    /// <summary>Creates a new instance of the <see cref="ReceptionComSpecProps"/> with the given <see cref="IAutosarObjectBase"/> instance as its parent.</summary>
    public ReceptionComSpecProps(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>Getter for aggregated property <see cref="ReceptionComSpecProps.DataUpdatePeriod"/>.
    /// Throws <see cref="AutosarPropertyValueNotSetException"/> if the value hasn't been set before.</summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown if the value hasn't been set before.</exception>
    public double DataUpdatePeriod
    {
      get
      {
        // Reading an unset value fails loudly instead of returning the default 0.0, so callers
        // must test HasDataUpdatePeriod first.
        if (!HasDataUpdatePeriod)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceptionComSpecProps.DataUpdatePeriod' failed. A value must be assigned first.");
        }
        return _dataUpdatePeriod;
      }

      set
      {
        _dataUpdatePeriod = value;
        // Assigning any value, even 0 or NaN, marks the property as present.
        HasDataUpdatePeriod = true;
      }
    }

    /// <summary>Returns whether property <see cref="ReceptionComSpecProps.DataUpdatePeriod"/> has been set before the first time. Value <c>false</c> means, 
    /// that reading the value will cause a <see cref="AutosarPropertyValueNotSetException"/> exception.</summary>
    public bool HasDataUpdatePeriod
    {
      get
      {
        return _hasDataUpdatePeriod;
      }

      set
      {
        // Setting this to false hides the value without clearing the field; setting it to true
        // without a prior assignment exposes the stale or default 0.0.
        _hasDataUpdatePeriod = value;
      }
    }

    /// <summary>Getter for aggregated property <see cref="ReceptionComSpecProps.Timeout"/>.
    /// Throws <see cref="AutosarPropertyValueNotSetException"/> if the value hasn't been set before.</summary>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown if the value hasn't been set before.</exception>
    public double Timeout
    {
      get
      {
        // Reading an unset value fails loudly instead of returning the default 0.0, so callers
        // must test HasTimeout first.
        if (!HasTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceptionComSpecProps.Timeout' failed. A value must be assigned first.");
        }
        return _timeout;
      }

      set
      {
        _timeout = value;
        // Assigning any value, even 0 or NaN, marks the property as present.
        HasTimeout = true;
      }
    }

    /// <summary>Returns whether property <see cref="ReceptionComSpecProps.Timeout"/> has been set before the first time. Value <c>false</c> means, 
    /// that reading the value will cause a <see cref="AutosarPropertyValueNotSetException"/> exception.</summary>
    public bool HasTimeout
    {
      get
      {
        return _hasTimeout;
      }

      set
      {
        _hasTimeout = value;
      }
    }

    /// <summary>Calls <see cref="IVisitor.Visit{T}()"/> at the specified <paramref name="visitor"/>.
    /// <see cref="IVisitor.Visit{T}()"/> provides an extensible visitor pattern for <see cref="IAutosarObjectBase"/>.</summary>
    /// <param name="visitor">Visitor which defines an operation for each AUTOSAR object.</param>
    /// <param name="role">The role of the object in relation to the parent object.</param>
    public override void AcceptVisitor(IVisitor visitor, string? role = null)
    {
      // Deleted objects are skipped so visitors never see them.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    /// <summary>Metatype of this class.</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Returns the <see cref="ITypeDescriptor"/> which describes the domain class <see cref="ReceptionComSpecProps"/>.</summary>
    /// <value>
    /// The object's <see cref="ITypeDescriptor"/>
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily on first access and cached in a static field; the null
        // check has no lock, so concurrent first calls may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ReceptionComSpecProps));
          _typeDescriptor.XsdName = "RECEPTION-COM-SPEC-PROPS";
          _typeDescriptor.QualifiedName = "ReceptionComSpecProps";
          _typeDescriptor.Description = "This meta-class defines a set of reception attributes which the application software is assumed to implement.";
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReceptionComSpecPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are shared with the interface descriptor, so names here must
          // match the keys used there.
          _typeDescriptor.PropertyDescriptors.Add(IReceptionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
          _typeDescriptor.PropertyDescriptors.Add(IReceptionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>Returns the <see cref="ITypeDescriptor"/> which describes the type of this instance.</summary>
    /// <returns>The type's <see cref="ITypeDescriptor"/>.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>Generic getter for properties. This method calls internally the typed getter.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Set to <c>true</c>, if the property has been identified and read successfully.</param>
    /// <returns>Read value or null.</returns>
    public override object? GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance at the name, so a base property with the same name
      // shadows the ones below.
      var res = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return res;
      }

      switch (propertyName)
      {
        case "DataUpdatePeriod":
          {
            found = true;
            // An unset optional property reports found with a null value, which callers must tell
            // apart from an unknown name, where found is false.
            if (HasDataUpdatePeriod)
            {
              return DataUpdatePeriod;
            }
            // No value has been assigned to this property
            return null;
          }

        case "Timeout":
          {
            found = true;
            if (HasTimeout)
            {
              return Timeout;
            }
            // No value has been assigned to this property
            return null;
          }

        default:
          found = false;
          return null;
      }
    }

    /// <summary>Generic setter for properties. This method calls internally the typed setter.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns><c>true</c>, if the property has been identified and set successfully.</returns>
    public override bool SetPropertyValue(string propertyName, object? value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      switch (propertyName)
      {
        case "DataUpdatePeriod":
          {
            // Null is the generic way to unset an optional value; it clears only the flag.
            if (value == null)
            {
              HasDataUpdatePeriod = false;
              return true;
            }
            // The value must be a boxed double; a float, int or string throws InvalidCastException
            // rather than converting.
            DataUpdatePeriod = (double)value;
            return true;
          }

        case "Timeout":
          {
            if (value == null)
            {
              HasTimeout = false;
              return true;
            }
            Timeout = (double)value;
            return true;
          }

        default:
          return false;
      }
    }

    /// <summary>XML writer. This method calls <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.
    /// Classes which not derive from an AUTOSAR base class must call <see cref="XmlFormatHelpers.WriteAttributesAsXml"/> 
    /// once before the first call of <see cref="IAutosarObjectBase.WriteElementsAsXml"/>.</summary>
    /// <param name="xmlWriter">The XML writer used for serialization. The writer must be set to a valid position, 
    /// i.e. the right element start tag has been already written before.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, and the two children follow in a fixed order that the
      // reader expects.
      base.WriteElementsAsXml(xmlWriter);
      // Unset values write no element at all, so reading back leaves them unset.
      if (HasDataUpdatePeriod)
      {
        xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod));
        xmlWriter.WriteEndElement();
      }
      if (HasTimeout)
      {
        xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>XML reader. This method reads all XML elements for this class. Please use <see cref="XmlFormatUtilities.UpdateElementsFromXml"/>, 
    /// in order to update all child elements uniformly.
    /// This method does not read the end tag after reading all elements.</summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The elements are optional and must arrive in this order; if TIMEOUT came before
      // DATA-UPDATE-PERIOD, the later check would not see the earlier element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
      {
        // An empty element like <TIMEOUT/> is consumed but leaves the property unset.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
          // ReadContentAsDouble leaves the reader past the text, so the next Read moves off the
          // end tag.
          DataUpdatePeriod = xmlReader.ReadContentAsDouble();
        }
        // This step consumes the end tag, or the empty element itself, so the next check sees the
        // following sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
          Timeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }
  }
}
