/*
 * Stores a typed reference to a port interface mapping: a Dest kind plus an optional blueprint
 * value, while the target object itself is held through the base class. Setting Target, directly
 * or through any of the typed TargetAs properties, stores the object and derives Dest from its
 * interfaces. Reading goes through Dest back to the stored object. Dest and BlueprintValue can
 * also be reached by name and are written and read as XML attributes, with Dest's underscores
 * swapped for hyphens.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Object reference class. Valid target types are:     ClientServerInterfaceMapping     ModeInterfaceMapping     ServiceInterfaceMapping     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping
    /// </summary>
    public partial class PortInterfaceMappingObjectRef: AutosarObjectRef, IPortInterfaceMappingObjectRef
    {
        /// <summary>
        /// Kind of the referred mapping. It is set by the Target setter, by name, or from the DEST
        /// attribute.
        /// </summary>
        private PortInterfaceMappingSubtypesEnum _dest;
        /// <summary>
        /// Optional; when null, the BLUEPRINT-VALUE attribute is left out on write.
        /// </summary>
        private string _blueprintValue;
        /// <summary>
        /// Shared by all instances and filled once by the static TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default ctor
        /// </summary>
        public PortInterfaceMappingObjectRef()
        {
        }

        /// <summary>
        /// Ctor with parent
        /// </summary>
        /// <param name="parent">Instance of <see cref="IAutosarObjectBase"/> as parent</param>
        public PortInterfaceMappingObjectRef(IAutosarObjectBase parent):
            base(parent)
        {
        }

        /// <summary>
        /// Multiplicity: 1
        /// </summary>
        public PortInterfaceMappingSubtypesEnum Dest
        {
            get {
                return _dest;
            }
            set {
                _dest = value;
            }
        }
        
        /// <summary>
        /// Multiplicity: 0..1
        /// </summary>
        public string BlueprintValue
        {
            get {
                return _blueprintValue;
            }
            set {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IPortInterfaceMapping" />.
        /// </summary>
        public IPortInterfaceMapping Target
        {
            get
            {
               // Each listed kind returns the stored object cast to IPortInterfaceMapping, which
               // is null if the object does not implement that interface. A Dest value outside
               // these six cases yields null even when an object is stored.
               switch ( Dest )
               {
               case PortInterfaceMappingSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               case PortInterfaceMappingSubtypesEnum.MODE_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               case PortInterfaceMappingSubtypesEnum.SERVICE_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               case PortInterfaceMappingSubtypesEnum.TRIGGER_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               case PortInterfaceMappingSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               case PortInterfaceMappingSubtypesEnum.PORT_INTERFACE_MAPPING:
               {
                  return TargetAsReferrable as IPortInterfaceMapping;
               }
               }
               return null;
            }
            set
            {
                // The target is stored before the type checks.
                TargetAsReferrable = (IAutosarReferrableObject)value;
                // The checks run in this order and the first match wins. An object implementing
                // both IClientServerInterfaceMapping and IModeInterfaceMapping therefore gets
                // CLIENT_SERVER_INTERFACE_MAPPING. A non-null object matching none of the five
                // gets the general PORT_INTERFACE_MAPPING kind.
                if (value is IClientServerInterfaceMapping)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING;
                }
                else if (value is IModeInterfaceMapping)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.MODE_INTERFACE_MAPPING;
                }
                else if (value is IServiceInterfaceMapping)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.SERVICE_INTERFACE_MAPPING;
                }
                else if (value is ITriggerInterfaceMapping)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.TRIGGER_INTERFACE_MAPPING;
                }
                else if (value is IVariableAndParameterInterfaceMapping)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
                }
                else if (value != null)
                {
                   Dest = PortInterfaceMappingSubtypesEnum.PORT_INTERFACE_MAPPING;
                }
                else
                {
                   // A null value only clears the target and leaves Dest as it was.
                   if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IClientServerInterfaceMapping" />.
        /// </summary>
        public IClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
        {
            get
            {
                 // Goes through Target, so the result is null when the stored object is not of
                 // this type or Dest falls outside the switch.
                 return Target as IClientServerInterfaceMapping;
            }
            set
            {
                // Routes through Target, so Dest is derived from the object's actual interfaces
                // rather than from this property's type. The other typed setters below work the
                // same way.
                Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IModeInterfaceMapping" />.
        /// </summary>
        public IModeInterfaceMapping TargetAsModeInterfaceMapping
        {
            get
            {
                 return Target as IModeInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceMapping" />.
        /// </summary>
        public IServiceInterfaceMapping TargetAsServiceInterfaceMapping
        {
            get
            {
                 return Target as IServiceInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.ITriggerInterfaceMapping" />.
        /// </summary>
        public ITriggerInterfaceMapping TargetAsTriggerInterfaceMapping
        {
            get
            {
                 return Target as ITriggerInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the referred object as interface type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IVariableAndParameterInterfaceMapping" />.
        /// </summary>
        public IVariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
        {
            get
            {
                 return Target as IVariableAndParameterInterfaceMapping;
            }
            set
            {
                Target = value;
            }
        }
        

        /// <summary>
        /// Reports only this object. It has no children, so the visitor's level is left untouched,
        /// and a deleted object is not reported.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if ( IsDeleted )
            {
                return;
            }

            visitor.Visit<PortInterfaceMappingObjectRef>(this, role);

        }

        /// <summary>
        /// Type descriptor for this instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get {
            if (_typeDescriptor == null) {                
                // Built on first access and then cached. The Dest descriptor comes from this
                // type's interface helper and the BlueprintValue descriptor from the general
                // reference helper.
                _typeDescriptor = new TypeDescriptor(typeof(PortInterfaceMappingObjectRef));
                _typeDescriptor.XsdName = "PortInterfaceMappingObjectRef";
                _typeDescriptor.QualifiedName = "PortInterfaceMappingObjectRef";
                _typeDescriptor.Description = "Object reference class. Valid target types are:     ClientServerInterfaceMapping     ModeInterfaceMapping     ServiceInterfaceMapping     TriggerInterfaceMapping     VariableAndParameterInterfaceMapping";
                _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors[@"Dest"]);
                _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
                }
            return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Names the base class knows are resolved first. Dest is returned as the boxed enum value.
        /// </summary>
        public override object  GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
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

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if ( base.SetPropertyValue(propertyName, value) )
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // A null value throws here, since an enum cannot hold null.
                Dest = (PortInterfaceMappingSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // A value that is not a string sets BlueprintValue to null instead of failing.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

        public override void  WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when no target has been set.
            xmlWriter.WriteStartAttribute("DEST");
            // Example: CLIENT_SERVER_INTERFACE_MAPPING is written as
            // CLIENT-SERVER-INTERFACE-MAPPING.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // An empty string is still written; only null leaves the attribute out.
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
            // Acts on the attribute the reader is positioned on, after the base class has had its
            // turn.
            if (xmlReader.LocalName == "DEST")
            {
                PortInterfaceMappingSubtypesEnum destValue;
                // Hyphens are turned back into underscores, reversing the write. Dest changes only
                // when the parse succeeds, so an unrecognised value leaves it as it was.
                if (XmlFormatUtilities.TryParseEnum<PortInterfaceMappingSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                {
                   Dest = destValue;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                // The raw attribute text is kept as is, with no conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
    }
}
