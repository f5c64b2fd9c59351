using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements <see cref="IVariationRestrictionWithSeverity"/>.
  /// </summary>
  public class VariationRestrictionWithSeverity: AutosarObject, IRestrictionWithSeverity, IVariationRestrictionWithSeverity
  {
    /// <summary>
    /// Default constructor only for internal usage.
    /// </summary>
    public VariationRestrictionWithSeverity()
       {
       }

    /// <summary>
    /// Constructor with parent setting.
    /// </summary>
    /// <param name="parent">The parent of the object.</param>
    public VariationRestrictionWithSeverity(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// The backing field alone cannot tell "unset" from the enum's default value; the separate flag
    /// records that.
    /// </summary>
    private SeverityEnum _severity;
    private bool _hasSeverity;

    /// <summary>
    /// Optional property.
    /// </summary>
    public SeverityEnum Severity
    {
      get
      {
        // An unset optional value throws rather than returning the enum default, so check
        // HasSeverity before reading.
        if (!HasSeverity)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'VariationRestrictionWithSeverity.Severity' failed. A value must be assigned first.");
        }
        return _severity;
      }
      // Any assignment, including the default enum value, marks the property as set.
      set { _severity = value; HasSeverity = true; }
    }
    /// <summary>
    /// Indicates whether the optional property has been set.
    /// </summary>
    public bool HasSeverity
    {
      get
      {
        return _hasSeverity;
      }
      // Setting the flag to false only hides the stored value; it stays in the field and shows
      // again if the flag is set back to true.
      set
      {
        _hasSeverity = value;
      }
    }

    private string _variation;

    /// <summary>
    /// Gets or sets <b>Variation</b>.
    /// </summary>
    public string Variation
    {
      get
      {
        return _variation;
      }
      set
      {
        // PatternConstraint
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The message path comes from the nearest referrable ancestor; without one it is just
          // "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Variation", value));
        }
        _variation = value;
      }
    }

    private IList<FullBindingTimeEnum> _validBindingTimes;

    /// <summary>
    /// Gets <b>ValidBindingTimes</b>.
    /// </summary>
    public IList<FullBindingTimeEnum> ValidBindingTimes
    {
      get
      {
        // Created lazily, so reading the property never returns null and an untouched instance
        // holds no list.
        if (_validBindingTimes == null)
        {
          _validBindingTimes = new List<FullBindingTimeEnum>();
        }
        return _validBindingTimes;
      }
    }

    /// <summary>
    /// Lets a visitor visit this instance.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">If this instance is a collection item role defines the property name.<br/>
    /// Otherwise role is set to null.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted instance should not be visited:
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
    }

    /// <summary>
    /// Built lazily and without locking, so concurrent first access can build it twice; the
    /// instances are equivalent.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor for IVariationRestrictionWithSeverity.
    /// </summary>
    new public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(VariationRestrictionWithSeverity));
          _typeDescriptor.XsdName = "VARIATION-RESTRICTION-WITH-SEVERITY";
          _typeDescriptor.QualifiedName = "VariationRestrictionWithSeverity";
          _typeDescriptor.Description = "Defines constraints on the usage of variation and on the valid binding times.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariationRestrictionWithSeverityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property descriptors come from the interface helpers, so those helpers must be
          // initialized before this one.
          _typeDescriptor.PropertyDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor.PropertyDescriptors["Severity"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["Variation"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor.PropertyDescriptors["ValidBindingTimes"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.<br/>
    /// Note: The value of <paramref name="propertyName"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths
    /// separated by semicolons such as <i>"TpAddress:TransportProtocol"</i>.</param>
    /// <param name="found">Indicates whether this <see cref="IReferrable"/> is aware of <paramref name="propertyName"/>.</param>
    /// <returns>Value of the property.<br/>
    /// This value must not contain prefixes such as <i>"A:"</i> or intermediate property paths separated by semicolons such as
    /// <i>"TpAddress:TransportProtocol"</i>.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Only reached when the base class did not recognise the name.
      switch (propertyName)
      {
        case "Severity":
          found = true;
          // An unset optional returns null with found = true, which tells the caller the name is
          // known but has no value.
          if (((IVariationRestrictionWithSeverity)this).HasSeverity)
          {
            // get value of optional property
            return ((IVariationRestrictionWithSeverity)this).Severity;
          }
          return null;
        case "Variation":
          found = true;
          return ((IVariationRestrictionWithSeverity)this).Variation;
        case "ValidBindingTimes":
          found = true;
          return ((IVariationRestrictionWithSeverity)this).ValidBindingTimes;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of a property.
    /// </summary>
    /// <param name="propertyName">Name of the property.<br/>
    /// Note: The value of <paramref name="propertyName"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths
    /// separated by semicolons such as <i>"TpAddress:TransportProtocol"</i>.</param>
    /// <param name="value">Value to be set for the property.<br/>
    /// The value of <paramref name="value"/> must not contain prefixes such as <i>"A:"</i> or intermediate property paths separated by
    /// semicolons such as <i>"TpAddress:TransportProtocol"</i>.<br/>
    /// If an optional property has to be reset, <paramref name="value"/> has to be set to <b>null</b>.</param>
    /// <returns><b>True</b>, if the property could set, otherwise <b>false</b>.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Severity":
          // Null clears the optional value; any non-null value must be a boxed SeverityEnum or the
          // cast throws.
          if (value == null)
          {
            ((IVariationRestrictionWithSeverity)this).HasSeverity = false;
          }
          else
          {
            ((IVariationRestrictionWithSeverity)this).Severity = (SeverityEnum)value;
          }
          return true;
        case "Variation":
          ((IVariationRestrictionWithSeverity)this).Variation = value as string;
          return true;
        // Replaces the whole list in place, keeping the same list instance; the value must be an
        // IEnumerable of FullBindingTimeEnum, otherwise the loop throws on a null.
        case "ValidBindingTimes":
          ((IVariationRestrictionWithSeverity)this).ValidBindingTimes.Clear();
          foreach (FullBindingTimeEnum item in value as IEnumerable<FullBindingTimeEnum>)
          {
            ValidBindingTimes.Add(item);
          }
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Write object contents within an XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    /// <remarks>
    /// This is an internal method and should not be used by the user of the library.<br/>
    /// </remarks>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // write XML representation for child elements defined in model as ...
      // ... XML elements
      if (((IVariationRestrictionWithSeverity)this).HasSeverity)
      {
        xmlWriter.WriteStartElement("SEVERITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(((IVariationRestrictionWithSeverity)this).Severity.ToString());
        xmlWriter.WriteEndElement();
      }

      // Checks the field, so a set Variation that is empty is still written as an empty element.
      if (_variation != null)
      {
        xmlWriter.WriteStartElement("VARIATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(((IVariationRestrictionWithSeverity)this).Variation);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no wrapper element, so after a round trip it reads back as an empty
      // list.
      if (((IVariationRestrictionWithSeverity)this).ValidBindingTimes.Count > 0)
      {
        xmlWriter.WriteStartElement("VALID-BINDING-TIMES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (FullBindingTimeEnum item in ((IVariationRestrictionWithSeverity)this).ValidBindingTimes)
        {
          xmlWriter.WriteStartElement("VALID-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
          // Enum names use underscores where the XML tokens use hyphens; the reader applies the
          // reverse swap.
          xmlWriter.WriteString(item.ToString().Replace("_", "-"));
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads object contents (except attributes) from the current XML element of the
    /// given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    /// <remarks>
    /// This is an internal method and should not be used by the user of the library.<br/>
    /// </remarks>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Children are matched only in schema order SEVERITY, VARIATION, VALID-BINDING-TIMES, each
      // at most once; an element out of this order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      // ... XML elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEVERITY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEVERITY");
          SeverityEnum value1;
          // An unparsable value leaves Severity unset.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value1, this, "Severity"))
          {
            ((IVariationRestrictionWithSeverity)this).Severity = value1;
          }
        }
        // Moves past the end tag, or past the self-closing element when it is empty, so the next
        // check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIATION");
          ((IVariationRestrictionWithSeverity)this).Variation = xmlReader.ReadContentAsString();
        }

        // An empty VARIATION element leaves Variation unchanged rather than setting an empty
        // string.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIMES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops until the closing tag; any other node goes to HandleUnexpectedXmlNode, which
          // must move the reader forward or the loop never ends.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALID-BINDING-TIME")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                FullBindingTimeEnum value1;
                // Reads appended to whatever the list already holds; values that cannot be parsed
                // are dropped.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value1, this, "ValidBindingTimes"))
                {
                  ((IVariationRestrictionWithSeverity)this).ValidBindingTimes.Add(value1);
                }
              }
              // Assumes one text node, so it skips that item's end tag.
              xmlReader.Read();
              continue;
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALID-BINDING-TIMES")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALID-BINDING-TIMES");
          }
        }

        // Moves past the VALID-BINDING-TIMES end tag, or past the element itself when it is empty.
        xmlReader.Read();
      }

      // read XML representation for child elements defined in model as ...
    }
  }
}
