/*
 * Holds an optional unsigned CseCode, tracked by a separate presence flag, and a CseCodeFactor
 * string, and maps them to property-by-name access and to the CSE-CODE and CSE-CODE-FACTOR XML
 * elements. The flag, not the number, decides whether CseCode counts as set: the code is written
 * and returned by name only in that state, and reading it back sets the flag. Both values are
 * leaves, so visiting adds no children.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMultidimensionalTime"/>
  public class MultidimensionalTime : AutosarObject, IMultidimensionalTime
  {
    private uint _cseCode;
    /// <summary>
    /// Starts false, so the default 0 is not treated as a value. The CseCode setter raises it, and
    /// clearing it hides the stored number without resetting it.
    /// </summary>
    private bool _hasCseCode;
    private string _cseCodeFactor;
    private static ITypeDescriptor _typeDescriptor;

    public MultidimensionalTime()
    {
    }

    public MultidimensionalTime(IAutosarObjectBase parent) : base(parent)
    {
    }

    public uint CseCode
    {
      get { return _cseCode; }
      // Setting even 0 marks the code as present, so it is then written as a CSE-CODE element with
      // text 0.
      set { _cseCode = value; _hasCseCode = true; }
    }

    public bool HasCseCode
    {
      get { return _hasCseCode; }
      set { _hasCseCode = value; }
    }

    public string CseCodeFactor
    {
      get { return _cseCodeFactor; }
      set { _cseCodeFactor = value; }
    }


    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MultidimensionalTime));
          _typeDescriptor.XsdName = "MULTIDIMENSIONAL-TIME";
          _typeDescriptor.QualifiedName = "MultidimensionalTime";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor.PropertyDescriptors["CseCode"]);
          _typeDescriptor.PropertyDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor.PropertyDescriptors["CseCodeFactor"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // The level is raised and lowered with nothing in between, since neither property is a child
      // object.
      visitor.CurrentLevel++;
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "CseCode")
      {
        // Null clears the presence flag only; the old number stays in the field.
        if (value == null)
          HasCseCode = false;
        else
        {
          // Unboxing needs a boxed uint exactly; a boxed int such as 5 throws InvalidCastException
          // instead of converting.
          CseCode = (uint)value;
        }
        return true;
      }
      if (propertyName == "CseCodeFactor")
      {
        CseCodeFactor = value as string;
        return true;
      }
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "CseCode")
      {
        found = true;
        // Returns a boxed uint when the code is present and null otherwise, while found stays true
        // because the name is known.
        if (this.HasCseCode)
          return this.CseCode;
        return null;
      }
      if (propertyName == "CseCodeFactor")
      {
        found = true;
        return this.CseCodeFactor;
      }
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'MULTIDIMENSIONAL-TIME'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (HasCseCode)
      {
        xmlWriter.WriteStartElement("CSE-CODE", XmlFormatHelpers.ArNamespaceUrl);
        // XmlConvert writes the number independent of culture, so 1200 comes out as 1200 with no
        // group separators.
        xmlWriter.WriteString(XmlConvert.ToString(CseCode));
        xmlWriter.WriteEndElement();
      }
      // Only null skips the element; an empty factor string still produces an empty
      // CSE-CODE-FACTOR element.
      if (_cseCodeFactor != null)
      {
        xmlWriter.WriteStartElement("CSE-CODE-FACTOR", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CseCodeFactor);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills the current object with child elements read from Xml; each element is read only in the written order.
    /// </summary>
    /// <param name="xmlReader">Specifies a reader which is positioned right after the start tag of the current object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CSE-CODE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CSE-CODE");
          // The text is read as a decimal and cast to uint, so 7.9 becomes 7 by truncation, while
          // a negative or too large value such as -1 throws OverflowException. The setter then
          // marks the code present.
          CseCode = (uint)xmlReader.ReadContentAsDecimal();
        }
        // An empty CSE-CODE element leaves the flag and the value as they were; this Read then
        // moves past its tag or end tag.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CSE-CODE-FACTOR")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CSE-CODE-FACTOR");
          CseCodeFactor = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
