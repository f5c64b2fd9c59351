/*
 * Holds a global reference to a service-instance-to-port-prototype mapping, with a DEST kind and
 * an optional blueprint value. Target resolution is done by the base class through
 * TargetAsReferrable. The kind is written and read as the DEST attribute, and BlueprintValue as
 * BLUEPRINT-VALUE. Enum member names use underscores in code and hyphens in XML.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class provides different means of creating a global reference to a ServiceInstanceToPortPrototypeMapping.
   /// </summary>
   public partial class ServiceInstanceToPortPrototypeMappingObjectRef : AutosarObjectRef, IServiceInstanceToPortPrototypeMappingObjectRef
   {
      /// <summary>
      /// Starts at the enum's default value until it is set directly, set through Target, or read
      /// from the DEST attribute.
      /// </summary>
      private ServiceInstanceToPortPrototypeMappingSubtypesEnum _dest;
      /// <summary>
      /// When this is null, no BLUEPRINT-VALUE attribute is written.
      /// </summary>
      private String _blueprintValue;
      public ServiceInstanceToPortPrototypeMappingObjectRef() : base() { }
      public ServiceInstanceToPortPrototypeMappingObjectRef(IAutosarObjectBase parent) : base(parent) { }
      #region Properties
      public ServiceInstanceToPortPrototypeMappingSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value;}
      }
      public String BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value;}
      }
      public IServiceInstanceToPortPrototypeMapping Target
      {
         // Returns the resolved object only when Dest names the mapping kind, and null otherwise.
         // Setting Target also sets Dest to that kind, so a value that has just been set reads
         // back through the "as" cast.
         get { return Dest == ServiceInstanceToPortPrototypeMappingSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING ? TargetAsReferrable as IServiceInstanceToPortPrototypeMapping : null; }
         set { TargetAsReferrable = value; Dest = ServiceInstanceToPortPrototypeMappingSubtypesEnum.SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING; }
      }
      #endregion // Properties

      #region IAutosarObject Members
      /// <summary>
      /// Has no child objects, so only this object is visited and the visitor level is not changed.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
      }
      #endregion

      #region ITypeDescriptorAccessor Members
      /// <summary>
      /// Built once on first access and then shared by every instance through this static field.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ServiceInstanceToPortPrototypeMappingObjectRef));
               _typeDescriptor.XsdName = "ServiceInstanceToPortPrototypeMappingObjectRef";
               _typeDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMappingObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus="valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Dest comes from this type's helper descriptor, and BlueprintValue comes from the
               // general reference helper.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInstanceToPortPrototypeMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion // ITypeDescriptorAccessor Members

      #region IAutosarObject Member Accessors
      /// <summary>
      /// The base class is asked first. Dest is returned boxed. An unknown name returns null with
      /// found set to false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         Object obj = base.GetPropertyValue(propertyName, ref found);
         if (found)  return obj;
         if (propertyName == "Dest") { found = true; return Dest;}
         if (propertyName == "BlueprintValue") { found = true; return BlueprintValue;}
         found = false;
         return null;
      }
      #endregion

      #region IReferrable Member Accessors
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         // This is a direct unboxing cast, so null or a boxed value of an unrelated type makes it
         // throw instead of returning false.
         if (propertyName == "Dest") { Dest = (ServiceInstanceToPortPrototypeMappingSubtypesEnum)value; return true;}
         // A value that is not a string is stored as null, which suppresses the BLUEPRINT-VALUE
         // attribute on write.
         if (propertyName == "BlueprintValue") { BlueprintValue = value as String; return true;}
         return false;
      }
      #endregion

      #region IXmlFormat Methods
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written, including when it still holds the default. Underscores become
         // hyphens, for example SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING becomes
         // SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      /// <summary>
      /// Handles the attribute that the reader is currently on, after the base class has had its
      /// turn, and returns as soon as a known name has been handled.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            ServiceInstanceToPortPrototypeMappingSubtypesEnum parsedValue;
            // Reverses the hyphen mapping before parsing. Dest changes only when TryParseEnum
            // reports success, so an unrecognised DEST value leaves the previous Dest unchanged.
            if (xmlReader.ReadContentAsString().Replace("-", "_").TryParseEnum<ServiceInstanceToPortPrototypeMappingSubtypesEnum>(out parsedValue, this, "Dest")) Dest = parsedValue;
            return ;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return ;
         }
      }
      #endregion // IXmlFormat Methods
   }
}
