/*
 * Models a reference element that points at a J1939 controller application. It keeps a DEST
 * subtype tag and an optional blueprint value next to the target held by the AutosarObjectRef
 * base. The Target setter stores the object through TargetAsReferrable and stamps Dest, and the
 * getter hands the object back only while Dest still names that subtype. GetPropertyValue and
 * SetPropertyValue expose Dest and BlueprintValue by name once the base has declined the name. The
 * XML methods write and parse the DEST and BLUEPRINT-VALUE attributes, turning underscores in the
 * enum name into hyphens and back again.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class J1939ControllerApplicationObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IRef,IJ1939ControllerApplicationObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Holds the enum's default value until Dest is assigned or parsed from a DEST attribute,
        /// and that default is what WriteAttributesAsXml emits when nothing was set.
        /// </summary>
        private J1939ControllerApplicationSubtypesEnum _dest;
        /// <summary>
        /// Stays null until assigned, and while it is null WriteAttributesAsXml writes no
        /// BLUEPRINT-VALUE attribute.
        /// </summary>
        private string _blueprintValue;
        
        /// <summary>Holds a static instance of <see cref="TypeDescriptor" /> instance (used for caching).</summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>Creates a new instance of type <c>J1939ControllerApplicationObjectRef</c>.</summary>
        public J1939ControllerApplicationObjectRef()
        {
        }
        
        /// <summary>Creates a new instance of type <c>J1939ControllerApplicationObjectRef</c>.</summary>
        public J1939ControllerApplicationObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>Gets or sets attribute value.</summary>
        public J1939ControllerApplicationSubtypesEnum Dest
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
        
        /// <summary>Gets or sets attribute value.</summary>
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
        
        /// <summary>Reference to the target object (when this reference element references an AUTOSAR referrable object).</summary>
        public global::torneTec.DomainClasses.Autosar.V4xx.IJ1939ControllerApplication Target
        {
            get
            {
                // A stored referrable is returned only when Dest names the controller-application
                // subtype. If DEST was read from XML as any other member, this returns null even
                // though TargetAsReferrable is set. The as-cast also yields null when the stored
                // object does not implement IJ1939ControllerApplication.
                if((this.Dest == J1939ControllerApplicationSubtypesEnum.J_1939_CONTROLLER_APPLICATION))
                {
                    return (this.TargetAsReferrable as torneTec.DomainClasses.Autosar.V4xx.IJ1939ControllerApplication);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The target is stored first and Dest is forced afterwards, so a later get passes
                // the subtype check. Assigning null still sets Dest.
                this.TargetAsReferrable = value;
                this.Dest = J1939ControllerApplicationSubtypesEnum.J_1939_CONTROLLER_APPLICATION;
            }
        }
        
        /// <summary>Performs Visitor design pattern.</summary>
        /// <param name="visitor">visitor object which is to visit current object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted reference is skipped entirely. A reference has no children, so an active
            // one produces a single Visit call and changes no level.
            if (this.IsDeleted)
                return;
            visitor.Visit(this, role);
        }
        
        /// <summary>Returns the <c>TypeDescriptor</c> instance describing the <c>J1939ControllerApplicationObjectRef</c> class.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first read, kept in the static field and shared
                // by every instance, and GetTypeDescriptor returns it.
                if((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(J1939ControllerApplicationObjectRef));
                    // type info
                    _typeDescriptor.XsdName = "J1939ControllerApplicationObjectRef";
                    _typeDescriptor.QualifiedName = "J1939ControllerApplicationObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // relations
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ControllerApplicationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // attributes
                    _typeDescriptor.PropertyDescriptors.Add(IJ1939ControllerApplicationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so a base property with the same name would win and these
            // branches would never be reached.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return propertyValue;
            
			#region IJ1939ControllerApplicationObjectRef
			
            if((propertyName == "Dest"))
            {
                found = true;
                return Dest;
            }
            
			#endregion IJ1939ControllerApplicationObjectRef
			#region IRef
			
            if((propertyName == "BlueprintValue"))
            {
                found = true;
                return BlueprintValue;
            }
            
			#endregion IRef
            // An unknown name reports found = false and returns null rather than throwing.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName, value))
                return true;
            
			#region IJ1939ControllerApplicationObjectRef
			
            if((propertyName == "Dest"))
            {
                // The value is unboxed straight to the enum, so passing null here throws instead
                // of clearing Dest.
                Dest = ((J1939ControllerApplicationSubtypesEnum)(value));
                return true;
            }
            
			#endregion IJ1939ControllerApplicationObjectRef
			#region IRef
			
            if((propertyName == "BlueprintValue"))
            {
                // Any value that is not a string becomes null through the as-cast, which clears
                // BlueprintValue and drops its attribute on the next write.
                BlueprintValue = (value as string);
                return true;
            }
            
			#endregion IRef
            return false;
        }
        
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
			#region IJ1939ControllerApplicationObjectRef
			
            // DEST is always written, even when left at its default. For example,
            // J_1939_CONTROLLER_APPLICATION is written as "J-1939-CONTROLLER-APPLICATION".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
			#endregion IJ1939ControllerApplicationObjectRef
			#region IRef
			
            // Only null suppresses the attribute, so an empty string still produces
            // BLUEPRINT-VALUE="".
            if(!((BlueprintValue == null)))
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            
			#endregion IRef
        }
        
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            // The reader sits on a single attribute. The base handles its own attribute names,
            // then the current attribute's local name is compared against this type's names.
            base.ReadAttributesFromXml(xmlReader);
            
			#region IJ1939ControllerApplicationObjectRef
			
			// Check whether current element matches property name XML attribute ...
            if((xmlReader.LocalName == "DEST"))
            {
                J1939ControllerApplicationSubtypesEnum value;
                // Hyphens are mapped back to underscores before parsing, which reverses the write
                // side. If parsing fails, Dest keeps its previous value.
                if (Foundation.XmlFormatUtilities.TryParseEnum<J1939ControllerApplicationSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
                    Dest = value;
                // The attribute has been consumed, so the later name checks are skipped.
                return ;
            }
            
			#endregion IJ1939ControllerApplicationObjectRef
			#region IRef
			
			// Check whether current element matches property name XML attribute ...
            if((xmlReader.LocalName == "BLUEPRINT-VALUE"))
            {
                // BLUEPRINT-VALUE is stored as the raw attribute text without any conversion.
                BlueprintValue = xmlReader.ReadContentAsString();
                return ;
            }
            
			#endregion IRef
        }
    }
}
