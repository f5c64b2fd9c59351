/*
 * Holds one end-to-end protection entry for an I-signal I-PDU: a data offset kept as text, two
 * object references created on first read and an optional variation point. A static type
 * descriptor is built on first access and lists the four properties that GetPropertyValue and
 * SetPropertyValue resolve by name. AcceptVisitor passes the visitor to the children one level
 * deeper, bounded by MaxLevel. WriteElementsAsXml writes the children in a fixed order, and
 * ReadElementsFromXml tests for each name only once, in that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IEndToEndProtectionISignalIPdu"/>
  public class EndToEndProtectionISignalIPdu : AutosarObject, IEndToEndProtectionISignalIPdu
  {
    /// <summary>
    /// Stored as raw text with no parsing or range check; null means no DATA-OFFSET element is
    /// written.
    /// </summary>
    private System.String _dataOffset;
    /// <summary>
    /// Stays null until ISignalGroupRef is first read; after that it holds the same reference
    /// object for the life of this instance.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.IISignalGroupObjectRef _iSignalGroupRef;
    private torneTec.DomainClasses.Autosar.V4xx.IISignalIPduObjectRef _iSignalIPduRef;
    /// <summary>
    /// Optional; null means no VARIATION-POINT element is written and the visitor skips it.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// One descriptor is shared by every instance; TypeDescriptor fills it on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public EndToEndProtectionISignalIPdu()
    {
    }

    public EndToEndProtectionISignalIPdu(IAutosarObjectBase parent) : base(parent)
    {
    }

    public System.String DataOffset
    {
      get { return _dataOffset; }
      set { _dataOffset = value; }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IISignalGroupObjectRef ISignalGroupRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null, so the null checks in
        // AcceptVisitor and WriteElementsAsXml always pass, and an unset reference is recognised
        // by its empty TargetPath.
        if (_iSignalGroupRef == null)
        {
          var item = new ISignalGroupObjectRef();
          // The parent link is set before the reference is stored, so the first caller already
          // gets an object attached to this entry.
          item.ParentElement = this;
          _iSignalGroupRef = item;
        }
        return _iSignalGroupRef;
      }
    }

    public torneTec.DomainClasses.Autosar.V4xx.IISignalIPduObjectRef ISignalIPduRef
    {
      get
      {
        // Same create-on-first-read pattern as ISignalGroupRef; this getter also never returns
        // null.
        if (_iSignalIPduRef == null)
        {
          var item = new ISignalIPduObjectRef();
          item.ParentElement = this;
          _iSignalIPduRef = item;
        }
        return _iSignalIPduRef;
      }
    }

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // Assigning a point makes this entry its parent; assigning null clears the field and
        // leaves the old point's parent as it was.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing point with a new one from the factory, and goes through the setter
      // so the parent link is set.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then cached for the type; later calls return the same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EndToEndProtectionISignalIPdu));
          _typeDescriptor.XsdName = "END-TO-END-PROTECTION-ISIGNAL-IPDU";
          _typeDescriptor.QualifiedName = "EndToEndProtectionISignalIPdu";
          // Chaining to the AutosarObject descriptor lets inherited properties be described there
          // rather than here.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndProtectionISignalIPduHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Each descriptor is looked up by name in the interface helper; these names match the
          // strings tested in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionISignalIPduHelper.TypeDescriptor.PropertyDescriptors["DataOffset"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionISignalIPduHelper.TypeDescriptor.PropertyDescriptors["ISignalGroupRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionISignalIPduHelper.TypeDescriptor.PropertyDescriptors["ISignalIPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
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
      // A deleted entry is skipped together with all of its children.
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      // The level is raised before the children are checked; for example, with CurrentLevel 2 and
      // MaxLevel 2 it becomes 3 and no child is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalGroupRef != null) ISignalGroupRef.AcceptVisitor(visitor, "ISignalGroupRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ISignalIPduRef != null) ISignalIPduRef.AcceptVisitor(visitor, "ISignalIPduRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restoring the level keeps the walk at the right depth for the siblings that follow.
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited names are settled by the base first; a name it accepts never reaches the checks
      // below.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "DataOffset")
      {
        // The as cast turns a non-string value into null instead of throwing.
        DataOffset = value as string;
        return true;
      }
      if (propertyName == "ISignalGroupRef")
      {
        // The reference objects cannot be replaced by name; GetPropertyValue returns the existing
        // object, whose contents can be edited instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EndToEndProtectionISignalIPdu.ISignalGroupRef' is readonly.");
      }
      if (propertyName == "ISignalIPduRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EndToEndProtectionISignalIPdu.ISignalIPduRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // False reports a name this type does not know.
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "DataOffset")
      {
        found = true;
        return this.DataOffset;
      }
      if (propertyName == "ISignalGroupRef")
      {
        found = true;
        // Reading the reference by name creates it if it does not exist yet.
        return this.ISignalGroupRef;
      }
      if (propertyName == "ISignalIPduRef")
      {
        found = true;
        return this.ISignalIPduRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      // Separates an unknown name from a known property whose value is null; in both cases the
      // returned value is null.
      found = false;
      return null;
    }

    #region ReadWrite

    /// <summary>
    /// Serializes the child elements of the current object to Xml, in the order ReadElementsFromXml expects.
    /// </summary>
    /// <param name="xmlWriter">Specifies a writer which is positioned inside the already started XML Element 'END-TO-END-PROTECTION-ISIGNAL-IPDU'.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Only null is tested, so an empty string still writes an empty DATA-OFFSET element.
      if (_dataOffset != null)
      {
        xmlWriter.WriteStartElement("DATA-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DataOffset);
        xmlWriter.WriteEndElement();
      }
      // A reference whose TargetPath is empty, such as one created only by reading the getter,
      // produces no element.
      if (ISignalGroupRef != null && !string.IsNullOrEmpty(ISignalGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ISignalGroupRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ISignalIPduRef != null && !string.IsNullOrEmpty(ISignalIPduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ISignalIPduRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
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
      // Each optional element is matched only when the reader is on its start tag; an element that
      // comes out of order is not read by these checks.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-OFFSET")
      {
        // For an empty element such as <DATA-OFFSET/> DataOffset keeps its previous value, and the
        // single Read below moves past the element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-OFFSET");
          // Reads the text content and leaves the reader on the end tag, which the next Read steps
          // past.
          DataOffset = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-GROUP-REF")
      {
        ((IXmlFormat)ISignalGroupRef).ReadFromXml(xmlReader);
        // Advances the reader so that the next name check sees the node after the reference.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF")
      {
        ((IXmlFormat)ISignalIPduRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh point with its parent already set is created before it reads its own content.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
