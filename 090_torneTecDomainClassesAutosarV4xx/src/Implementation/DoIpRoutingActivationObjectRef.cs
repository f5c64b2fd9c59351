/*
 * Represents a typed reference to a DoIP routing activation: Dest records the target kind and
 * BlueprintValue an optional string, both serialized as XML attributes, while the referenced
 * object itself is kept in the inherited TargetAsReferrable. Target returns that object only when
 * Dest names the routing-activation kind, and assigning Target stores the object and forces Dest
 * to that kind. Reflective access and attribute reading and writing let the base class act first.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DoIpRoutingActivationObjectRef : AutosarObjectRef, IDoIpRoutingActivationObjectRef
  {
    public DoIpRoutingActivationObjectRef()
    {
    }

    public DoIpRoutingActivationObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public DoIpRoutingActivationSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      
      set
      {
        _dest = value;
      }
    }

    public string BlueprintValue
    {
      get
      {
        return _blueprintValue;
      }
      
      set
      {
        _blueprintValue = value;
      }
    }

    public IDoIpRoutingActivation Target
    {
      get
      {
        // With any other Dest value the getter returns null even when TargetAsReferrable holds an
        // object.
        switch (Dest)
        {
          case DoIpRoutingActivationSubtypesEnum.DO_IP_ROUTING_ACTIVATION:
            return TargetAsReferrable as IDoIpRoutingActivation;
          default:
            return null;
        }
      }
      set
      {
        // Dest is forced even when the assigned value is null.
        TargetAsReferrable = value;
        Dest = DoIpRoutingActivationSubtypesEnum.DO_IP_ROUTING_ACTIVATION;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A reference has no children to walk, so CurrentLevel is left untouched.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      
    }


    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DoIpRoutingActivationObjectRef));

          _typeDescriptor.XsdName = "DoIpRoutingActivationObjectRef";
          _typeDescriptor.QualifiedName = "DoIpRoutingActivationObjectRef";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRoutingActivationObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(
            IDoIpRoutingActivationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return DoIpRoutingActivationObjectRef.TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      switch (propertyName)
      {
        case "Dest":
          found = true;
          return Dest;
        case "BlueprintValue":
          found = true;
          return BlueprintValue;
        default:
          found = false;
          break;
      }
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "Dest":
          // Direct unboxing cast: a null value throws NullReferenceException and a value of
          // another type throws InvalidCastException.
          Dest = (DoIpRoutingActivationSubtypesEnum)value;
          return true;
        case "BlueprintValue":
          BlueprintValue = value as string;
          return true;
            default : return false;
      }
    }

    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      // DEST is always written, even at the enum default; names use underscores in code and
      // hyphens in XML, e.g. DO_IP_ROUTING_ACTIVATION becomes DO-IP-ROUTING-ACTIVATION.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
      xmlWriter.WriteEndAttribute();
      if (_blueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }

    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Handles one attribute per call; names not matched below are left to the base call.
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
        case "DEST":
          DoIpRoutingActivationSubtypesEnum destEnum;
          // Hyphens are turned back into underscores before parsing; if parsing fails, Dest keeps
          // its previous value.
          if (XmlFormatUtilities.TryParseEnum<DoIpRoutingActivationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out destEnum, this, "Dest"))
          {
            Dest = destEnum;
          }
          break;
        case "BLUEPRINT-VALUE":
          BlueprintValue = xmlReader.ReadContentAsString();
          break;
      }
    }


    private DoIpRoutingActivationSubtypesEnum _dest;
    private string _blueprintValue;
    
    private static ITypeDescriptor _typeDescriptor;
  }
}
