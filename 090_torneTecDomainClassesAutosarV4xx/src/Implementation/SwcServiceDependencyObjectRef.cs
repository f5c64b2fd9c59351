/*
 * Represents a reference to a service dependency: the referenced object is held by the base
 * class's TargetAsReferrable, tagged by a Dest kind and an optional blueprint value. Target reads
 * and writes that object, property access by name lets generic tooling read and set Dest and
 * BlueprintValue, and XML attribute reading and writing maps Dest to DEST by swapping underscores
 * and hyphens. Each override lets the base class act first, so this class only handles names and
 * attributes the base does not claim.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
	using System;
    using System.Xml;

    public class SwcServiceDependencyObjectRef : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, ISwcServiceDependencyObjectRef
    {
        
        /// <summary>
        /// Until set, this holds the enum's default value, and that value is still written as DEST.
        /// </summary>
        private SwcServiceDependencySubtypesEnum _dest;
        private string _blueprintValue;
        /// <summary>
        /// Shared by all instances and built only on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The empty constructor
        /// </summary>
        public SwcServiceDependencyObjectRef()
        {
        }
        
        /// <summary>
        /// The constructor that creates an object with the given parent
        /// </summary>
        /// <param name="parent"></param>
        public SwcServiceDependencyObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// RolePlayer: Dest: DEST    An indentifier of the target class
        /// </summary>
        public SwcServiceDependencySubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// RolePlayer: BlueprintValue: BLUEPRINT-VALUE    
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }
            set
            {
                this._blueprintValue = value;
            }
        }
        
        public ISwcServiceDependency Target
        {
            get
            {
                // Returns null when Dest is any other kind, even if TargetAsReferrable is set, and
                // also when the referenced object does not implement ISwcServiceDependency.
                if((this.Dest == SwcServiceDependencySubtypesEnum.SWC_SERVICE_DEPENDENCY))
                {
                    return (TargetAsReferrable as ISwcServiceDependency);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting Target also sets Dest, so a later get returns the object; assigning null
                // still sets Dest.
                TargetAsReferrable = value;
                Dest = SwcServiceDependencySubtypesEnum.SWC_SERVICE_DEPENDENCY;
            }
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are skipped, so visitors never see them.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor chains to the base descriptor, lists the realized interface
                // descriptors, and reuses the Dest and BlueprintValue property descriptors from
                // the interface helpers.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwcServiceDependencyObjectRef));
                    _typeDescriptor.XsdName = "SwcServiceDependencyObjectRef";
                    _typeDescriptor.QualifiedName = "SwcServiceDependencyObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
            // If the base class knows the name, its value is returned and the checks below are
            // skipped.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            if((propertyName == "Dest"))
            {
                found = true;
                return this.Dest;
            }
            if((propertyName == "BlueprintValue"))
            {
                found = true;
                return this.BlueprintValue;
            }
            // Unknown names reset found to false and return null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if((propertyName == "Dest"))
            {
                // A null or incompatible value throws here instead of returning false.
                this.Dest = ((SwcServiceDependencySubtypesEnum)(value));
                return true;
            }
            if((propertyName == "BlueprintValue"))
            {
                // A value that is not a string becomes null, which clears BlueprintValue and drops
                // it from XML output.
                this.BlueprintValue = (value as string);
                return true;
            }
            return false;
        }
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // For example, SWC_SERVICE_DEPENDENCY is written as "SWC-SERVICE-DEPENDENCY".
            xmlWriter.WriteString(((this.Dest.ToString().Replace("_", "-"))));
            xmlWriter.WriteEndAttribute();
            // The attribute is left out only when BlueprintValue is null; an empty string is still
            // written.
            if ((BlueprintValue != null))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(((this.BlueprintValue)));
                xmlWriter.WriteEndAttribute();
            }
        }
        /// <summary>
        /// Handles the single attribute the reader is positioned on, after the base class has had
        /// its chance, by matching its local name.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if ((xmlReader.LocalName == "DEST"))
            {
                SwcServiceDependencySubtypesEnum value;
                // The reverse mapping turns "SWC-SERVICE-DEPENDENCY" back into
                // SWC_SERVICE_DEPENDENCY; when parsing fails, Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum<SwcServiceDependencySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                {
                    this.Dest = value;
                }
                // Returning here keeps one attribute from being matched twice.
                return ;
            }
            if ((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                this.BlueprintValue = ((xmlReader.ReadContentAsString()));
                return ;
            }
        }
    }
}
