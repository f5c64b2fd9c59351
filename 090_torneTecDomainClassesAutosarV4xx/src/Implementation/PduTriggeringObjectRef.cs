using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class PduTriggeringObjectRef
  
  ///<summary>A class representing the AUTOSAR type: PduTriggeringObjectRef</summary>
  public class PduTriggeringObjectRef : AutosarObjectRef, IPduTriggeringObjectRef
  {
    #region Fields
    private PduTriggeringSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;
    #endregion

    #region Constructors
    /// <summary>Default constructor</summary>
    public PduTriggeringObjectRef() : base()
    {}
    
    /// <summary>Construtor associating the object with its parent</summary>
    public PduTriggeringObjectRef(IAutosarObjectBase parent) : base(parent)
    {}
      
    #endregion
    
    #region Public properties
    /// <summary>Allowed types of target pointed at by PduTriggeringObjectRef</summary>
    public PduTriggeringSubtypesEnum Dest
    {
      get { return _dest; }
      set { _dest = value; }
    }
    
    /// <summary>Blueprint value of this reference.</summary>
    public string BlueprintValue
    {
      get { return _blueprintValue; }
      set { _blueprintValue = value; }
    }
    
    /// <summary>Narrowed target property</summary>
    public IPduTriggering Target
    {
      get
      {
        if (Dest == PduTriggeringSubtypesEnum.PDU_TRIGGERING)
        {
          return TargetAsReferrable as IPduTriggering;
        }
        return null;
      }
      set
      {
        TargetAsReferrable = value;
        Dest = PduTriggeringSubtypesEnum.PDU_TRIGGERING;
      }
    }
    #endregion
    #region Public methods
    /// <summary>Calls the corresponding Visit-method of a visitor.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("PAFAutosarCSharpWriterImplementation", "4.52.0.1")]
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    
    /// <summary>Type descriptor of this object</summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (PduTriggeringObjectRef));
          _typeDescriptor.XsdName = "PduTriggeringObjectRef";
          _typeDescriptor.QualifiedName = "PduTriggeringObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = IPduTriggeringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"];
          _typeDescriptor.PropertyDescriptors.Add(property);
          property = IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"];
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
      if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      }
      if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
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
      if (propertyName == "Dest")
      {
        Dest = (PduTriggeringSubtypesEnum)value;
        return true;
      }
      if (propertyName == "BlueprintValue")
      {
        BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    
    #endregion
    
    #region XML serialization methods
    /// <summary>Writes all XML attributes of this object</summary>
    [GeneratedCode("PAFAutosarCSharpWriterImplementation", "4.52.0.1")]
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>Reads one XML attribute of this object</summary>
    [GeneratedCode("PAFAutosarCSharpWriterImplementation", "4.52.0.1")]
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        PduTriggeringSubtypesEnum destValue;
        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
        {
          Dest = destValue;
        }
        return ;
      }
      if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        BlueprintValue = xmlReader.ReadContentAsString();
        return ;
      }
    }
    
    #endregion
  }

  #endregion
}
