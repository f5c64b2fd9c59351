/*
 * Holds a reference to a service interface deployment along with a Dest kind and an optional
 * blueprint value. It exposes them through typed properties, a name-based property accessor, a
 * visitor hook and XML attribute reading and writing. Setting Target stores the object in the
 * inherited TargetAsReferrable and derives Dest from the object's interface. Reading Target casts
 * that stored object back only when Dest is one of the four listed kinds. GetPropertyValue,
 * SetPropertyValue and the XML methods each let the base class handle a request first, and a
 * shared type descriptor built on first use lists the realized interfaces and both properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Reference whose target may be a plain service interface deployment or one of its DDS, SOME/IP
   /// or user-defined kinds; Dest records which kind.
   /// </summary>
   public class ServiceInterfaceDeploymentObjectRef : AutosarObjectRef, IServiceInterfaceDeploymentObjectRef
   {
      /// <summary>
      /// Holds the enum's zero value until it is set directly, through Target, through
      /// SetPropertyValue or from the DEST attribute.
      /// </summary>
      private ServiceInterfaceDeploymentSubtypesEnum _dest;
      private string _blueprintValue;
      /// <summary>
      /// Static, so every instance shares one descriptor once TypeDescriptor has built it.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;

      #region constructors

      public ServiceInterfaceDeploymentObjectRef() 
      {
      }

      public ServiceInterfaceDeploymentObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region IServiceInterfaceDeploymentObjectRef (generated interface implementation)

      public ServiceInterfaceDeploymentSubtypesEnum Dest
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
            public IServiceInterfaceDeployment Target
      {
         get
         {
            // All four listed kinds cast the same stored object, so Dest only decides whether a
            // result is returned; any other Dest yields null even when a target is stored.
            switch (Dest)
            {
               case ServiceInterfaceDeploymentSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT:
                  return TargetAsReferrable as IServiceInterfaceDeployment;
               // from here subclass elements
               case ServiceInterfaceDeploymentSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT:
                  return TargetAsReferrable as IServiceInterfaceDeployment;
               case ServiceInterfaceDeploymentSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT:
                  return TargetAsReferrable as IServiceInterfaceDeployment;
               case ServiceInterfaceDeploymentSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT:
                  return TargetAsReferrable as IServiceInterfaceDeployment;
               default:
                  return null;
            }
         }
         set
         {
            // The target is stored before the null check, so a null value clears the target and
            // keeps Dest.
            TargetAsReferrable = value;
            // The specific interfaces are tested before the generic case: a SOME/IP deployment
            // sets Dest to SOMEIP_SERVICE_INTERFACE_DEPLOYMENT, and any other non-null deployment
            // falls through to SERVICE_INTERFACE_DEPLOYMENT.
            if (value is IDdsServiceInterfaceDeployment) Dest = ServiceInterfaceDeploymentSubtypesEnum.DDS_SERVICE_INTERFACE_DEPLOYMENT;
            else
            if (value is ISomeipServiceInterfaceDeployment) Dest = ServiceInterfaceDeploymentSubtypesEnum.SOMEIP_SERVICE_INTERFACE_DEPLOYMENT;
            else
            if (value is IUserDefinedServiceInterfaceDeployment) Dest = ServiceInterfaceDeploymentSubtypesEnum.USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENT;
            else
            if (value != null) Dest = ServiceInterfaceDeploymentSubtypesEnum.SERVICE_INTERFACE_DEPLOYMENT;
            else if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: null");
         }
      }
      public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
      {
         // Returns null when the stored target is of another kind; setting null through any of
         // these typed properties clears the target via Target.
         get { return Target as IDdsServiceInterfaceDeployment; }
         set { Target = value; }
      }
      public ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
      {
         get { return Target as ISomeipServiceInterfaceDeployment; }
         set { Target = value; }
      }
      public IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
      {
         get { return Target as IUserDefinedServiceInterfaceDeployment; }
         set { Target = value; }
      }

      #endregion

     #region IVisitable (generated interface implementation)

     public override void AcceptVisitor(IVisitor visitor, string role = null)
     {
         // A deleted reference is not passed to the visitor.
         if (IsDeleted)
         {
             return;
         }
         visitor.Visit(this, role);
     }

     #endregion

     #region type descriptor
     static public ITypeDescriptor TypeDescriptor
      {
         get 
         {
            // Built lazily on the first read and reused afterwards; BaseTypeDescriptor links it to
            // the AutosarObjectRef descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceDeploymentObjectRef));
               _typeDescriptor.XsdName = "ServiceInterfaceDeploymentObjectRef";
               _typeDescriptor.QualifiedName = "ServiceInterfaceDeploymentObjectRef";
               _typeDescriptor.Description = "Object reference class. Valid target types are:     DdsServiceInterfaceDeployment     SomeipServiceInterfaceDeployment     UserDefinedServiceInterfaceDeployment";
               _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The property descriptors are looked up by name in the interface helpers'
               // descriptors, so those names must exist there.
               _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

      #endregion

      #region property accessor
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name takes precedence;
         // found tells the caller whether any level recognized the name.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found) return val;

         switch (propertyName)
         {
            case "Dest":
            {
               found = true;
               return Dest;
            }
            case "BlueprintValue":
            {
               found = true;
               return BlueprintValue;
            }
            default:
            {
               found = false;
               return null;
            }
         }
      }

      /// <summary>
      /// Sets a property value (see IAutosarObjectBase)
      /// </summary>
      ///
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Only names the base class does not accept reach the switch below.
         if (base.SetPropertyValue(propertyName, value)) return true;

         switch (propertyName)
         {
            case "Dest":
            { Dest = (ServiceInterfaceDeploymentSubtypesEnum) value; break; }
            case "BlueprintValue":
            { BlueprintValue = value as string; break; }
            default:
            { return false; }
         }
         return true;
      }

      #endregion

      #region XmlFormat

      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
        base.WriteAttributesAsXml(xmlWriter);

        xmlWriter.WriteStartAttribute("DEST");
        // Underscores become hyphens, so DDS_SERVICE_INTERFACE_DEPLOYMENT is written as
        // DDS-SERVICE-INTERFACE-DEPLOYMENT; DEST is always written, unlike BLUEPRINT-VALUE below.
        xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
        if (BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(BlueprintValue);
          xmlWriter.WriteEndAttribute();
        }
      }

      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
        base.ReadAttributesFromXml(xmlReader);

        // Handles only the attribute the reader is positioned on; other attribute names are left
        // to the base call above.
        if (xmlReader.LocalName == "DEST")
        {
        ServiceInterfaceDeploymentSubtypesEnum value;
        // Hyphens are mapped back to underscores to mirror WriteAttributesAsXml; when parsing
        // fails, Dest keeps its previous value, and the utility receives this object and "Dest"
        // for its own handling of the failure.
        if (XmlFormatUtilities.TryParseEnum<ServiceInterfaceDeploymentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
        {
          Dest = (ServiceInterfaceDeploymentSubtypesEnum)value;
        }
          return;
        }
        if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          BlueprintValue = (string)xmlReader.ReadContentAsString();
          return;
        }
      }

      #endregion

   }
}
