/*
 * Wraps two ways of referring to a variable, an optional AutosarVariable reference and a
 * McDataInstanceVarRef, and maps them to and from the AUTOSAR-VARIABLE and
 * MC-DATA-INSTANCE-VAR-REF elements. The first can be set, replaced and deleted. The second is
 * created on first access and can't be replaced through the property accessor or deleted through
 * DeleteChild. The setter and the lazy getter both hand this object to the reference as its
 * parent.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SwVariableRefProxy : AutosarObject, ISwVariableRefProxy
  {
    #region Fields

    private IAutosarVariableRef _autosarVariable;
    private IMcDataInstanceObjectRef _mcDataInstanceVarRef;

    #endregion Fields

    #region Constructors

    public SwVariableRefProxy() : base()
    {
    }

    public SwVariableRefProxy(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion Constructors

    #region Properties

    public IAutosarVariableRef AutosarVariable
    {
      get
      {
        return _autosarVariable;
      }
      set
      {
        // Null is accepted and empties the field; a non-null value is re-parented to this object.
        _autosarVariable = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }    
    
    public IMcDataInstanceObjectRef McDataInstanceVarRef
    {
      get
      {
        if (_mcDataInstanceVarRef == null)
        {
          // Created on first read, so the getter never returns null; an empty reference counts as
          // absent when writing XML.
          _mcDataInstanceVarRef = new McDataInstanceObjectRef(this);
        }

        return _mcDataInstanceVarRef;
      }
    }
    #endregion  Properties

    #region Methods

    public IAutosarVariableRef CreateAutosarVariable()
    {
      // Goes through the setter so the new reference gets this object as its parent; any previous
      // reference is dropped.
      AutosarVariable = V4xxMain.Factory.CreateAutosarVariableRef();
      return AutosarVariable;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && AutosarVariable != null)
      {
        AutosarVariable.AcceptVisitor(visitor, "AutosarVariable");
      }
      // McDataInstanceVarRef is never null here because reading it creates it, so visiting always
      // reaches it, and on a fresh object visiting is what creates it.
      if (visitor.CurrentLevel <= visitor.MaxLevel && McDataInstanceVarRef != null)
      {
        McDataInstanceVarRef.AcceptVisitor(visitor, "McDataInstanceVarRef");
      }
      visitor.CurrentLevel--;
    }
    #endregion Methods

    #region ITypeDescriptor Members

    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwVariableRefProxy));

          _typeDescriptor.XsdName = "SW-VARIABLE-REF-PROXY";
          _typeDescriptor.QualifiedName = "SwVariableRefProxy";
          _typeDescriptor.Description = "Proxy class for several kinds of references to a variable.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwVariableRefProxyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISwVariableRefProxyHelper.TypeDescriptor.PropertyDescriptors["AutosarVariable"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwVariableRefProxyHelper.TypeDescriptor.PropertyDescriptors["McDataInstanceVarRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion ITypeDescriptor Members

    #region IPropertyAccessor Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;


      if (propertyName == "AutosarVariable")
      {
        found = true;
        return this.AutosarVariable;
      }
      if (propertyName == "McDataInstanceVarRef")
      {
        found = true;
        return this.McDataInstanceVarRef;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "AutosarVariable":
                  // A value that is not an IAutosarVariableRef becomes null and clears the
                  // reference.
                  AutosarVariable = value as IAutosarVariableRef;
                  return true;
        case "McDataInstanceVarRef":
                  // Only the lazily created instance exists; an assignment through the accessor is
                  // refused with an exception instead of returning false.
                  throw new AutosarArgumentOutOfRangeException("Object reference property 'SwVariableRefProxy.McDataInstanceVarRef' is readonly.");
      }

      return false;
    }
    #endregion IPropertyAccessor Members

    #region IAutosarObject Members

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      { 

        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;

      }

      // Null clears AutosarVariable; the McDataInstanceVarRef instance is not a deletable child
      // here, so passing it ends in the exception.
      if (objectToBeDeleted == null || this.AutosarVariable == objectToBeDeleted)
      {
        this.AutosarVariable = null;
        return;
      }
  

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");


    }
    #endregion IAutosarObject Members
    
    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      if (this.AutosarVariable != null)
      {
        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.ArNamespaceUrl);this.AutosarVariable.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The lazily created reference always exists, so an empty TargetPath is what decides that
      // nothing is written.
      if (this.McDataInstanceVarRef != null && !String.IsNullOrEmpty(this.McDataInstanceVarRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.ArNamespaceUrl);this.McDataInstanceVarRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional and read at most once, in this order only; if
      // MC-DATA-INSTANCE-VAR-REF came first, a following AUTOSAR-VARIABLE would be left for the
      // caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE")
      {
        this.AutosarVariable = CreateAutosarVariable();
        AutosarVariable.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")
      {
        // Reads into the existing instance instead of replacing it, in line with its read-only
        // property.
        this.McDataInstanceVarRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }
    #endregion IXmlFormat Members
  }
}
