using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class PduTriggeringRefConditional
  
  ///<summary>A class representing the AUTOSAR type: PduTriggeringRefConditional</summary>
  public class PduTriggeringRefConditional : AutosarObject, IPduTriggeringRefConditional, IHasVariationPoint
  {
    #region Fields
    private IPduTriggeringObjectRef _pduTriggeringRef;
    private IVariationPoint _variationPoint;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors
    /// <summary>Default constructor</summary>
    public PduTriggeringRefConditional() : base()
    {}
    
    /// <summary>Construtor associating the object with its parent</summary>
    public PduTriggeringRefConditional(IAutosarObjectBase parent) : base(parent)
    {}
      
    #endregion
    
    #region Public properties
    /// <summary>Reference to an AUTOSAR object</summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public IPduTriggeringObjectRef PduTriggeringRef
    {
      get
      {
        if (_pduTriggeringRef == null)
        {
          _pduTriggeringRef = new PduTriggeringObjectRef(this);
        }
        return _pduTriggeringRef;
      }
    }
    
    /// <summary>Variation point of this element.</summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint; 
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>Indexer to enable accessing the short names of children</summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (VariationPoint != null) return (VariationPoint as IAutosarObject)[shortName];
        return null;
      }
    }
    #endregion
    #region Public methods
    /// <summary>Creates an instance of variation point.</summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    
    /// <summary>Calls the corresponding Visit-method of a visitor.</summary>
    [GeneratedCode("PAFAutosarCSharpWriterImplementation",
                   "4.52.0.1")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void AcceptVisitor(IVisitor visitor,
                                       string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
    
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PduTriggeringRef != null)
          (PduTriggeringRef as IAutosarObjectBase).AcceptVisitor(visitor, "PduTriggeringRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
          (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
      }
      visitor.CurrentLevel--;
    }
    
    /// <summary>Type descriptor of this object</summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (PduTriggeringRefConditional));
          _typeDescriptor.XsdName = "PDU-TRIGGERING-REF-CONDITIONAL";
          _typeDescriptor.QualifiedName = "PduTriggering";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduTriggeringRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = IPduTriggeringRefConditionalHelper.TypeDescriptor.PropertyDescriptors["PduTriggeringRef"];
          _typeDescriptor.PropertyDescriptors.Add(property);
          property = IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"];
          _typeDescriptor.PropertyDescriptors.Add(property);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>Returns the type descriptor of this element.</summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    
    /// <summary>Gets the specified element property value.</summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "PduTriggeringRef")
      {
        found = true;
        return PduTriggeringRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      found = false;
      return null; 
    }
    
    /// <summary>Sets the specified element property value.</summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "PduTriggeringRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PduTriggeringRefConditional.PduTriggeringRef' is readonly.");
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    
    /// <summary>Deletes the specified child</summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return ;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    #endregion
    
    #region XML serialization methods
    /// <summary>Writes all XML subelements of this object</summary>
    [GeneratedCode("PAFAutosarCSharpWriterImplementation", "4.52.0.1")]
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (PduTriggeringRef != null && !string.IsNullOrEmpty(PduTriggeringRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
        (PduTriggeringRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>Reads one XML subelement of this object</summary>
    [GeneratedCode("PAFAutosarCSharpWriterImplementation", "4.52.0.1")]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element &&
          xmlReader.LocalName == "PDU-TRIGGERING-REF")
      {
        (PduTriggeringRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element &&
          xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    
    #endregion
  }

  #endregion
}
