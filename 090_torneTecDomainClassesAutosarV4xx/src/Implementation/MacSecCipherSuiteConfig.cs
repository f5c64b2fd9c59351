/*
 * Holds one MACsec cipher suite setting: the suite name and an optional priority, stored as a
 * string and checked as a positive integer. Both values are plain child elements that are read and
 * written in the order CIPHER-SUITE, then CIPHER-SUITE-PRIORITY. Both also pass through the
 * property setters, so a priority read from XML is validated the same way as one set in code.
 * Sorting compares the suite name before falling back to the base ordering.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Implementation of MAC-SEC-CIPHER-SUITE-CONFIG.
  /// </summary>
  public class MacSecCipherSuiteConfig : AutosarObject, IMacSecCipherSuiteConfig
  {
    private string _cipherSuite;
    private string _cipherSuitePriority;

    /// <summary>
    /// The compare method that uses the CipherSuite of the object first for
    /// comparison.
    /// </summary>
    /// <param name="obj">The object the be compared.</param>
    public override Int32 CompareTo(Object obj)
    {
      // A null argument returns 1, so null sorts before this object, and other types fall back to
      // the base comparison. Same-type objects compare CipherSuite under the configured comparison
      // mode, where a null name sorts before any string. For example, "A" against "B" gives a
      // negative result, and equal names defer to the base.
      var objReference = obj as IMacSecCipherSuiteConfig;
      if (objReference == null)
      {
        if (obj == null)
        {
          return 1;
        }
        return base.CompareTo(obj);
      }
      Int32 comparisonResult = string.Compare(CipherSuite, objReference.CipherSuite, FoundationMain.StringComparisonMode);
      if (comparisonResult != 0)
      {
        return comparisonResult;
      }
      return base.CompareTo(obj);
    }
    
    // <summary>
    // Class constructor.
    // </summary>
    public MacSecCipherSuiteConfig()
    {
    }
    
    // <summary>
    // Class constructor.
    // </summary>
    public MacSecCipherSuiteConfig(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    // <summary>
    // Gets/sets the 'CipherSuite' element.
    // </summary>
    public string CipherSuite
    {
      get { return _cipherSuite; }
      set { _cipherSuite = value; }
    }
    
    // <summary>
    // Gets/sets the 'CipherSuitePriority' element.
    // </summary>
    public string CipherSuitePriority
    {
      get { return _cipherSuitePriority; }
      set
      {
        // A value that fails the positive-integer check is reported to the validator but still
        // stored below. Such a value therefore stays on the object and is written back out.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          // The reported path is built from the nearest referrable ancestor. Without a
          // referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "CipherSuitePriority", value, null));
        }
        _cipherSuitePriority = value;
      }
    }
    
    // <summary>
    // Accepts a visitor and submits it to all children of the <see cref="MacSecCipherSuiteConfig"/> via calling their accept methods.
    // </summary>
    /// <param name="visitor">The visitor that is accepted by the <see cref="MacSecCipherSuiteConfig"/>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // There are no child objects, so only this object itself is visited, and nothing is visited
      // once it is deleted.
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached; its two property descriptors come from the
        // interface helper descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MacSecCipherSuiteConfig));
          _typeDescriptor.XsdName = "MAC-SEC-CIPHER-SUITE-CONFIG";
          _typeDescriptor.QualifiedName = @"MacSecCipherSuiteConfig";
          _typeDescriptor.Description = @"This meta-class defines the cipher suite configuration to use with MACsec. cipherSuitePriority is present in case the MKA instance acts as a Key Server to select the cipher suite to use for MACsec. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecCipherSuiteConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecCipherSuiteConfigHelper.TypeDescriptor.PropertyDescriptors["CipherSuite"]);
          _typeDescriptor.PropertyDescriptors.Add(IMacSecCipherSuiteConfigHelper.TypeDescriptor.PropertyDescriptors["CipherSuitePriority"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class resolves the name first. Only unresolved names reach the two checks below,
      // and unknown names return null with found set to false.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found) return retVal;
      if (propertyName == "CipherSuite")
      {
        found = true;
        return CipherSuite;
      }
      if (propertyName == "CipherSuitePriority")
      {
        found = true;
        return CipherSuitePriority;
      }
      found = false;
      return null;
    }
    
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Both names expect strings; any other value is stored as null. The priority still goes
      // through its setter and the validation check there.
      if (base.SetPropertyValue(propertyName, value)) return true;
      if (propertyName == "CipherSuite")
      {
        CipherSuite = value as string;
        return true;
      }
      if (propertyName == "CipherSuitePriority")
      {
        CipherSuitePriority = value as string;
        return true;
      }
      return false;
    }
    
    // <summary>
    // Writes all elements of this class as XML.
    // </summary>
    /// <param name="xmlWriter">Used <see cref="XmlWriter"/>.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Each element is written only when its field is non-null, so an empty string still produces
      // an empty element.
      if (_cipherSuite != null)
      {
        xmlWriter.WriteStartElement("CIPHER-SUITE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CipherSuite);
        xmlWriter.WriteEndElement();
      }
      if (_cipherSuitePriority != null)
      {
        xmlWriter.WriteStartElement("CIPHER-SUITE-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CipherSuitePriority);
        xmlWriter.WriteEndElement();
      }
    }
    
    // <summary>
    // Reads the elements of this IAutosarObject from an <see cref="XmlReader"/>.
    // </summary>
    /// <param name="xmlReader">Used <see cref="XmlReader"/>.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // The two elements are checked once each in this order, not in a loop. A CIPHER-SUITE that
      // appears after CIPHER-SUITE-PRIORITY is therefore not read by this call.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CIPHER-SUITE"))
      {
        // For a non-empty element the reader moves onto its content, which must be a text node,
        // and ReadContentAsString consumes that text. The final Read then advances the reader. For
        // a self-closing element that Read just steps past it, and the property keeps its previous
        // value.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CIPHER-SUITE");
          CipherSuite = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CIPHER-SUITE-PRIORITY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CIPHER-SUITE-PRIORITY");
          CipherSuitePriority = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
