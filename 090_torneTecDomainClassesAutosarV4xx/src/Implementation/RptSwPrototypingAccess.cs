using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Describes the accessibility of data and modes by the rapid prototyping tooling.
  ///
  /// </summary>
  public class RptSwPrototypingAccess : AutosarObject, IRptSwPrototypingAccess
  {
    /// <summary>
    /// Each optional value is paired with a Has flag, because an enum field always holds some value
    /// and cannot itself show "not set".
    /// </summary>
    private RptAccessEnum _rptHookAccess;
    private bool _hasRptHookAccess;
    private RptAccessEnum _rptReadAccess;
    private bool _hasRptReadAccess;
    private RptAccessEnum _rptWriteAccess;
    private bool _hasRptWriteAccess;

    /// <summary>
    /// Creates a new <see cref="RptSwPrototypingAccess"/> instance.
    /// </summary>
    public RptSwPrototypingAccess() : base()
    {
    }

    /// <summary>
    /// Creates a new <see cref="RptSwPrototypingAccess"/> instance.
    /// </summary>
    public RptSwPrototypingAccess(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// This property determines if the element has the "RptHookAccess" property defined.
    /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if the value is not defined.
    /// </summary>
    /// <remarks>
    ///
    ///
    /// Tags: atp.Status=draft
    /// </remarks>
    public RptAccessEnum RptHookAccess
    {
      get
      {
        // The getter throws instead of returning the field's default, so callers must test
        // HasRptHookAccess first when the value may be absent.
        if (!HasRptHookAccess)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptSwPrototypingAccess.RptHookAccess' failed. A value must be assigned first.");
        }

        return _rptHookAccess;
      }
      set
      {
        _rptHookAccess = value;
        // Assigning any value, including the enum's default, marks the property as present.
        HasRptHookAccess = true;
      }
    }

    /// <summary>
    /// Determines if the optional attribute RptHookAccess is available.
    /// </summary>
    /// <value>True oder false.</value>
    public bool HasRptHookAccess
    {
      get
      {
        return _hasRptHookAccess;
      }
      set
      {
        // Setting this to false hides the value from the getter and from XML output, but leaves
        // the stored field unchanged.
        _hasRptHookAccess = value;
      }
    }

    /// <summary>
    /// This property determines if the element has the "RptReadAccess" property defined.
    /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if the value is not defined.
    /// </summary>
    /// <remarks>
    ///
    ///
    /// Tags: atp.Status=draft
    /// </remarks>
    public RptAccessEnum RptReadAccess
    {
      get
      {
        if (!HasRptReadAccess)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptSwPrototypingAccess.RptReadAccess' failed. A value must be assigned first.");
        }

        return _rptReadAccess;
      }
      set
      {
        _rptReadAccess = value;
        HasRptReadAccess = true;
      }
    }

    /// <summary>
    /// Determines if the optional attribute RptReadAccess is available.
    /// </summary>
    /// <value>True oder false.</value>
    public bool HasRptReadAccess
    {
      get
      {
        return _hasRptReadAccess;
      }
      set
      {
        _hasRptReadAccess = value;
      }
    }

    /// <summary>
    /// This property determines if the element has the "RptWriteAccess" property defined.
    /// Throws an <see cref="AutosarPropertyValueNotSetException"/> if the value is not defined.
    /// </summary>
    /// <remarks>
    ///
    ///
    /// Tags: atp.Status=draft
    /// </remarks>
    public RptAccessEnum RptWriteAccess
    {
      get
      {
        if (!HasRptWriteAccess)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'RptSwPrototypingAccess.RptWriteAccess' failed. A value must be assigned first.");
        }

        return _rptWriteAccess;
      }
      set
      {
        _rptWriteAccess = value;
        HasRptWriteAccess = true;
      }
    }

    /// <summary>
    /// Determines if the optional attribute RptWriteAccess is available.
    /// </summary>
    /// <value>True oder false.</value>
    public bool HasRptWriteAccess
    {
      get
      {
        return _hasRptWriteAccess;
      }
      set
      {
        _hasRptWriteAccess = value;
      }
    }

    /// <summary>
    /// Accept of a ModelTraversal Visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is not visited at all.
      if (IsDeleted)
      {
        return;
      }

      // This class has no child elements, so the visit does not change the visitor's level.
      visitor.Visit<RptSwPrototypingAccess>(this, role);
    }

    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// returns a <see cref="TypeDescriptor"/> object describing the features of this class
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first use and cached; the check is not locked, so two threads
        // arriving together may each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RptSwPrototypingAccess));
          _typeDescriptor.XsdName = "RPT-SW-PROTOTYPING-ACCESS";
          _typeDescriptor.QualifiedName = "RptSwPrototypingAccess";
          _typeDescriptor.Description = "Describes the accessibility of data and modes by the rapid prototyping tooling.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The property descriptors are taken from the interface helper by name, so these names
          // must match the interface's property names exactly.
          _typeDescriptor.PropertyDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor.PropertyDescriptors["RptHookAccess"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor.PropertyDescriptors["RptReadAccess"]);
          _typeDescriptor.PropertyDescriptors.Add(IRptSwPrototypingAccessHelper.TypeDescriptor.PropertyDescriptors["RptWriteAccess"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns a <see cref="TypeDescriptor"/> object describing the features of the current instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Get/Set property value

    /// <summary>
    /// Returns the property value for the given property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Returns true if the given property was found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties take precedence; a name handled there never reaches the checks
      // below.
      var baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseValue;

      if (propertyName == "RptHookAccess")
      {
        found = true;
        // An unset optional property is reported as found with a null value rather than as an
        // exception.
        if (HasRptHookAccess)
          return RptHookAccess;
        else
          return null;
      }
      if (propertyName == "RptReadAccess")
      {
        found = true;
        if (HasRptReadAccess)
          return RptReadAccess;
        else
          return null;
      }
      if (propertyName == "RptWriteAccess")
      {
        found = true;
        if (HasRptWriteAccess)
          return RptWriteAccess;
        else
          return null;
      }

      // Reaching this point means the name belongs to no property of this class or its base.
      found = false;
      return null;
    }


    /// <summary>
    /// Sets the value of the property "propertyName"
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new value.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }


      if (propertyName == "RptHookAccess")
      {
        // A null value clears the property, mirroring the null returned by GetPropertyValue for an
        // unset value.
        if (value == null)
        {
          HasRptHookAccess = false;
          return true;
        }

        // The value must be boxed as RptAccessEnum; any other type throws an InvalidCastException.
        RptHookAccess = ((RptAccessEnum)value);
        return true;
      }
      if (propertyName == "RptReadAccess")
      {
        if (value == null)
        {
          HasRptReadAccess = false;
          return true;
        }

        RptReadAccess = ((RptAccessEnum)value);
        return true;
      }
      if (propertyName == "RptWriteAccess")
      {
        if (value == null)
        {
          HasRptWriteAccess = false;
          return true;
        }

        RptWriteAccess = ((RptAccessEnum)value);
        return true;
      }

      return false;
    }

    #endregion


    #region XmlReaderWriter Members

    /// <summary>
    /// Converts a M2 object to its XML representation (writer).
    /// </summary>
    /// <param name="xmlWriter">XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Only properties that are set are written, in hook, read, write order, which the reader
      // below relies on.
      if (HasRptHookAccess)
      {
        xmlWriter.WriteStartElement("RPT-HOOK-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        // The enum's ToString text is written, so the reader's TryParseEnum must accept those same
        // names.
        xmlWriter.WriteString(RptHookAccess.ToString());
        xmlWriter.WriteEndElement();
      }

      if (HasRptReadAccess)
      {
        xmlWriter.WriteStartElement("RPT-READ-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RptReadAccess.ToString());
        xmlWriter.WriteEndElement();
      }

      if (HasRptWriteAccess)
      {
        xmlWriter.WriteStartElement("RPT-WRITE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(RptWriteAccess.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Converts an XML fragment into a M2 fragment (reader for unsorted elements).
    /// </summary>
    /// <param name="xmlReader">XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-HOOK-ACCESS")
      {
        // An empty element leaves the property unset; the Read below still moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto its text content.
          xmlReader.Read();

          // The text node is checked before its content is read as a string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-HOOK-ACCESS");

          RptAccessEnum tmpRPTHOOKACCESS;
          // If the text cannot be parsed, the property stays unset and the reader carries on.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpRPTHOOKACCESS, this, "RptHookAccess"))
          {
            RptHookAccess = tmpRPTHOOKACCESS;
          }
        }
        // Moves past the end tag, or past the empty element, so the next element check starts on a
        // fresh node.
        xmlReader.Read();
      }


      // Each element is recognized only in this position, so an out-of-order element is not read
      // here.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-READ-ACCESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-READ-ACCESS");

          RptAccessEnum tmpRPTREADACCESS;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpRPTREADACCESS, this, "RptReadAccess"))
          {
            RptReadAccess = tmpRPTREADACCESS;
          }
        }
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RPT-WRITE-ACCESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RPT-WRITE-ACCESS");

          RptAccessEnum tmpRPTWRITEACCESS;
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmpRPTWRITEACCESS, this, "RptWriteAccess"))
          {
            RptWriteAccess = tmpRPTWRITEACCESS;
          }
        }
        xmlReader.Read();
      }

     }

    #endregion
  }
}
