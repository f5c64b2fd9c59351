/*
 * Holds a reference to a TLV data id definition set, made of a destination kind and an optional
 * blueprint value on top of the base reference. The Target setter stores the object in the
 * inherited TargetAsReferrable and stamps Dest. The Target getter hands the object back only while
 * Dest still names that kind. Access to properties by name and XML attribute reading and writing
 * each let the base class try first, then handle "Dest" and "BlueprintValue". The type descriptor
 * is built once and shared by all instances.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TlvDataIdDefinitionSetObjectRef : AutosarObjectRef, ITlvDataIdDefinitionSetObjectRef
    {
        /// <summary>
        /// Kind of element the reference points to; the Target getter compares against it before
        /// returning the stored object.
        /// </summary>
        private TlvDataIdDefinitionSetSubtypesEnum _dest;
        private string _blueprintValue;

        public TlvDataIdDefinitionSetObjectRef()
            : base()
        {
        }

        /// <param name="parent">The parent.</param>
        public TlvDataIdDefinitionSetObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Single-valued ref
        /// </summary>
        public TlvDataIdDefinitionSetSubtypesEnum Dest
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

        /// <summary>
        /// Single-valued attribute 
        /// </summary>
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
    
        /// <summary>
        /// Returns null whenever Dest holds any value other than TLV_DATA_ID_DEFINITION_SET, even
        /// if an object is stored in TargetAsReferrable.
        /// </summary>
        public ITlvDataIdDefinitionSet Target
        {
            get
            {
                if(Dest == TlvDataIdDefinitionSetSubtypesEnum.TLV_DATA_ID_DEFINITION_SET)
                {
                    return TargetAsReferrable as ITlvDataIdDefinitionSet;
                }
                return null;
            }
            set
            {
                this.TargetAsReferrable = value;
                // Dest is set after the object, so a later get returns what was stored; assigning
                // null still sets Dest to this kind.
                this.Dest = TlvDataIdDefinitionSetSubtypesEnum.TLV_DATA_ID_DEFINITION_SET;
            }
        }

        /// <summary>
        /// Deleted references are skipped, so the visitor is never called for them.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
		  get
		  {
			// Built on first access and kept in the static field, so later calls return the same
			// descriptor; the property descriptors are looked up by name in the interface helper
			// descriptors.
			if (_typeDescriptor == null)
			{
			  _typeDescriptor = new TypeDescriptor(typeof(TlvDataIdDefinitionSetObjectRef));
			  _typeDescriptor.XsdName = "TlvDataIdDefinitionSetObjectRef";
			  _typeDescriptor.QualifiedName = "TlvDataIdDefinitionSetObjectRef";
			  _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
			  _typeDescriptor.LifeCycleStatus = "valid";
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(ITlvDataIdDefinitionSetObjectRefHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
			  _typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
			  _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
			}
			return _typeDescriptor;
		  }
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
		  return TypeDescriptor;
		}

        /// <summary>
        /// The base class is asked first and wins on a shared name; only names it does not know
        /// reach the checks below.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if(found) return returnValue;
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
            // Unknown names end with found set to false and a null result.
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the base class or this class took the name, false for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if(base.SetPropertyValue(propertyName,value))
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The cast throws InvalidCastException for null or for a value that is not this
                // enum type.
                Dest = (TlvDataIdDefinitionSetSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // `as string` turns a value that is not a string into null instead of throwing.
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
		  base.WriteAttributesAsXml(xmlWriter);
		  //Writing attribute "Dest" of type "TlvDataIdDefinitionSetSubtypesEnum"
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where XML uses hyphens, so TLV_DATA_ID_DEFINITION_SET is
			// written as TLV-DATA-ID-DEFINITION-SET; DEST is always written, BLUEPRINT-VALUE only
			// when it is not null.
			xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
			xmlWriter.WriteEndAttribute();
		  if(this.BlueprintValue != null)
		  {
		    //Writing attribute "BlueprintValue" of type "string"
			xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
			xmlWriter.WriteString(BlueprintValue);
			xmlWriter.WriteEndAttribute();
		  }
		}
		/// <summary>
		/// Handles the attribute the reader is on, after the base class has read it; names other
		/// than DEST and BLUEPRINT-VALUE are ignored here.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
		  base.ReadAttributesFromXml(xmlReader);
          if(xmlReader.LocalName == "DEST")
          {
            TlvDataIdDefinitionSetSubtypesEnum dest;
            // Hyphens are turned back into underscores before parsing; if TryParseEnum fails, Dest
            // keeps its earlier value.
            if(torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
            {
                this.Dest = dest;
            }
            return;
          }
          if(xmlReader.LocalName == "BLUEPRINT-VALUE")
          {
            this.BlueprintValue = xmlReader.ReadContentAsString();
            return;
          }
		}
    }
}
