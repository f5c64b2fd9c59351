/*
 * Holds three ordered lists of references that set the order of manufacturer, SOVD and supplier
 * validation checks, and takes part in the model framework in three ways: visitor traversal,
 * name-based property get/set described by a cached static type descriptor, and XML serialization.
 * Each list field stays null until its getter first runs, so every other member reaches the lists
 * only through those getters. Every override calls the base class first, so base content is
 * handled before these lists. XML writing and reading use the same fixed order of manufacturer,
 * SOVD, then supplier, and reading expects the sections in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections.Generic;
  using System.Xml;

  /// <summary>
  /// A model object whose own content is the three reference lists; everything else is inherited
  /// from AutosarObject.
  /// </summary>
  public class DiagnosticServiceValidationConfiguration : AutosarObject, IDiagnosticServiceValidationConfiguration
  {
    /// <summary>
    /// Null until ManufacturerValidationOrderRefs is first read; the other two fields follow the
    /// same pattern.
    /// </summary>
    private IDiagnosticServiceValidationMappingObjectRefCollection _manufacturerValidationOrderRefs;
    private IDiagnosticSovdServiceValidationPortMappingObjectRefCollection _sovdValidationOrderRefs;
    private IDiagnosticServiceValidationMappingObjectRefCollection _supplierValidationOrderRefs;

    /// <summary>
    /// The default constructor.
    /// </summary>
    public DiagnosticServiceValidationConfiguration() { }

    /// <summary>
    /// The constructor which takes the parent object as parameter.
    /// </summary>
    public DiagnosticServiceValidationConfiguration(IAutosarObjectBase parent)
    : base(parent) { }

    #region partial class IDiagnosticServiceValidationConfiguration
    /// <summary>
    /// List of references to objects configuring manufacturer-specific
    /// diagnostic validation checks. List entries shall be unique. The order
    /// of the list defines the order of the validation checks during validation.
    /// </summary>
    public IDiagnosticServiceValidationMappingObjectRefCollection ManufacturerValidationOrderRefs
    {
      get
      {
        // First access creates an empty collection owned by this object, so callers never get
        // null. Even a Count check in AcceptVisitor or WriteElementsAsXml creates the collection.
        if (_manufacturerValidationOrderRefs == null)
          _manufacturerValidationOrderRefs = new V4xx.Implementation.DiagnosticServiceValidationMappingObjectRefCollection(this);
        return _manufacturerValidationOrderRefs;
      }
    }

    /// <summary>
    /// List of references to objects configuring sovd-specific diagnostic
    /// validation checks and redirections. List entries shall be unique. The
    /// order of the list defines the order of the validation checks during
    /// validation.
    /// </summary>
    public IDiagnosticSovdServiceValidationPortMappingObjectRefCollection SovdValidationOrderRefs
    {
      get
      {
        // Same lazy creation, but with the SOVD port-mapping collection type.
        if (_sovdValidationOrderRefs == null)
          _sovdValidationOrderRefs = new V4xx.Implementation.DiagnosticSovdServiceValidationPortMappingObjectRefCollection(this);
        return _sovdValidationOrderRefs;
      }
    }

    /// <summary>
    /// List of references to objects configuring supplier-specific diagnostic
    /// validation checks. List entries shall be unique. The order of the list
    /// defines the order of the validation checks during validation.
    /// </summary>
    public IDiagnosticServiceValidationMappingObjectRefCollection SupplierValidationOrderRefs
    {
      get
      {
        // Supplier refs share the element type of the manufacturer refs but have their own
        // separate collection.
        if (_supplierValidationOrderRefs == null)
          _supplierValidationOrderRefs = new V4xx.Implementation.DiagnosticServiceValidationMappingObjectRefCollection(this);
        return _supplierValidationOrderRefs;
      }
    }

    /// <summary>
    /// Accept method for the visitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not reported to the visitor, and none of its lists are visited.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      // The depth rises before the children are checked, so they are compared at the next level.
      // For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, which is above 0, so
      // only this object is visited.
      visitor.CurrentLevel++;
      // Empty lists are skipped. The role string tells the visitor which property the children
      // came from.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ManufacturerValidationOrderRefs.Count > 0))
        this.ManufacturerValidationOrderRefs.AcceptVisitor(visitor, "ManufacturerValidationOrderRefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SovdValidationOrderRefs.Count > 0))
        this.SovdValidationOrderRefs.AcceptVisitor(visitor, "SovdValidationOrderRefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SupplierValidationOrderRefs.Count > 0))
        this.SupplierValidationOrderRefs.AcceptVisitor(visitor, "SupplierValidationOrderRefs");
      // Restores the depth so sibling objects visited after this one see the level they started
      // with.
      visitor.CurrentLevel--;
    }
    #endregion // IDiagnosticServiceValidationConfiguration Members

    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    public static new ITypeDescriptor TypeDescriptor
    {
      get {
        // Built on first use and cached in the static field, so every later call and every
        // instance shares one descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.Implementation.DiagnosticServiceValidationConfiguration));
          _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-VALIDATION-CONFIGURATION";
          _typeDescriptor.QualifiedName = "DiagnosticServiceValidationConfiguration";
          _typeDescriptor.Description = "This meta-class has the ability to configure the order of manufacturer/supplier-checks.";
          _typeDescriptor.RecommendedPackage = "DiagnosticValueConfigurations";
          // Links to the AutosarObject descriptor, so inherited properties can be found through
          // the base.
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDiagnosticServiceValidationConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The property descriptors are not built here but taken by name from the interface
          // helper's descriptor. The names must match the keys used there.
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticServiceValidationConfigurationHelper.TypeDescriptor.PropertyDescriptors["ManufacturerValidationOrderRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticServiceValidationConfigurationHelper.TypeDescriptor.PropertyDescriptors["SovdValidationOrderRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IDiagnosticServiceValidationConfigurationHelper.TypeDescriptor.PropertyDescriptors["SupplierValidationOrderRefs"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
      => TypeDescriptor;

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name would take precedence
      // over the names below.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return propertyValue;
      switch (propertyName)
      {
        case "ManufacturerValidationOrderRefs": found = true; return this.ManufacturerValidationOrderRefs;
        case "SovdValidationOrderRefs": found = true; return this.SovdValidationOrderRefs;
        case "SupplierValidationOrderRefs": found = true; return this.SupplierValidationOrderRefs;
      }
      // An unknown name reports found as false and returns null rather than throwing.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance. Only names it does not handle reach the switch.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "ManufacturerValidationOrderRefs":
          // Replaces the whole list: it is cleared, then each element of value is appended in
          // enumeration order. The value is expected to be an enumerable of the list's element
          // type.
          this.ManufacturerValidationOrderRefs.Clear();
          IEnumerator<IDiagnosticServiceValidationMappingObjectRef> enManufacturerValidationOrderRefs = (value as IEnumerable<IDiagnosticServiceValidationMappingObjectRef>).GetEnumerator();
          while (enManufacturerValidationOrderRefs.MoveNext())
            this.ManufacturerValidationOrderRefs.Add(enManufacturerValidationOrderRefs.Current);
          return true;
        case "SovdValidationOrderRefs":
          this.SovdValidationOrderRefs.Clear();
          IEnumerator<IDiagnosticSovdServiceValidationPortMappingObjectRef> enSovdValidationOrderRefs = (value as IEnumerable<IDiagnosticSovdServiceValidationPortMappingObjectRef>).GetEnumerator();
          while (enSovdValidationOrderRefs.MoveNext())
            this.SovdValidationOrderRefs.Add(enSovdValidationOrderRefs.Current);
          return true;
        case "SupplierValidationOrderRefs":
          this.SupplierValidationOrderRefs.Clear();
          IEnumerator<IDiagnosticServiceValidationMappingObjectRef> enSupplierValidationOrderRefs = (value as IEnumerable<IDiagnosticServiceValidationMappingObjectRef>).GetEnumerator();
          while (enSupplierValidationOrderRefs.MoveNext())
            this.SupplierValidationOrderRefs.Add(enSupplierValidationOrderRefs.Current);
          return true;
      }
      // Returning false tells the caller that neither this class nor its base knows the name.
      return false;
    }
    #endregion

    #region XML Serialization.
    /// <summary>
    /// Writes the element in an XML format.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, matching the order in which ReadElementsFromXml consumes
      // them.
      base.WriteElementsAsXml(xmlWriter);
      // An empty list writes no wrapper element at all, so after a round trip it simply reads back
      // as empty.
      if (this.ManufacturerValidationOrderRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("MANUFACTURER-VALIDATION-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticServiceValidationMappingObjectRef> enManufacturerValidationOrderRefs = ((IEnumerable<IDiagnosticServiceValidationMappingObjectRef>)this.ManufacturerValidationOrderRefs).GetEnumerator();
        while (enManufacturerValidationOrderRefs.MoveNext())
        {
          // Each reference gets its own child element, and the reference writes its own content
          // inside it.
          xmlWriter.WriteStartElement("MANUFACTURER-VALIDATION-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)enManufacturerValidationOrderRefs.Current).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Written after the manufacturer section and before the supplier section, the same order the
      // reader checks.
      if (this.SovdValidationOrderRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SOVD-VALIDATION-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticSovdServiceValidationPortMappingObjectRef> enSovdValidationOrderRefs = ((IEnumerable<IDiagnosticSovdServiceValidationPortMappingObjectRef>)this.SovdValidationOrderRefs).GetEnumerator();
        while (enSovdValidationOrderRefs.MoveNext())
        {
          xmlWriter.WriteStartElement("SOVD-VALIDATION-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)enSovdValidationOrderRefs.Current).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.SupplierValidationOrderRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SUPPLIER-VALIDATION-ORDER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticServiceValidationMappingObjectRef> enSupplierValidationOrderRefs = ((IEnumerable<IDiagnosticServiceValidationMappingObjectRef>)this.SupplierValidationOrderRefs).GetEnumerator();
        while (enSupplierValidationOrderRefs.MoveNext())
        {
          xmlWriter.WriteStartElement("SUPPLIER-VALIDATION-ORDER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)enSupplierValidationOrderRefs.Current).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element content from XML.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its elements first and leaves the reader on the next node, where this
      // class's sections are expected.
      base.ReadElementsFromXml(xmlReader);
      // reading aggregated elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MANUFACTURER-VALIDATION-ORDER-REFS"))
      {
        // A self-closing wrapper has no children and no separate end tag, so only the final Read
        // below runs for it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag to its first child.
          xmlReader.Read();
          while (true)
          {
            // Each child element appends a new reference in document order, so the list keeps the
            // order given in the file. The loop ends only at this wrapper's end element, and any
            // other node is passed to HandleUnexpectedXmlNode.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MANUFACTURER-VALIDATION-ORDER-REF"))
            {
              ((IXmlFormat)this.ManufacturerValidationOrderRefs.AddNew()).ReadFromXml(xmlReader);
              // Advances past the node where ReadFromXml left the reader, so the next loop pass
              // looks at the following sibling.
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MANUFACTURER-VALIDATION-ORDER-REFS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"MANUFACTURER-VALIDATION-ORDER-REFS");
          }
        }
        // Moves past the wrapper's end tag, or past the self-closing element, so the next section
        // check sees the node that follows. Each section is checked once in a fixed order, so a
        // section that comes out of that order is not read here.
        xmlReader.Read();
      }
      // reading aggregated elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOVD-VALIDATION-ORDER-REFS"))
      {
        // Same empty-element handling as the manufacturer section; the SOVD section is optional.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Adds SOVD port-mapping references in document order, which keeps the order of the
            // checks.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOVD-VALIDATION-ORDER-REF"))
            {
              ((IXmlFormat)this.SovdValidationOrderRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SOVD-VALIDATION-ORDER-REFS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"SOVD-VALIDATION-ORDER-REFS");
          }
        }
        // Leaves the reader on the node after the SOVD section, where the supplier section may
        // follow.
        xmlReader.Read();
      }
      // reading aggregated elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPLIER-VALIDATION-ORDER-REFS"))
      {
        // The last optional section. If it is missing, the reader is left where the SOVD section
        // ended.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Supplier references are read the same way as manufacturer references, into their own
            // list.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPLIER-VALIDATION-ORDER-REF"))
            {
              ((IXmlFormat)this.SupplierValidationOrderRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SUPPLIER-VALIDATION-ORDER-REFS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"SUPPLIER-VALIDATION-ORDER-REFS");
          }
        }
        // Leaves the reader after the supplier section for whatever the caller reads next.
        xmlReader.Read();
      }
    }
    #endregion // XML Serialization.
  } // class DiagnosticServiceValidationConfiguration
}
