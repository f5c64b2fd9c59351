/*
 * Models an instance reference built from two sub-references, a context required port and a target
 * data element, each created on first access with this object as its parent. Visiting, reflective
 * property access by name, and XML reading and writing all go through the two properties, so any
 * of them creates both sub-references if they do not exist yet. A static type descriptor, built
 * once, records the schema name, the base descriptor, the realized interfaces and the two property
 * descriptors. XML reading expects CONTEXT-R-PORT-REF before TARGET-DATA-ELEMENT-REF, the same
 * order the writer uses.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

#region Usings
#endregion

#pragma warning disable 109, 660, 661

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class RVariableInAtomicSwcInstanceRef : AutosarObject, IRVariableInAtomicSwcInstanceRef
  {
    #region Member Variables

    /// <summary>
    /// Null until the ContextRPortRef getter creates it; the property has no setter, so callers can
    /// change the reference's contents but cannot swap the object.
    /// </summary>
    private IAbstractRequiredPortPrototypeObjectRef _contextRPortRef;
    private IVariableDataPrototypeObjectRef _targetDataElementRef;
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RVariableInAtomicSwcInstanceRef class.
    /// </summary>
    public RVariableInAtomicSwcInstanceRef()
    {
    }
      
    /// <summary>
    /// Initializes a new instance of the torneTec.DomainClasses.Autosar.V4xx.Implementation.RVariableInAtomicSwcInstanceRef class.
    /// </summary>
    ///<param name="parent">Reference to the parent.</param>
    public RVariableInAtomicSwcInstanceRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Reference to the ContextRPort.
    /// </summary>
    public IAbstractRequiredPortPrototypeObjectRef ContextRPortRef
    {
      get
      {
        // Lazy creation means the getter returns a non-null reference from its first call on,
        // owned by this object as parent.
        if (_contextRPortRef == null)
        {
          _contextRPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
        }
        return _contextRPortRef;
      }
    }
    /// <summary>
    /// Reference to the TargetDataElement.
    /// </summary>
    public IVariableDataPrototypeObjectRef TargetDataElementRef
    {
      get
      {
        if (_targetDataElementRef == null)
        {
          _targetDataElementRef = new VariableDataPrototypeObjectRef(this);
        }
        return _targetDataElementRef;
      }
    }

    #endregion

    #region Operations

    /// <summary>
    /// Connects the given visitor.
    /// </summary>
    /// <param name="visitor">Object of the visitor.</param>
    /// <param name="role">Special information about the calling object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree, because the children are only
      // reached from below.
      if (IsDeleted)
      { // only visit valid objects
        return;
      }

      visitor.Visit(this, role);

      // Depth is raised once for both children and lowered again at the end. For example, with
      // CurrentLevel 1 on entry and MaxLevel 1, the level becomes 2 and both sub-references are
      // skipped.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextRPortRef != null))
      { // visit ContextRPortRef
        (ContextRPortRef as IAutosarObjectBase).AcceptVisitor(visitor, "ContextRPortRef");
      }

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TargetDataElementRef != null))
      { // visit TargetDataElementRef
        (TargetDataElementRef as IAutosarObjectBase).AcceptVisitor(visitor, "TargetDataElementRef");
      }

      // Restoring the level here lets siblings visited after this object see the same depth as
      // this object did.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Type Descriptor

    /// <summary>
    /// Built on first access and then cached for the type; "new" hides the base class's static
    /// descriptor of the same name.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RVariableInAtomicSwcInstanceRef));
          _typeDescriptor.XsdName = "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF";
          _typeDescriptor.QualifiedName = "RVariableInAtomicSwcInstanceRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the interface helper's descriptor, so
          // these strings must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataElementRef"]);
        }
        return _typeDescriptor;
      }
    }
    
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Property Service Methods

    /// <summary>
    /// The base class is asked first; only names it does not know fall through to the two reference
    /// properties here.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Returns the reference object itself, created if needed, not the element it points to.
      if (propertyName == "ContextRPortRef")
      {
        found = true;
        return ContextRPortRef;
      }
      if (propertyName == "TargetDataElementRef")
      {
        found = true;
        return TargetDataElementRef;
      }
      // Unknown names report found = false so a caller can try elsewhere.
      found = false;
      return null;
    }

    /// <summary>
    /// Names handled by the base return true there; the two reference names throw because these
    /// properties cannot be replaced; any other name returns false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "ContextRPortRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RVariableInAtomicSwcInstanceRef.ContextRPortRef' is readonly.");
      }
      if (propertyName == "TargetDataElementRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'RVariableInAtomicSwcInstanceRef.TargetDataElementRef' is readonly.");
      }
      return false;
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Writes the elements of this object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML Writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // write contents of base class(es)
      base.WriteElementsAsXml(xmlWriter);

      // write own elements
      if ((ContextRPortRef != null) && !string.IsNullOrEmpty(ContextRPortRef.TargetPath))
      {
        // Only written when the reference has a non-empty TargetPath. An unset reference is left
        // out entirely, so reading the output back leaves it empty.
        xmlWriter.WriteStartElement("CONTEXT-R-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ContextRPortRef).WriteAsXml(xmlWriter); // private reference, write this reference
        xmlWriter.WriteEndElement();
      }
      if ((TargetDataElementRef != null) && !string.IsNullOrEmpty(TargetDataElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)TargetDataElementRef).WriteAsXml(xmlWriter); // private reference, write this reference
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of this object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML Reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // read contents of base class(es)
      base.ReadElementsFromXml(xmlReader);

      // read own elements
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-R-PORT-REF"))
      {
        ((IXmlFormat)ContextRPortRef).ReadFromXml(xmlReader); // private reference, read this reference
        // Moves the reader one node on from where ReadFromXml left it, so the next check sees the
        // following node.
        xmlReader.Read();
      }
      // The checks run in a fixed order: if TARGET-DATA-ELEMENT-REF came before
      // CONTEXT-R-PORT-REF, the context reference would not be read by this method.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-ELEMENT-REF"))
      {
        ((IXmlFormat)TargetDataElementRef).ReadFromXml(xmlReader); // private reference, read this reference
        xmlReader.Read();
      }
    }

    #endregion


  } // class
} // namespace
